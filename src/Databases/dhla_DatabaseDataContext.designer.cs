#pragma warning disable 1591

namespace GardeVo.Databases
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_AddressBook")]
	public partial class dhla_AddressBook : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private System.Nullable<int> _IdKontrahent;
		
		private System.Nullable<int> _IdReceiver;
		
		private bool _Recent;
		
		private EntityRef<dhla_ShipmentSide> _Receiver;

		#region Metody rozszezane
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnIdKontrahentChanging(System.Nullable<int> value);
		partial void OnIdKontrahentChanged();
		partial void OnIdReceiverChanging(System.Nullable<int> value);
		partial void OnIdReceiverChanged();
		partial void OnRecentChanging(bool value);
		partial void OnRecentChanged();
		#endregion

		#region Konstruktory
		public dhla_AddressBook()
		{
			this._Receiver = default(EntityRef<dhla_ShipmentSide>);
			OnCreated();
		}
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdKontrahent", DbType="Int")]
		public System.Nullable<int> IdKontrahent
		{
			get
			{
				return this._IdKontrahent;
			}
			set
			{
				if ((this._IdKontrahent != value))
				{
					this.OnIdKontrahentChanging(value);
					this.SendPropertyChanging();
					this._IdKontrahent = value;
					this.SendPropertyChanged("IdKontrahent");
					this.OnIdKontrahentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdReceiver", DbType="Int")]
		public System.Nullable<int> IdReceiver
		{
			get
			{
				return this._IdReceiver;
			}
			set
			{
				if ((this._IdReceiver != value))
				{
					if (this._Receiver.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdReceiverChanging(value);
					this.SendPropertyChanging();
					this._IdReceiver = value;
					this.SendPropertyChanged("IdReceiver");
					this.OnIdReceiverChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recent", DbType="Bit NOT NULL")]
		public bool Recent
		{
			get
			{
				return this._Recent;
			}
			set
			{
				if ((this._Recent != value))
				{
					this.OnRecentChanging(value);
					this.SendPropertyChanging();
					this._Recent = value;
					this.SendPropertyChanged("Recent");
					this.OnRecentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSide_dhla_AddressBook", Storage="_Receiver", ThisKey="IdReceiver", OtherKey="Id", IsForeignKey=true)]
		public dhla_ShipmentSide Receiver
		{
			get
			{
				return this._Receiver.Entity;
			}
			set
			{
				dhla_ShipmentSide previousValue = this._Receiver.Entity;
				if (((previousValue != value) 
							|| (this._Receiver.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Receiver.Entity = null;
						previousValue.dhla_AddressBooks.Remove(this);
					}
					this._Receiver.Entity = value;
					if ((value != null))
					{
						value.dhla_AddressBooks.Add(this);
						this._IdReceiver = value.Id;
					}
					else
					{
						this._IdReceiver = default(Nullable<int>);
					}
					this.SendPropertyChanged("Receiver");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SubiektTest")]
	public partial class SubiektDbDataContext : System.Data.Linq.DataContext
	{
		#region Metody rozszezane
		partial void OnCreated();
		#endregion
		
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		public SubiektDbDataContext() : 
				base(global::GardeVo.Properties.Settings.Default.SubiektTestConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public SubiektDbDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SubiektDbDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SubiektDbDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public SubiektDbDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<dok__Dokument> dok__Dokuments
		{
			get
			{
				return this.GetTable<dok__Dokument>();
			}
		}
		
		public System.Data.Linq.Table<sl_Kategoria> sl_Kategorias
		{
			get
			{
				return this.GetTable<sl_Kategoria>();
			}
		}
		
		public System.Data.Linq.Table<pd_Uzytkownik> pd_Uzytkowniks
		{
			get
			{
				return this.GetTable<pd_Uzytkownik>();
			}
		}
		
		public System.Data.Linq.Table<subiekt_dhla_Shipment> subiekt_dhla_Shipments
		{
			get
			{
				return this.GetTable<subiekt_dhla_Shipment>();
			}
		}
		
		public System.Data.Linq.Table<dok_Pozycja> dok_Pozycjas
		{
			get
			{
				return this.GetTable<dok_Pozycja>();
			}
		}
		
		public System.Data.Linq.Table<tw__Towar> tw__Towars
		{
			get
			{
				return this.GetTable<tw__Towar>();
			}
		}
		
		public System.Data.Linq.Table<adr_Historia> adr_Historias
		{
			get
			{
				return this.GetTable<adr_Historia>();
			}
		}
		
		public System.Data.Linq.Table<kh__Kontrahent> kh__Kontrahents
		{
			get
			{
				return this.GetTable<kh__Kontrahent>();
			}
		}
		
		public System.Data.Linq.Table<sl_Panstwo> sl_Panstwos
		{
			get
			{
				return this.GetTable<sl_Panstwo>();
			}
		}
		
		public System.Data.Linq.Table<adr__Ewid> adr__Ewids
		{
			get
			{
				return this.GetTable<adr__Ewid>();
			}
		}
		
		public System.Data.Linq.Table<adr_Email> adr_Emails
		{
			get
			{
				return this.GetTable<adr_Email>();
			}
		}
	}
}
#pragma warning restore 1591
