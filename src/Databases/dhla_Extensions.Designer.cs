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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_ShipmentSpecialServices")]
	public partial class dhla_ShipmentSpecialService : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _Id;
		
		private bool _S_1722;
		
		private bool _S_SOBOTA;
		
		private bool _S_NAD_SOBOTA;
		
		private bool _S_UBEZP;
		
		private bool _S_COD;
		
		private bool _S_PDI;
		
		private bool _S_ROD;
		
		private bool _S_POD;
		
		private bool _S_SAS;
		
		private bool _S_ODB;
		
		private System.Nullable<double> _UBEZP_Value;
		
		private System.Nullable<double> _COD_Value;
		
		private string _COD_PaymentType;
		
		private string _ROD_Instruction;
		
		private string _OriginalCODValue;
		
		private string _OriginalUBEZPValue;
		
		private string _OriginalCurrencyUnit;
		
		private bool _UBEZP_CurrencyUnitAlert;
		
		private bool _COD_CurrencyUnitAlert;
		
		private EntitySet<dhla_ShipmentPreset> _dhla_ShipmentPresets;
		
		private EntitySet<dhla_Shipment> _dhla_Shipments;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnS_1722Changing(bool value);
		partial void OnS_1722Changed();
		partial void OnS_SOBOTAChanging(bool value);
		partial void OnS_SOBOTAChanged();
		partial void OnS_NAD_SOBOTAChanging(bool value);
		partial void OnS_NAD_SOBOTAChanged();
		partial void OnS_UBEZPChanging(bool value);
		partial void OnS_UBEZPChanged();
		partial void OnS_CODChanging(bool value);
		partial void OnS_CODChanged();
		partial void OnS_PDIChanging(bool value);
		partial void OnS_PDIChanged();
		partial void OnS_RODChanging(bool value);
		partial void OnS_RODChanged();
		partial void OnS_PODChanging(bool value);
		partial void OnS_PODChanged();
		partial void OnS_SASChanging(bool value);
		partial void OnS_SASChanged();
		partial void OnS_ODBChanging(bool value);
		partial void OnS_ODBChanged();
		partial void OnUBEZP_ValueChanging(System.Nullable<double> value);
		partial void OnUBEZP_ValueChanged();
		partial void OnCOD_ValueChanging(System.Nullable<double> value);
		partial void OnCOD_ValueChanged();
		partial void OnCOD_PaymentTypeChanging(string value);
		partial void OnCOD_PaymentTypeChanged();
		partial void OnROD_InstructionChanging(string value);
		partial void OnROD_InstructionChanged();
		partial void OnOriginalCODValueChanging(string value);
		partial void OnOriginalCODValueChanged();
		partial void OnOriginalUBEZPValueChanging(string value);
		partial void OnOriginalUBEZPValueChanged();
		partial void OnOriginalCurrencyUnitChanging(string value);
		partial void OnOriginalCurrencyUnitChanged();
		partial void OnUBEZP_CurrencyUnitAlertChanging(bool value);
		partial void OnUBEZP_CurrencyUnitAlertChanged();
		partial void OnCOD_CurrencyUnitAlertChanging(bool value);
		partial void OnCOD_CurrencyUnitAlertChanged();
		#endregion

		public dhla_ShipmentSpecialService()
        {
			this._dhla_ShipmentPresets = new EntitySet<dhla_ShipmentPreset>(new Action<dhla_ShipmentPreset>(this.attach_dhla_ShipmentPresets), new Action<dhla_ShipmentPreset>(this.detach_dhla_ShipmentPresets));
			this._dhla_Shipments = new EntitySet<dhla_Shipment>(new Action<dhla_Shipment>(this.attach_dhla_Shipments), new Action<dhla_Shipment>(this.detach_dhla_Shipments));
			this.OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_1722", DbType="Bit")]
		public bool S_1722
		{
			get
			{
				return this._S_1722;
			}
			set
			{
				if ((this._S_1722 != value))
				{
					this.OnS_1722Changing(value);
					this.SendPropertyChanging();
					this._S_1722 = value;
					this.SendPropertyChanged("S_1722");
					this.OnS_1722Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_SOBOTA", DbType="Bit")]
		public bool S_SOBOTA
		{
			get
			{
				return this._S_SOBOTA;
			}
			set
			{
				if ((this._S_SOBOTA != value))
				{
					this.OnS_SOBOTAChanging(value);
					this.SendPropertyChanging();
					this._S_SOBOTA = value;
					this.SendPropertyChanged("S_SOBOTA");
					this.OnS_SOBOTAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_NAD_SOBOTA", DbType="Bit")]
		public bool S_NAD_SOBOTA
		{
			get
			{
				return this._S_NAD_SOBOTA;
			}
			set
			{
				if ((this._S_NAD_SOBOTA != value))
				{
					this.OnS_NAD_SOBOTAChanging(value);
					this.SendPropertyChanging();
					this._S_NAD_SOBOTA = value;
					this.SendPropertyChanged("S_NAD_SOBOTA");
					this.OnS_NAD_SOBOTAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_UBEZP", DbType="Bit")]
		public bool S_UBEZP
		{
			get
			{
				return this._S_UBEZP;
			}
			set
			{
				if ((this._S_UBEZP != value))
				{
					this.OnS_UBEZPChanging(value);
					this.SendPropertyChanging();
					this._S_UBEZP = value;
					this.SendPropertyChanged("S_UBEZP");
					this.OnS_UBEZPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_COD", DbType="Bit")]
		public bool S_COD
		{
			get
			{
				return this._S_COD;
			}
			set
			{
				if ((this._S_COD != value))
				{
					this.OnS_CODChanging(value);
					this.SendPropertyChanging();
					this._S_COD = value;
					this.SendPropertyChanged("S_COD");
					this.OnS_CODChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_PDI", DbType="Bit")]
		public bool S_PDI
		{
			get
			{
				return this._S_PDI;
			}
			set
			{
				if ((this._S_PDI != value))
				{
					this.OnS_PDIChanging(value);
					this.SendPropertyChanging();
					this._S_PDI = value;
					this.SendPropertyChanged("S_PDI");
					this.OnS_PDIChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_ROD", DbType="Bit")]
		public bool S_ROD
		{
			get
			{
				return this._S_ROD;
			}
			set
			{
				if ((this._S_ROD != value))
				{
					this.OnS_RODChanging(value);
					this.SendPropertyChanging();
					this._S_ROD = value;
					this.SendPropertyChanged("S_ROD");
					this.OnS_RODChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_POD", DbType="Bit")]
		public bool S_POD
		{
			get
			{
				return this._S_POD;
			}
			set
			{
				if ((this._S_POD != value))
				{
					this.OnS_PODChanging(value);
					this.SendPropertyChanging();
					this._S_POD = value;
					this.SendPropertyChanged("S_POD");
					this.OnS_PODChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_SAS", DbType="Bit")]
		public bool S_SAS
		{
			get
			{
				return this._S_SAS;
			}
			set
			{
				if ((this._S_SAS != value))
				{
					this.OnS_SASChanging(value);
					this.SendPropertyChanging();
					this._S_SAS = value;
					this.SendPropertyChanged("S_SAS");
					this.OnS_SASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_ODB", DbType="Bit")]
		public bool S_ODB
		{
			get
			{
				return this._S_ODB;
			}
			set
			{
				if ((this._S_ODB != value))
				{
					this.OnS_ODBChanging(value);
					this.SendPropertyChanging();
					this._S_ODB = value;
					this.SendPropertyChanged("S_ODB");
					this.OnS_ODBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UBEZP_Value", DbType="Float")]
		public System.Nullable<double> UBEZP_Value
		{
			get
			{
				return this._UBEZP_Value;
			}
			set
			{
				if ((this._UBEZP_Value != value))
				{
					this.OnUBEZP_ValueChanging(value);
					this.SendPropertyChanging();
					this._UBEZP_Value = value;
					this.SendPropertyChanged("UBEZP_Value");
					this.OnUBEZP_ValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COD_Value", DbType="Float")]
		public System.Nullable<double> COD_Value
		{
			get
			{
				return this._COD_Value;
			}
			set
			{
				if ((this._COD_Value != value))
				{
					this.OnCOD_ValueChanging(value);
					this.SendPropertyChanging();
					this._COD_Value = value;
					this.SendPropertyChanged("COD_Value");
					this.OnCOD_ValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COD_PaymentType", DbType="NVarChar(16)", CanBeNull=false)]
		public string COD_PaymentType
		{
			get
			{
				return this._COD_PaymentType;
			}
			set
			{
				if ((this._COD_PaymentType != value))
				{
					this.OnCOD_PaymentTypeChanging(value);
					this.SendPropertyChanging();
					this._COD_PaymentType = value;
					this.SendPropertyChanged("COD_PaymentType");
					this.OnCOD_PaymentTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROD_Instruction", DbType="NVarChar(32)", CanBeNull=false)]
		public string ROD_Instruction
		{
			get
			{
				return this._ROD_Instruction;
			}
			set
			{
				if ((this._ROD_Instruction != value))
				{
					this.OnROD_InstructionChanging(value);
					this.SendPropertyChanging();
					this._ROD_Instruction = value;
					this.SendPropertyChanged("ROD_Instruction");
					this.OnROD_InstructionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalCODValue", DbType="NVarChar(16)", CanBeNull=false)]
		public string OriginalCODValue
		{
			get
			{
				return this._OriginalCODValue;
			}
			set
			{
				if ((this._OriginalCODValue != value))
				{
					this.OnOriginalCODValueChanging(value);
					this.SendPropertyChanging();
					this._OriginalCODValue = value;
					this.SendPropertyChanged("OriginalCODValue");
					this.OnOriginalCODValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalUBEZPValue", DbType="NVarChar(16)", CanBeNull=false)]
		public string OriginalUBEZPValue
		{
			get
			{
				return this._OriginalUBEZPValue;
			}
			set
			{
				if ((this._OriginalUBEZPValue != value))
				{
					this.OnOriginalUBEZPValueChanging(value);
					this.SendPropertyChanging();
					this._OriginalUBEZPValue = value;
					this.SendPropertyChanged("OriginalUBEZPValue");
					this.OnOriginalUBEZPValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalCurrencyUnit", DbType="NVarChar(16)", CanBeNull=false)]
		public string OriginalCurrencyUnit
		{
			get
			{
				return this._OriginalCurrencyUnit;
			}
			set
			{
				if ((this._OriginalCurrencyUnit != value))
				{
					this.OnOriginalCurrencyUnitChanging(value);
					this.SendPropertyChanging();
					this._OriginalCurrencyUnit = value;
					this.SendPropertyChanged("OriginalCurrencyUnit");
					this.OnOriginalCurrencyUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UBEZP_CurrencyUnitAlert", DbType="Bit")]
		public bool UBEZP_CurrencyUnitAlert
		{
			get
			{
				return this._UBEZP_CurrencyUnitAlert;
			}
			set
			{
				if ((this._UBEZP_CurrencyUnitAlert != value))
				{
					this.OnUBEZP_CurrencyUnitAlertChanging(value);
					this.SendPropertyChanging();
					this._UBEZP_CurrencyUnitAlert = value;
					this.SendPropertyChanged("UBEZP_CurrencyUnitAlert");
					this.OnUBEZP_CurrencyUnitAlertChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COD_CurrencyUnitAlert", DbType="Bit")]
		public bool COD_CurrencyUnitAlert
		{
			get
			{
				return this._COD_CurrencyUnitAlert;
			}
			set
			{
				if ((this._COD_CurrencyUnitAlert != value))
				{
					this.OnCOD_CurrencyUnitAlertChanging(value);
					this.SendPropertyChanging();
					this._COD_CurrencyUnitAlert = value;
					this.SendPropertyChanged("COD_CurrencyUnitAlert");
					this.OnCOD_CurrencyUnitAlertChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSpecialService_dhla_ShipmentPreset", Storage="_dhla_ShipmentPresets", ThisKey="Id", OtherKey="IdShipmentSpecialServices")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSpecialService_dhla_Shipment", Storage="_dhla_Shipments", ThisKey="Id", OtherKey="IdShipmentSpecialServices")]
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

		private void attach_dhla_ShipmentPresets(dhla_ShipmentPreset entity)
		{
			this.SendPropertyChanging();
			entity.SpecialServices = this;
		}
		
		private void detach_dhla_ShipmentPresets(dhla_ShipmentPreset entity)
		{
			this.SendPropertyChanging();
			entity.SpecialServices = null;
		}

		private void attach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.SpecialServices = this;
		}
		
		private void detach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.SpecialServices = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_DravarioUser")]
	public partial class dhla_DravarioUser : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private string _Name;
		
		private string _Login24;
		
		private string _Password24;
		
		private string _LoginPs;
		
		private string _PasswordPs;
		
		private EntitySet<dhla_Shipment> _dhla_Shipments;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnLogin24Changing(string value);
		partial void OnLogin24Changed();
		partial void OnPassword24Changing(string value);
		partial void OnPassword24Changed();
		partial void OnLoginPsChanging(string value);
		partial void OnLoginPsChanged();
		partial void OnPasswordPsChanging(string value);
		partial void OnPasswordPsChanged();
		#endregion

		public dhla_DravarioUser()
        {
			this._dhla_Shipments = new EntitySet<dhla_Shipment>(new Action<dhla_Shipment>(this.attach_dhla_Shipments), new Action<dhla_Shipment>(this.detach_dhla_Shipments));
			this.OnCreated();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login24", DbType="NVarChar(32) NOT NULL")]
		public string Login24
		{
			get
			{
				return this._Login24;
			}
			set
			{
				if ((this._Login24 != value))
				{
					this.OnLogin24Changing(value);
					this.SendPropertyChanging();
					this._Login24 = value;
					this.SendPropertyChanged("Login24");
					this.OnLogin24Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password24", DbType="NVarChar(32) NOT NULL")]
		public string Password24
		{
			get
			{
				return this._Password24;
			}
			set
			{
				if ((this._Password24 != value))
				{
					this.OnPassword24Changing(value);
					this.SendPropertyChanging();
					this._Password24 = value;
					this.SendPropertyChanged("Password24");
					this.OnPassword24Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginPs", DbType="NVarChar(32) NOT NULL")]
		public string LoginPs
		{
			get
			{
				return this._LoginPs;
			}
			set
			{
				if ((this._LoginPs != value))
				{
					this.OnLoginPsChanging(value);
					this.SendPropertyChanging();
					this._LoginPs = value;
					this.SendPropertyChanged("LoginPs");
					this.OnLoginPsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordPs", DbType="NVarChar(32) NOT NULL")]
		public string PasswordPs
		{
			get
			{
				return this._PasswordPs;
			}
			set
			{
				if ((this._PasswordPs != value))
				{
					this.OnPasswordPsChanging(value);
					this.SendPropertyChanging();
					this._PasswordPs = value;
					this.SendPropertyChanged("PasswordPs");
					this.OnPasswordPsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_DravarioUser_dhla_Shipment", Storage="_dhla_Shipments", ThisKey="Id", OtherKey="IdDravarioUser")]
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
			entity.DravarioUser = this;
		}
		
		private void detach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.DravarioUser = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_ShipmentPreset")]
	public partial class dhla_ShipmentPreset : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Id;
		
		private string _Name;
		
		private string _DropOffType;
		
		private string _ServiceType;
		
		private string _LabelType;
		
		private string _Content;
		
		private string _Comment;
		
		private System.Nullable<int> _IdShipmentSpecialServices;
		
		private string _ShipmentStartHour;
		
		private string _ShipmentEndHour;
		
		private System.Nullable<int> _IdPackageItemInfo;
		
		private EntitySet<dhla_Shipment> _dhla_Shipments;
		
		private EntityRef<dhla_PackageItemInfo> _PackageInfo;
		
		private EntityRef<dhla_ShipmentSpecialService> _ShipmentSpecialServices;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIdChanging(int value);
		partial void OnIdChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnDropOffTypeChanging(string value);
		partial void OnDropOffTypeChanged();
		partial void OnServiceTypeChanging(string value);
		partial void OnServiceTypeChanged();
		partial void OnLabelTypeChanging(string value);
		partial void OnLabelTypeChanged();
		partial void OnContentChanging(string value);
		partial void OnContentChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnIdShipmentSpecialServicesChanging(System.Nullable<int> value);
		partial void OnIdShipmentSpecialServicesChanged();
		partial void OnShipmentStartHourChanging(string value);
		partial void OnShipmentStartHourChanged();
		partial void OnShipmentEndHourChanging(string value);
		partial void OnShipmentEndHourChanged();
		partial void OnIdPackageItemInfoChanging(System.Nullable<int> value);
		partial void OnIdPackageItemInfoChanged();
		#endregion

		public dhla_ShipmentPreset()
		{
			this._dhla_Shipments = new EntitySet<dhla_Shipment>(new Action<dhla_Shipment>(this.attach_dhla_Shipments), new Action<dhla_Shipment>(this.detach_dhla_Shipments));
			this._PackageInfo = default(EntityRef<dhla_PackageItemInfo>);
			this._ShipmentSpecialServices = default(EntityRef<dhla_ShipmentSpecialService>);
			this.OnCreated();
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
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
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropOffType", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string DropOffType
		{
			get
			{
				return this._DropOffType;
			}
			set
			{
				if ((this._DropOffType != value))
				{
					this.OnDropOffTypeChanging(value);
					this.SendPropertyChanging();
					this._DropOffType = value;
					this.SendPropertyChanged("DropOffType");
					this.OnDropOffTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceType", DbType="NVarChar(3)", CanBeNull=false)]
		public string ServiceType
		{
			get
			{
				return this._ServiceType;
			}
			set
			{
				if ((this._ServiceType != value))
				{
					this.OnServiceTypeChanging(value);
					this.SendPropertyChanging();
					this._ServiceType = value;
					this.SendPropertyChanged("ServiceType");
					this.OnServiceTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelType", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
		public string LabelType
		{
			get
			{
				return this._LabelType;
			}
			set
			{
				if ((this._LabelType != value))
				{
					this.OnLabelTypeChanging(value);
					this.SendPropertyChanging();
					this._LabelType = value;
					this.SendPropertyChanged("LabelType");
					this.OnLabelTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this.OnContentChanging(value);
					this.SendPropertyChanging();
					this._Content = value;
					this.SendPropertyChanged("Content");
					this.OnContentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdShipmentSpecialServices", DbType="Int")]
		public System.Nullable<int> IdShipmentSpecialServices
		{
			get
			{
				return this._IdShipmentSpecialServices;
			}
			set
			{
				if ((this._IdShipmentSpecialServices != value))
				{
					if (this._ShipmentSpecialServices.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdShipmentSpecialServicesChanging(value);
					this.SendPropertyChanging();
					this._IdShipmentSpecialServices = value;
					this.SendPropertyChanged("IdShipmentSpecialServices");
					this.OnIdShipmentSpecialServicesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipmentStartHour", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string ShipmentStartHour
		{
			get
			{
				return this._ShipmentStartHour;
			}
			set
			{
				if ((this._ShipmentStartHour != value))
				{
					this.OnShipmentStartHourChanging(value);
					this.SendPropertyChanging();
					this._ShipmentStartHour = value;
					this.SendPropertyChanged("ShipmentStartHour");
					this.OnShipmentStartHourChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipmentEndHour", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string ShipmentEndHour
		{
			get
			{
				return this._ShipmentEndHour;
			}
			set
			{
				if ((this._ShipmentEndHour != value))
				{
					this.OnShipmentEndHourChanging(value);
					this.SendPropertyChanging();
					this._ShipmentEndHour = value;
					this.SendPropertyChanged("ShipmentEndHour");
					this.OnShipmentEndHourChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPackageItemInfo", DbType="Int")]
		public System.Nullable<int> IdPackageItemInfo
		{
			get
			{
				return this._IdPackageItemInfo;
			}
			set
			{
				if ((this._IdPackageItemInfo != value))
				{
					if (this._PackageInfo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdPackageItemInfoChanging(value);
					this.SendPropertyChanging();
					this._IdPackageItemInfo = value;
					this.SendPropertyChanged("IdPackageItemInfo");
					this.OnIdPackageItemInfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentPreset_dhla_Shipment", Storage="_dhla_Shipments", ThisKey="Id", OtherKey="IdShipmentPreset")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_PackageItemInfo_dhla_ShipmentPreset", Storage="_PackageInfo", ThisKey="IdPackageItemInfo", OtherKey="Id", IsForeignKey=true)]
		public dhla_PackageItemInfo PackageInfo
		{
			get
			{
				return this._PackageInfo.Entity;
			}
			set
			{
				dhla_PackageItemInfo previousValue = this._PackageInfo.Entity;
				if (((previousValue != value) 
							|| (this._PackageInfo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PackageInfo.Entity = null;
						previousValue.dhla_ShipmentPresets.Remove(this);
					}
					this._PackageInfo.Entity = value;
					if ((value != null))
					{
						value.dhla_ShipmentPresets.Add(this);
						this._IdPackageItemInfo = value.Id;
					}
					else
					{
						this._IdPackageItemInfo = default(Nullable<int>);
					}
					this.SendPropertyChanged("PackageInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSpecialService_dhla_ShipmentPreset", Storage="_ShipmentSpecialServices", ThisKey="IdShipmentSpecialServices", OtherKey="Id", IsForeignKey=true)]
		public dhla_ShipmentSpecialService SpecialServices
		{
			get
			{
				return this._ShipmentSpecialServices.Entity;
			}
			set
			{
				dhla_ShipmentSpecialService previousValue = this._ShipmentSpecialServices.Entity;
				if (((previousValue != value) 
							|| (this._ShipmentSpecialServices.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ShipmentSpecialServices.Entity = null;
						previousValue.dhla_ShipmentPresets.Remove(this);
					}
					this._ShipmentSpecialServices.Entity = value;
					if ((value != null))
					{
						value.dhla_ShipmentPresets.Add(this);
						this._IdShipmentSpecialServices = value.Id;
					}
					else
					{
						this._IdShipmentSpecialServices = default(Nullable<int>);
					}
					this.SendPropertyChanged("SpecialServices");
				}
			}
		}
		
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
			entity.ShipmentPreset = this;
		}
		
		private void detach_dhla_Shipments(dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.ShipmentPreset = null;
		}
	}
}
#pragma warning restore 1591
