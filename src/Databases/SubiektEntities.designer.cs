#pragma warning disable 1591

namespace GardeVo.Databases
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.kh__Kontrahent")]
	public partial class kh__Kontrahent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _kh_Id;
		
		private string _kh_Symbol;
		
		private System.Nullable<int> _kh_IdOpiekun;
		
		private System.Nullable<int> _kh_IdKategoriaKH;
		
		private EntitySet<dok__Dokument> _dok__Dokuments;
		
		private EntityRef<pd_Uzytkownik> _pd_Uzytkownik;
		
		private EntityRef<sl_Kategoria> _sl_Kategoria;
		
		public kh__Kontrahent()
		{
			this._dok__Dokuments = new EntitySet<dok__Dokument>(new Action<dok__Dokument>(this.attach_dok__Dokuments), new Action<dok__Dokument>(this.detach_dok__Dokuments));
			this._pd_Uzytkownik = default(EntityRef<pd_Uzytkownik>);
			this._sl_Kategoria = default(EntityRef<sl_Kategoria>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int kh_Id
		{
			get
			{
				return this._kh_Id;
			}
			set
			{
				if ((this._kh_Id != value))
				{
					this.SendPropertyChanging();
					this._kh_Id = value;
					this.SendPropertyChanged("kh_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_Symbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string kh_Symbol
		{
			get
			{
				return this._kh_Symbol;
			}
			set
			{
				if ((this._kh_Symbol != value))
				{
					this.SendPropertyChanging();
					this._kh_Symbol = value;
					this.SendPropertyChanged("kh_Symbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdOpiekun", DbType="Int")]
		public System.Nullable<int> kh_IdOpiekun
		{
			get
			{
				return this._kh_IdOpiekun;
			}
			set
			{
				if ((this._kh_IdOpiekun != value))
				{
					if (this._pd_Uzytkownik.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kh_IdOpiekun = value;
					this.SendPropertyChanged("kh_IdOpiekun");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_IdKategoriaKH", DbType="Int")]
		public System.Nullable<int> kh_IdKategoriaKH
		{
			get
			{
				return this._kh_IdKategoriaKH;
			}
			set
			{
				if ((this._kh_IdKategoriaKH != value))
				{
					if (this._sl_Kategoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kh_IdKategoriaKH = value;
					this.SendPropertyChanged("kh_IdKategoriaKH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_dok__Dokument", Storage="_dok__Dokuments", ThisKey="kh_Id", OtherKey="dok_OdbiorcaId")]
		public EntitySet<dok__Dokument> dok__Dokuments
		{
			get
			{
				return this._dok__Dokuments;
			}
			set
			{
				this._dok__Dokuments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pd_Uzytkownik_kh__Kontrahent", Storage="_pd_Uzytkownik", ThisKey="kh_IdOpiekun", OtherKey="uz_Id", IsForeignKey=true)]
		public pd_Uzytkownik pd_Uzytkownik
		{
			get
			{
				return this._pd_Uzytkownik.Entity;
			}
			set
			{
				pd_Uzytkownik previousValue = this._pd_Uzytkownik.Entity;
				if (((previousValue != value) 
							|| (this._pd_Uzytkownik.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._pd_Uzytkownik.Entity = null;
						previousValue.kh__Kontrahents.Remove(this);
					}
					this._pd_Uzytkownik.Entity = value;
					if ((value != null))
					{
						value.kh__Kontrahents.Add(this);
						this._kh_IdOpiekun = value.uz_Id;
					}
					else
					{
						this._kh_IdOpiekun = default(Nullable<int>);
					}
					this.SendPropertyChanged("pd_Uzytkownik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh__Kontrahent", Storage="_sl_Kategoria", ThisKey="kh_IdKategoriaKH", OtherKey="kat_Id", IsForeignKey=true)]
		public sl_Kategoria sl_Kategoria
		{
			get
			{
				return this._sl_Kategoria.Entity;
			}
			set
			{
				sl_Kategoria previousValue = this._sl_Kategoria.Entity;
				if (((previousValue != value) 
							|| (this._sl_Kategoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_Kategoria.Entity = null;
						previousValue.kh__Kontrahents.Remove(this);
					}
					this._sl_Kategoria.Entity = value;
					if ((value != null))
					{
						value.kh__Kontrahents.Add(this);
						this._kh_IdKategoriaKH = value.kat_Id;
					}
					else
					{
						this._kh_IdKategoriaKH = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_Kategoria");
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
		
		private void attach_dok__Dokuments(dok__Dokument entity)
		{
			this.SendPropertyChanging();
			entity.kh__Kontrahent_Odbiorca = this;
		}
		
		private void detach_dok__Dokuments(dok__Dokument entity)
		{
			this.SendPropertyChanging();
			entity.kh__Kontrahent_Odbiorca = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tw__Towar")]
	public partial class tw__Towar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _tw_Id;
		
		private string _tw_Nazwa;
		
		private System.Nullable<decimal> _tw_Masa;
		
		private EntitySet<dok_Pozycja> _dok_Pozycjas;
		
		public tw__Towar()
		{
			this._dok_Pozycjas = new EntitySet<dok_Pozycja>(new Action<dok_Pozycja>(this.attach_dok_Pozycjas), new Action<dok_Pozycja>(this.detach_dok_Pozycjas));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int tw_Id
		{
			get
			{
				return this._tw_Id;
			}
			set
			{
				if ((this._tw_Id != value))
				{
					this.SendPropertyChanging();
					this._tw_Id = value;
					this.SendPropertyChanged("tw_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string tw_Nazwa
		{
			get
			{
				return this._tw_Nazwa;
			}
			set
			{
				if ((this._tw_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._tw_Nazwa = value;
					this.SendPropertyChanged("tw_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tw_Masa", DbType="Money")]
		public System.Nullable<decimal> tw_Masa
		{
			get
			{
				return this._tw_Masa;
			}
			set
			{
				if ((this._tw_Masa != value))
				{
					this.SendPropertyChanging();
					this._tw_Masa = value;
					this.SendPropertyChanged("tw_Masa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_dok_Pozycja", Storage="_dok_Pozycjas", ThisKey="tw_Id", OtherKey="ob_TowId")]
		public EntitySet<dok_Pozycja> dok_Pozycjas
		{
			get
			{
				return this._dok_Pozycjas;
			}
			set
			{
				this._dok_Pozycjas.Assign(value);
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
		
		private void attach_dok_Pozycjas(dok_Pozycja entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = this;
		}
		
		private void detach_dok_Pozycjas(dok_Pozycja entity)
		{
			this.SendPropertyChanging();
			entity.tw__Towar = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_Panstwo")]
	public partial class sl_Panstwo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _pa_Id;
		
		private string _pa_Nazwa;
		
		private EntitySet<adr_Historia> _adr_Historias;
		
		public sl_Panstwo()
		{
			this._adr_Historias = new EntitySet<adr_Historia>(new Action<adr_Historia>(this.attach_adr_Historias), new Action<adr_Historia>(this.detach_adr_Historias));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pa_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int pa_Id
		{
			get
			{
				return this._pa_Id;
			}
			set
			{
				if ((this._pa_Id != value))
				{
					this.SendPropertyChanging();
					this._pa_Id = value;
					this.SendPropertyChanged("pa_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pa_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string pa_Nazwa
		{
			get
			{
				return this._pa_Nazwa;
			}
			set
			{
				if ((this._pa_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._pa_Nazwa = value;
					this.SendPropertyChanged("pa_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Panstwo_adr_Historia", Storage="_adr_Historias", ThisKey="pa_Id", OtherKey="adrh_IdPanstwo")]
		public EntitySet<adr_Historia> adr_Historias
		{
			get
			{
				return this._adr_Historias;
			}
			set
			{
				this._adr_Historias.Assign(value);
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
		
		private void attach_adr_Historias(adr_Historia entity)
		{
			this.SendPropertyChanging();
			entity.sl_Panstwo = this;
		}
		
		private void detach_adr_Historias(adr_Historia entity)
		{
			this.SendPropertyChanging();
			entity.sl_Panstwo = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.adr__Ewid")]
	public partial class adr__Ewid : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _adr_Id;
		
		private int _adr_IdObiektu;
		
		private int _adr_TypAdresu;
		
		private System.Nullable<int> _adr_IdWersja;
		
		private EntitySet<adr_Historia> _adr_Historias;
		
		public adr__Ewid()
		{
			this._adr_Historias = new EntitySet<adr_Historia>(new Action<adr_Historia>(this.attach_adr_Historias), new Action<adr_Historia>(this.detach_adr_Historias));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int adr_Id
		{
			get
			{
				return this._adr_Id;
			}
			set
			{
				if ((this._adr_Id != value))
				{
					this.SendPropertyChanging();
					this._adr_Id = value;
					this.SendPropertyChanged("adr_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_IdObiektu", DbType="Int NOT NULL")]
		public int adr_IdObiektu
		{
			get
			{
				return this._adr_IdObiektu;
			}
			set
			{
				if ((this._adr_IdObiektu != value))
				{
					this.SendPropertyChanging();
					this._adr_IdObiektu = value;
					this.SendPropertyChanged("adr_IdObiektu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_TypAdresu", DbType="Int NOT NULL")]
		public int adr_TypAdresu
		{
			get
			{
				return this._adr_TypAdresu;
			}
			set
			{
				if ((this._adr_TypAdresu != value))
				{
					this.SendPropertyChanging();
					this._adr_TypAdresu = value;
					this.SendPropertyChanged("adr_TypAdresu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adr_IdWersja", DbType="Int")]
		public System.Nullable<int> adr_IdWersja
		{
			get
			{
				return this._adr_IdWersja;
			}
			set
			{
				if ((this._adr_IdWersja != value))
				{
					this.SendPropertyChanging();
					this._adr_IdWersja = value;
					this.SendPropertyChanged("adr_IdWersja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="adr__Ewid_adr_Historia", Storage="_adr_Historias", ThisKey="adr_Id", OtherKey="adrh_IdAdresu")]
		public EntitySet<adr_Historia> adr_Historias
		{
			get
			{
				return this._adr_Historias;
			}
			set
			{
				this._adr_Historias.Assign(value);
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
		
		private void attach_adr_Historias(adr_Historia entity)
		{
			this.SendPropertyChanging();
			entity.adr__Ewid = this;
		}
		
		private void detach_adr_Historias(adr_Historia entity)
		{
			this.SendPropertyChanging();
			entity.adr__Ewid = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.adr_Email")]
	public partial class adr_Email : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _am_Id;
		
		private int _am_IdAdres;
		
		private string _am_Email;
		
		private bool _am_Podstawowy;
		
		public adr_Email()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_am_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int am_Id
		{
			get
			{
				return this._am_Id;
			}
			set
			{
				if ((this._am_Id != value))
				{
					this.SendPropertyChanging();
					this._am_Id = value;
					this.SendPropertyChanged("am_Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_am_IdAdres", DbType="Int NOT NULL")]
		public int am_IdAdres
		{
			get
			{
				return this._am_IdAdres;
			}
			set
			{
				if ((this._am_IdAdres != value))
				{
					this.SendPropertyChanging();
					this._am_IdAdres = value;
					this.SendPropertyChanged("am_IdAdres");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_am_Email", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string am_Email
		{
			get
			{
				return this._am_Email;
			}
			set
			{
				if ((this._am_Email != value))
				{
					this.SendPropertyChanging();
					this._am_Email = value;
					this.SendPropertyChanged("am_Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_am_Podstawowy", DbType="Bit NOT NULL")]
		public bool am_Podstawowy
		{
			get
			{
				return this._am_Podstawowy;
			}
			set
			{
				if ((this._am_Podstawowy != value))
				{
					this.SendPropertyChanging();
					this._am_Podstawowy = value;
					this.SendPropertyChanged("am_Podstawowy");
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
