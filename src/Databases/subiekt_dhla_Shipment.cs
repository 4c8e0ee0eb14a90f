/*
 * Maps the dbo.dhla_Shipment table for LINQ to SQL, with an identity key and a nullable
 * IdSubiektDocument that links a shipment to at most one dok__Dokument. The dok__Dokument setter
 * keeps that key, the reference and the document's subiekt_dhla_Shipments collection in step, and
 * all setters raise PropertyChanging and PropertyChanged around each change.
 */
#pragma warning disable 1591

namespace GardeVo.Databases
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_Shipment")]
	public class subiekt_dhla_Shipment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _IdSubiektDocument;
		
		private EntityRef<dok__Dokument> _dok__Dokument;
		public subiekt_dhla_Shipment()
		{
			this._dok__Dokument = default(EntityRef<dok__Dokument>);
		}
		
		/// <summary>
		/// The database generates the value and AutoSync.OnInsert reads it back after insert. The
		/// setter itself does not prevent manual assignment.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSubiektDocument", DbType="Int")]
		public System.Nullable<int> IdSubiektDocument
		{
			get
			{
				return this._IdSubiektDocument;
			}
			set
			{
				// Comparison is on Nullable<int>: null against 5 counts as a change, and null
				// against null does not.
				if ((this._IdSubiektDocument != value))
				{
					// Once the dok__Dokument reference is loaded or assigned, changing the key
					// directly throws, so the link must be changed through dok__Dokument.
					if (this._dok__Dokument.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdSubiektDocument = value;
					this.SendPropertyChanged("IdSubiektDocument");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dok__Dokument_subiekt_dhla_Shipment", Storage="_dok__Dokument", ThisKey="IdSubiektDocument", OtherKey="dok_Id", IsForeignKey=true)]
		public dok__Dokument dok__Dokument
		{
			get
			{
				return this._dok__Dokument.Entity;
			}
			set
			{
				dok__Dokument previousValue = this._dok__Dokument.Entity;
				if (((previousValue != value) 
							|| (this._dok__Dokument.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old document loses this shipment from its collection before the new
					// document gains it, so the shipment is never left in two documents' sets.
					if ((previousValue != null))
					{
						this._dok__Dokument.Entity = null;
						previousValue.subiekt_dhla_Shipments.Remove(this);
					}
					this._dok__Dokument.Entity = value;
					if ((value != null))
					{
						value.subiekt_dhla_Shipments.Add(this);
						// The key copies the document's dok_Id, for example 15. Setting the
						// reference to null makes the key null.
						this._IdSubiektDocument = value.dok_Id;
					}
					else
					{
						this._IdSubiektDocument = default(Nullable<int>);
					}
					this.SendPropertyChanged("dok__Dokument");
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
}
#pragma warning restore 1591
