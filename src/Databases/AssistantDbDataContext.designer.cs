#pragma warning disable 1591

namespace GardeVo.Databases
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="SubiektTest")]
	public partial class AssistantDbDataContext : System.Data.Linq.DataContext
	{
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public AssistantDbDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<dhla_AddressBook> dhla_AddressBooks
		{
			get
			{
				return this.GetTable<dhla_AddressBook>();
			}
		}
		
		public System.Data.Linq.Table<dhla_DravarioUser> dhla_DravarioUsers
		{
			get
			{
				return this.GetTable<dhla_DravarioUser>();
			}
		}
		
		public System.Data.Linq.Table<dhla_Setting> dhla_Settings
		{
			get
			{
				return this.GetTable<dhla_Setting>();
			}
		}
		
		public System.Data.Linq.Table<dhla_Shipment> dhla_Shipments
		{
			get
			{
				return this.GetTable<dhla_Shipment>();
			}
		}
		
		public System.Data.Linq.Table<dhla_ShipperPreset> dhla_ShipperPresets
		{
			get
			{
				return this.GetTable<dhla_ShipperPreset>();
			}
		}
		
		public System.Data.Linq.Table<dhla_ShipmentPreset> dhla_ShipmentPresets
		{
			get
			{
				return this.GetTable<dhla_ShipmentPreset>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_Setting")]
	public partial class dhla_Setting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Key;
		
		private string _Value;
		
		public dhla_Setting()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Key", DbType="NVarChar(64) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Key
		{
			get
			{
				return this._Key;
			}
			set
			{
				if ((this._Key != value))
				{
					this.SendPropertyChanging();
					this._Key = value;
					this.SendPropertyChanged("Key");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_Address")]
	public partial class dhla_Address : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private string _PostalCode;
		
		private string _City;
		
		private string _Street;
		
		private string _HouseNumber;
		
		private string _ApartmentNumber;
		
		private string _Phone;
		
		private string _Email;
		
		private string _Country;
		
		private bool _IsDEPackStation;
		
		private bool _IsDEPost;
		
		private string _DEPostNummer;
		
		private string _OriginalAddressString;
		
		private bool _AddressParseAlert;
		
		private bool _CountryParseAlert;
		
		private bool _BrutalCutAddress;
		
		private string _DECustomNummer;
		
		private EntitySet<dhla_Shipment> _dhla_Shipments;
		
		public dhla_Address()
		{
			this._dhla_Shipments = new EntitySet<dhla_Shipment>(new Action<dhla_Shipment>(this.attach_dhla_Shipments), new Action<dhla_Shipment>(this.detach_dhla_Shipments));
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string PostalCode
		{
			get
			{
				return this._PostalCode;
			}
			set
			{
				if ((this._PostalCode != value))
				{
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(40) NOT NULL", CanBeNull=false)]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string Street
		{
			get
			{
				return this._Street;
			}
			set
			{
				if ((this._Street != value))
				{
					this.SendPropertyChanging();
					this._Street = value;
					this.SendPropertyChanged("Street");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HouseNumber", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string HouseNumber
		{
			get
			{
				return this._HouseNumber;
			}
			set
			{
				if ((this._HouseNumber != value))
				{
					this.SendPropertyChanging();
					this._HouseNumber = value;
					this.SendPropertyChanged("HouseNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApartmentNumber", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ApartmentNumber
		{
			get
			{
				return this._ApartmentNumber;
			}
			set
			{
				if ((this._ApartmentNumber != value))
				{
					this.SendPropertyChanging();
					this._ApartmentNumber = value;
					this.SendPropertyChanged("ApartmentNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
					this.SendPropertyChanging();
					this._Country = value;
					this.SendPropertyChanged("Country");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDEPackStation", DbType="Bit NOT NULL")]
		public bool IsDEPackStation
		{
			get
			{
				return this._IsDEPackStation;
			}
			set
			{
				if ((this._IsDEPackStation != value))
				{
					this.SendPropertyChanging();
					this._IsDEPackStation = value;
					this.SendPropertyChanged("IsDEPackStation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDEPost", DbType="Bit NOT NULL")]
		public bool IsDEPost
		{
			get
			{
				return this._IsDEPost;
			}
			set
			{
				if ((this._IsDEPost != value))
				{
					this.SendPropertyChanging();
					this._IsDEPost = value;
					this.SendPropertyChanged("IsDEPost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEPostNummer", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string DEPostNummer
		{
			get
			{
				return this._DEPostNummer;
			}
			set
			{
				if ((this._DEPostNummer != value))
				{
					this.SendPropertyChanging();
					this._DEPostNummer = value;
					this.SendPropertyChanged("DEPostNummer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalAddressString", DbType="NVarChar(512) NOT NULL", CanBeNull=false)]
		public string OriginalAddressString
		{
			get
			{
				return this._OriginalAddressString;
			}
			set
			{
				if ((this._OriginalAddressString != value))
				{
					this.SendPropertyChanging();
					this._OriginalAddressString = value;
					this.SendPropertyChanged("OriginalAddressString");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressParseAlert", DbType="Bit NOT NULL")]
		public bool AddressParseAlert
		{
			get
			{
				return this._AddressParseAlert;
			}
			set
			{
				if ((this._AddressParseAlert != value))
				{
					this.SendPropertyChanging();
					this._AddressParseAlert = value;
					this.SendPropertyChanged("AddressParseAlert");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryParseAlert", DbType="Bit NOT NULL")]
		public bool CountryParseAlert
		{
			get
			{
				return this._CountryParseAlert;
			}
			set
			{
				if ((this._CountryParseAlert != value))
				{
					this.SendPropertyChanging();
					this._CountryParseAlert = value;
					this.SendPropertyChanged("CountryParseAlert");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrutalCutAddress", DbType="Bit NOT NULL")]
		public bool BrutalCutAddress
		{
			get
			{
				return this._BrutalCutAddress;
			}
			set
			{
				if ((this._BrutalCutAddress != value))
				{
					this.SendPropertyChanging();
					this._BrutalCutAddress = value;
					this.SendPropertyChanged("BrutalCutAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DECustomNummer", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string DECustomNummer
		{
			get
			{
				return this._DECustomNummer;
			}
			set
			{
				if ((this._DECustomNummer != value))
				{
					this.SendPropertyChanging();
					this._DECustomNummer = value;
					this.SendPropertyChanged("DECustomNummer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_Address_dhla_Shipment", Storage="_dhla_Shipments", ThisKey="Id", OtherKey="IdNeighbour")]
		public EntitySet<dhla_Shipment> dhla_Shipments
		{
			get
			{
				return this._dhla_Shipments;
			}
			set
			{
				this._dhla_Shipments.Assign(value);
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
		
		private void attach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.Neighbour = this;
		}
		
		private void detach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.Neighbour = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_Contact")]
	public partial class dhla_Contact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private string _Phone;
		
		private string _Email;
		
		public dhla_Contact()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_ShipmentSide")]
	public partial class dhla_ShipmentSide : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private System.Nullable<int> _IdAddress;
		
		private System.Nullable<int> _IdContact;
		
		private System.Nullable<int> _IdPreaviso;
		
		private EntitySet<dhla_Shipment> _dhla_Shipments;
		
		private EntitySet<dhla_Shipment> _dhla_Shipments1;
		
		private EntitySet<dhla_AddressBook> _dhla_AddressBooks;
		
		private EntityRef<dhla_Address> _Address;
		
		private EntityRef<dhla_Contact> _Contact;
		
		private EntityRef<dhla_Contact> _Preaviso;
		
		public dhla_ShipmentSide()
		{
			this._dhla_Shipments = new EntitySet<dhla_Shipment>(new Action<dhla_Shipment>(this.attach_dhla_Shipments), new Action<dhla_Shipment>(this.detach_dhla_Shipments));
			this._dhla_Shipments1 = new EntitySet<dhla_Shipment>(new Action<dhla_Shipment>(this.attach_dhla_Shipments1), new Action<dhla_Shipment>(this.detach_dhla_Shipments1));
			this._dhla_AddressBooks = new EntitySet<dhla_AddressBook>(new Action<dhla_AddressBook>(this.attach_dhla_AddressBooks), new Action<dhla_AddressBook>(this.detach_dhla_AddressBooks));
			this._Address = default(EntityRef<dhla_Address>);
			this._Contact = default(EntityRef<dhla_Contact>);
			this._Preaviso = default(EntityRef<dhla_Contact>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdAddress", DbType="Int")]
		public System.Nullable<int> IdAddress
		{
			get
			{
				return this._IdAddress;
			}
			set
			{
				if ((this._IdAddress != value))
				{
					if (this._Address.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdAddress = value;
					this.SendPropertyChanged("IdAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdContact", DbType="Int")]
		public System.Nullable<int> IdContact
		{
			get
			{
				return this._IdContact;
			}
			set
			{
				if ((this._IdContact != value))
				{
					if (this._Contact.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdContact = value;
					this.SendPropertyChanged("IdContact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPreaviso", DbType="Int")]
		public System.Nullable<int> IdPreaviso
		{
			get
			{
				return this._IdPreaviso;
			}
			set
			{
				if ((this._IdPreaviso != value))
				{
					if (this._Preaviso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPreaviso = value;
					this.SendPropertyChanged("IdPreaviso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSide_dhla_Shipment", Storage="_dhla_Shipments", ThisKey="Id", OtherKey="IdReceiver")]
		public EntitySet<dhla_Shipment> dhla_Shipments
		{
			get
			{
				return this._dhla_Shipments;
			}
			set
			{
				this._dhla_Shipments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSide_dhla_Shipment1", Storage="_dhla_Shipments1", ThisKey="Id", OtherKey="IdShipper")]
		public EntitySet<dhla_Shipment> dhla_Shipments1
		{
			get
			{
				return this._dhla_Shipments1;
			}
			set
			{
				this._dhla_Shipments1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSide_dhla_AddressBook", Storage="_dhla_AddressBooks", ThisKey="Id", OtherKey="IdReceiver")]
		public EntitySet<dhla_AddressBook> dhla_AddressBooks
		{
			get
			{
				return this._dhla_AddressBooks;
			}
			set
			{
				this._dhla_AddressBooks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_Address_dhla_ShipmentSide", Storage="_Address", ThisKey="IdAddress", OtherKey="Id", IsForeignKey=true)]
		public dhla_Address Address
		{
			get
			{
				return this._Address.Entity;
			}
			set
			{
				dhla_Address previousValue = this._Address.Entity;
				if (((previousValue != value) 
							|| (this._Address.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Address.Entity = null;
					}
					this._Address.Entity = value;
					if ((value != null))
					{
						this._IdAddress = value.Id;
					}
					else
					{
						this._IdAddress = default(Nullable<int>);
					}
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_Contact_dhla_ShipmentSide", Storage="_Contact", ThisKey="IdContact", OtherKey="Id", IsForeignKey=true)]
		public dhla_Contact Contact
		{
			get
			{
				return this._Contact.Entity;
			}
			set
			{
				dhla_Contact previousValue = this._Contact.Entity;
				if (((previousValue != value) 
							|| (this._Contact.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Contact.Entity = null;
					}
					this._Contact.Entity = value;
					if ((value != null))
					{
						this._IdContact = value.Id;
					}
					else
					{
						this._IdContact = default(Nullable<int>);
					}
					this.SendPropertyChanged("Contact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_Contact_dhla_ShipmentSide1", Storage="_Preaviso", ThisKey="IdPreaviso", OtherKey="Id", IsForeignKey=true)]
		public dhla_Contact Preaviso
		{
			get
			{
				return this._Preaviso.Entity;
			}
			set
			{
				dhla_Contact previousValue = this._Preaviso.Entity;
				if (((previousValue != value) 
							|| (this._Preaviso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Preaviso.Entity = null;
					}
					this._Preaviso.Entity = value;
					if ((value != null))
					{
						this._IdPreaviso = value.Id;
					}
					else
					{
						this._IdPreaviso = default(Nullable<int>);
					}
					this.SendPropertyChanged("Preaviso");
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
		
		private void attach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.Receiver = this;
		}
		
		private void detach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.Receiver = null;
		}
		
		private void attach_dhla_Shipments1(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.Shipper = this;
		}
		
		private void detach_dhla_Shipments1(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.Shipper = null;
		}
		
		private void attach_dhla_AddressBooks(dhla_AddressBook entity)
		{
			this.SendPropertyChanging();
			entity.Receiver = this;
		}
		
		private void detach_dhla_AddressBooks(dhla_AddressBook entity)
		{
			this.SendPropertyChanging();
			entity.Receiver = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_PackageItemInfo")]
	public partial class dhla_PackageItemInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Type;
		
		private System.Nullable<int> _Weight;
		
		private System.Nullable<int> _Width;
		
		private System.Nullable<int> _Height;
		
		private System.Nullable<int> _Length;
		
		private int _Quantity;
		
		private bool _NonStandard;
		
		private bool _EuroReturn;
		
		private EntitySet<dhla_Shipment> _dhla_Shipments;
		
		private EntitySet<dhla_ShipmentPreset> _dhla_ShipmentPresets;
		
		public dhla_PackageItemInfo()
		{
			this._dhla_Shipments = new EntitySet<dhla_Shipment>(new Action<dhla_Shipment>(this.attach_dhla_Shipments), new Action<dhla_Shipment>(this.detach_dhla_Shipments));
			this._dhla_ShipmentPresets = new EntitySet<dhla_ShipmentPreset>(new Action<dhla_ShipmentPreset>(this.attach_dhla_ShipmentPresets), new Action<dhla_ShipmentPreset>(this.detach_dhla_ShipmentPresets));
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="Int")]
		public System.Nullable<int> Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this.SendPropertyChanging();
					this._Weight = value;
					this.SendPropertyChanged("Weight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Int")]
		public System.Nullable<int> Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="Int")]
		public System.Nullable<int> Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Int")]
		public System.Nullable<int> Length
		{
			get
			{
				return this._Length;
			}
			set
			{
				if ((this._Length != value))
				{
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL")]
		public int Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonStandard", DbType="Bit NOT NULL")]
		public bool NonStandard
		{
			get
			{
				return this._NonStandard;
			}
			set
			{
				if ((this._NonStandard != value))
				{
					this.SendPropertyChanging();
					this._NonStandard = value;
					this.SendPropertyChanged("NonStandard");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EuroReturn", DbType="Bit NOT NULL")]
		public bool EuroReturn
		{
			get
			{
				return this._EuroReturn;
			}
			set
			{
				if ((this._EuroReturn != value))
				{
					this.SendPropertyChanging();
					this._EuroReturn = value;
					this.SendPropertyChanged("EuroReturn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_PackageItemInfo_dhla_Shipment", Storage="_dhla_Shipments", ThisKey="Id", OtherKey="IdPackageItemInfo")]
		public EntitySet<dhla_Shipment> dhla_Shipments
		{
			get
			{
				return this._dhla_Shipments;
			}
			set
			{
				this._dhla_Shipments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_PackageItemInfo_dhla_ShipmentPreset", Storage="_dhla_ShipmentPresets", ThisKey="Id", OtherKey="IdPackageItemInfo")]
		public EntitySet<dhla_ShipmentPreset> dhla_ShipmentPresets
		{
			get
			{
				return this._dhla_ShipmentPresets;
			}
			set
			{
				this._dhla_ShipmentPresets.Assign(value);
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
		
		private void attach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.PackageInfo = this;
		}
		
		private void detach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.PackageInfo = null;
		}
		
		private void attach_dhla_ShipmentPresets(dhla_ShipmentPreset entity)
		{
			this.SendPropertyChanging();
			entity.PackageInfo = this;
		}
		
		private void detach_dhla_ShipmentPresets(dhla_ShipmentPreset entity)
		{
			this.SendPropertyChanging();
			entity.PackageInfo = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_ShipperPreset")]
	public partial class dhla_ShipperPreset : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Name;
		
		private System.Nullable<int> _IdShipper;
		
		private System.Nullable<int> _BillingAccountNumber;
		
		private string _CostsCenter;
		
		private EntitySet<dhla_Shipment> _dhla_Shipments;
		
		private EntityRef<dhla_ShipmentSide> _Shipper;
		
		public dhla_ShipperPreset()
		{
			this._dhla_Shipments = new EntitySet<dhla_Shipment>(new Action<dhla_Shipment>(this.attach_dhla_Shipments), new Action<dhla_Shipment>(this.detach_dhla_Shipments));
			this._Shipper = default(EntityRef<dhla_ShipmentSide>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdShipper", DbType="Int")]
		public System.Nullable<int> IdShipper
		{
			get
			{
				return this._IdShipper;
			}
			set
			{
				if ((this._IdShipper != value))
				{
					if (this._Shipper.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdShipper = value;
					this.SendPropertyChanged("IdShipper");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingAccountNumber", DbType="Int")]
		public System.Nullable<int> BillingAccountNumber
		{
			get
			{
				return this._BillingAccountNumber;
			}
			set
			{
				if ((this._BillingAccountNumber != value))
				{
					this.SendPropertyChanging();
					this._BillingAccountNumber = value;
					this.SendPropertyChanged("BillingAccountNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostsCenter", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string CostsCenter
		{
			get
			{
				return this._CostsCenter;
			}
			set
			{
				if ((this._CostsCenter != value))
				{
					this.SendPropertyChanging();
					this._CostsCenter = value;
					this.SendPropertyChanged("CostsCenter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipperPreset_dhla_Shipment", Storage="_dhla_Shipments", ThisKey="Id", OtherKey="IdShipperPreset")]
		public EntitySet<dhla_Shipment> dhla_Shipments
		{
			get
			{
				return this._dhla_Shipments;
			}
			set
			{
				this._dhla_Shipments.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSide_dhla_ShipperPreset", Storage="_Shipper", ThisKey="IdShipper", OtherKey="Id", IsForeignKey=true)]
		public dhla_ShipmentSide Shipper
		{
			get
			{
				return this._Shipper.Entity;
			}
			set
			{
				dhla_ShipmentSide previousValue = this._Shipper.Entity;
				if (((previousValue != value) 
							|| (this._Shipper.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Shipper.Entity = null;
					}
					this._Shipper.Entity = value;
					if ((value != null))
					{
						this._IdShipper = value.Id;
					}
					else
					{
						this._IdShipper = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shipper");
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
		
		private void attach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.ShipperPreset = this;
		}
		
		private void detach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.ShipperPreset = null;
		}
	}
}
#pragma warning restore 1591
