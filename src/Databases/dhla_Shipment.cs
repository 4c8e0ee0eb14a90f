/*
 * Maps one row of the dbo.dhla_Shipment table to an object for LINQ to SQL. Each scalar property
 * sits over a private field and raises PropertyChanging before and PropertyChanged after a write,
 * but only when the new value differs, which is how change tracking learns what to send on submit.
 * Eight associations keep a foreign-key id and an entity reference in step, and add or remove this
 * shipment in the related entity's collection. Once an association holds a loaded or assigned
 * entity, its id property refuses changes. From then on the link can only be moved through the
 * association property, so the id and the reference cannot disagree.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace GardeVo.Databases {
	
	#pragma warning disable 1591

	/// <summary>
	/// The table name and each column's Storage point LINQ to SQL at the private fields, so rows
	/// are materialized by writing those fields directly, bypassing the setters and their
	/// notifications.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dhla_Shipment")]
	public class dhla_Shipment : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// A single shared instance is passed for every property. PropertyChanging listeners
		/// therefore learn only that some property is about to change, never which one, and no
		/// allocation happens per write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new instance until an insert writes back the database-generated identity.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Nullable foreign-key fields: null means no linked row. Each one pairs with an EntityRef
		/// field further down, except _IdSubiektDocument, which has no association here.
		/// </summary>
		private System.Nullable<int> _IdDravarioUser;
		
		private System.Nullable<int> _IdSubiektDocument;
		
		private string _DravarioShipmentId;
		
		private string _DravarioOrderId;
		
		private System.Nullable<System.DateTime> _DravarioShipmentCreationDateTime;
		
		private string _DropOffType;
		
		private string _ServiceType;
		
		private string _LabelType;
		
		private string _Content;
		
		private string _Comment;
		
		private string _Reference;
		
		private string _ShippingPaymentType;
		
		private System.Nullable<int> _BillingAccountNumber;
		
		private string _PaymentType;
		
		private string _CostsCenter;
		
		private System.Nullable<int> _IdShipmentSpecialServices;
		
		private System.Nullable<System.DateTime> _ShipmentDate;
		
		private string _ShipmentStartHour;
		
		private string _ShipmentEndHour;
		
		private System.Nullable<int> _IdShipper;
		
		private System.Nullable<int> _IdReceiver;
		
		private System.Nullable<int> _IdNeighbour;
		
		private System.Nullable<int> _IdPackageItemInfo;
		
		private System.DateTime _CreationDateTime;
		
		private System.Nullable<System.DateTime> _ModificationDateTime;
		
		private string _ReceiverNick;
		
		private string _ParcelShopSap;
		
		private bool _HasError;
		
		private string _ErrorMessage;
		
		private System.Nullable<int> _IdShipperPreset;
		
		private System.Nullable<int> _IdShipmentPreset;
		
		private bool _IsInShipmentCenter;
		
		private bool _ManuallyModified;
		
		/// <summary>
		/// EntityRef fields hold association state. While one has no loaded or assigned value, its
		/// matching id property can be set freely. Reading a lazily loaded reference or assigning
		/// it changes that.
		/// </summary>
		private EntityRef<dhla_DravarioUser> _DravarioUser;
		
		private EntityRef<dhla_Address> _Neighbour;
		
		private EntityRef<dhla_PackageItemInfo> _PackageInfo;
		
		private EntityRef<dhla_ShipmentSide> _Receiver;
		
		private EntityRef<dhla_ShipmentPreset> _ShipmentPreset;
		
		private EntityRef<dhla_ShipmentSpecialService> _SpecialServices;
		
		private EntityRef<dhla_ShipmentSide> _Shipper;
		
		private EntityRef<dhla_ShipperPreset> _ShipperPreset;
		
		/// <summary>
		/// Every EntityRef starts in its default, unassigned state. HasLoadedOrAssignedValue is
		/// false for each, so all id setters accept values on a fresh instance.
		/// </summary>
		public dhla_Shipment() {
			this._DravarioUser = default(EntityRef<dhla_DravarioUser>);
			this._Neighbour = default(EntityRef<dhla_Address>);
			this._PackageInfo = default(EntityRef<dhla_PackageItemInfo>);
			this._Receiver = default(EntityRef<dhla_ShipmentSide>);
			this._ShipmentPreset = default(EntityRef<dhla_ShipmentPreset>);
			this._SpecialServices = default(EntityRef<dhla_ShipmentSpecialService>);
			this._Shipper = default(EntityRef<dhla_ShipmentSide>);
			this._ShipperPreset = default(EntityRef<dhla_ShipperPreset>);
		}
		
		/// <summary>
		/// IDENTITY primary key. LINQ to SQL leaves it out of the INSERT and, through
		/// AutoSync.OnInsert, reads the generated value back afterwards. Before SubmitChanges a new
		/// shipment's Id is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				// Equal values return early, so writing the current value raises no events and
				// leaves the entity unmodified as far as change tracking sees.
				if ((this._Id != value)) {
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Worked case: a shipment loaded with IdDravarioUser 5 and DravarioUser never read can be
		/// set to 7. After DravarioUser has been read (loaded) or assigned, setting 7 throws
		/// instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdDravarioUser", DbType="Int")]
		public System.Nullable<int> IdDravarioUser {
			get {
				return this._IdDravarioUser;
			}
			set {
				if ((this._IdDravarioUser != value)) {
					// Once the DravarioUser association holds an entity, the key may only change
					// through that association. Otherwise the id and the referenced entity would
					// disagree, so this throws instead. The same rule holds for every Id* key
					// below that has an association.
					if (this._DravarioUser.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdDravarioUser = value;
					this.SendPropertyChanged("IdDravarioUser");
				}
			}
		}
		
		/// <summary>
		/// No association in this class guards this key, so it can be changed at any time without
		/// an exception.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSubiektDocument", DbType="Int")]
		public System.Nullable<int> IdSubiektDocument {
			get {
				return this._IdSubiektDocument;
			}
			set {
				if ((this._IdSubiektDocument != value)) {
					this.SendPropertyChanging();
					this._IdSubiektDocument = value;
					this.SendPropertyChanged("IdSubiektDocument");
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(32) limit is not checked by the setter. It only applies when the row
		/// reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DravarioShipmentId", DbType="NVarChar(32)")]
		public string DravarioShipmentId {
			get {
				return this._DravarioShipmentId;
			}
			set {
				// For strings, != compares contents, so assigning a different instance with the
				// same text counts as no change.
				if ((this._DravarioShipmentId != value)) {
					this.SendPropertyChanging();
					this._DravarioShipmentId = value;
					this.SendPropertyChanged("DravarioShipmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DravarioOrderId", DbType="NVarChar(32)")]
		public string DravarioOrderId {
			get {
				return this._DravarioOrderId;
			}
			set {
				if ((this._DravarioOrderId != value)) {
					this.SendPropertyChanging();
					this._DravarioOrderId = value;
					this.SendPropertyChanged("DravarioOrderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DravarioShipmentCreationDateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> DravarioShipmentCreationDateTime {
			get {
				return this._DravarioShipmentCreationDateTime;
			}
			set {
				// Nullable comparison: null to null is equal and raises nothing, while null to any
				// date counts as a change.
				if ((this._DravarioShipmentCreationDateTime != value)) {
					this.SendPropertyChanging();
					this._DravarioShipmentCreationDateTime = value;
					this.SendPropertyChanged("DravarioShipmentCreationDateTime");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and NOT NULL describe the column, but the setter accepts null. The NOT
		/// NULL rule only applies when the row reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropOffType", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string DropOffType {
			get {
				return this._DropOffType;
			}
			set {
				if ((this._DropOffType != value)) {
					this.SendPropertyChanging();
					this._DropOffType = value;
					this.SendPropertyChanged("DropOffType");
				}
			}
		}
		
		/// <summary>
		/// Unlike most text columns here, this one is nullable, and it holds at most three
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceType", DbType="NVarChar(3)")]
		public string ServiceType {
			get {
				return this._ServiceType;
			}
			set {
				if ((this._ServiceType != value)) {
					this.SendPropertyChanging();
					this._ServiceType = value;
					this.SendPropertyChanged("ServiceType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelType", DbType="NVarChar(4) NOT NULL", CanBeNull=false)]
		public string LabelType {
			get {
				return this._LabelType;
			}
			set {
				if ((this._LabelType != value)) {
					this.SendPropertyChanging();
					this._LabelType = value;
					this.SendPropertyChanged("LabelType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Content {
			get {
				return this._Content;
			}
			set {
				if ((this._Content != value)) {
					this.SendPropertyChanging();
					this._Content = value;
					this.SendPropertyChanged("Content");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reference", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Reference {
			get {
				return this._Reference;
			}
			set {
				if ((this._Reference != value)) {
					this.SendPropertyChanging();
					this._Reference = value;
					this.SendPropertyChanged("Reference");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingPaymentType", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string ShippingPaymentType {
			get {
				return this._ShippingPaymentType;
			}
			set {
				if ((this._ShippingPaymentType != value)) {
					this.SendPropertyChanging();
					this._ShippingPaymentType = value;
					this.SendPropertyChanged("ShippingPaymentType");
				}
			}
		}
		
		/// <summary>
		/// Plain nullable int with no association, so no foreign-key guard applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillingAccountNumber", DbType="Int")]
		public System.Nullable<int> BillingAccountNumber {
			get {
				return this._BillingAccountNumber;
			}
			set {
				if ((this._BillingAccountNumber != value)) {
					this.SendPropertyChanging();
					this._BillingAccountNumber = value;
					this.SendPropertyChanged("BillingAccountNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentType", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string PaymentType {
			get {
				return this._PaymentType;
			}
			set {
				if ((this._PaymentType != value)) {
					this.SendPropertyChanging();
					this._PaymentType = value;
					this.SendPropertyChanged("PaymentType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostsCenter", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string CostsCenter {
			get {
				return this._CostsCenter;
			}
			set {
				if ((this._CostsCenter != value)) {
					this.SendPropertyChanging();
					this._CostsCenter = value;
					this.SendPropertyChanged("CostsCenter");
				}
			}
		}
		
		/// <summary>
		/// Guarded by _SpecialServices, whose name differs from this key's. Once SpecialServices is
		/// loaded or assigned, changing this id throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdShipmentSpecialServices", DbType="Int")]
		public System.Nullable<int> IdShipmentSpecialServices {
			get {
				return this._IdShipmentSpecialServices;
			}
			set {
				if ((this._IdShipmentSpecialServices != value)) {
					if (this._SpecialServices.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdShipmentSpecialServices = value;
					this.SendPropertyChanged("IdShipmentSpecialServices");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipmentDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ShipmentDate {
			get {
				return this._ShipmentDate;
			}
			set {
				if ((this._ShipmentDate != value)) {
					this.SendPropertyChanging();
					this._ShipmentDate = value;
					this.SendPropertyChanged("ShipmentDate");
				}
			}
		}
		
		/// <summary>
		/// Stored as text of up to five characters, not as a time type. No format is checked here,
		/// and the same holds for ShipmentEndHour.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipmentStartHour", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string ShipmentStartHour {
			get {
				return this._ShipmentStartHour;
			}
			set {
				if ((this._ShipmentStartHour != value)) {
					this.SendPropertyChanging();
					this._ShipmentStartHour = value;
					this.SendPropertyChanged("ShipmentStartHour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipmentEndHour", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string ShipmentEndHour {
			get {
				return this._ShipmentEndHour;
			}
			set {
				if ((this._ShipmentEndHour != value)) {
					this.SendPropertyChanging();
					this._ShipmentEndHour = value;
					this.SendPropertyChanged("ShipmentEndHour");
				}
			}
		}
		
		/// <summary>
		/// Guarded by _Shipper. Receiver and Shipper point at the same entity type but use separate
		/// keys and separate guards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdShipper", DbType="Int")]
		public System.Nullable<int> IdShipper {
			get {
				return this._IdShipper;
			}
			set {
				if ((this._IdShipper != value)) {
					if (this._Shipper.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdShipper = value;
					this.SendPropertyChanged("IdShipper");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdReceiver", DbType="Int")]
		public System.Nullable<int> IdReceiver {
			get {
				return this._IdReceiver;
			}
			set {
				if ((this._IdReceiver != value)) {
					if (this._Receiver.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdReceiver = value;
					this.SendPropertyChanged("IdReceiver");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdNeighbour", DbType="Int")]
		public System.Nullable<int> IdNeighbour {
			get {
				return this._IdNeighbour;
			}
			set {
				if ((this._IdNeighbour != value)) {
					if (this._Neighbour.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdNeighbour = value;
					this.SendPropertyChanged("IdNeighbour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPackageItemInfo", DbType="Int")]
		public System.Nullable<int> IdPackageItemInfo {
			get {
				return this._IdPackageItemInfo;
			}
			set {
				if ((this._IdPackageItemInfo != value)) {
					if (this._PackageInfo.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPackageItemInfo = value;
					this.SendPropertyChanged("IdPackageItemInfo");
				}
			}
		}
		
		/// <summary>
		/// Database-generated and read back on insert only. On a new object it holds
		/// DateTime.MinValue, the default for a non-nullable DateTime, until SubmitChanges inserts
		/// the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDateTime", AutoSync=AutoSync.OnInsert, DbType="DateTime NOT NULL", IsDbGenerated=true)]
		public System.DateTime CreationDateTime {
			get {
				return this._CreationDateTime;
			}
			set {
				if ((this._CreationDateTime != value)) {
					this.SendPropertyChanging();
					this._CreationDateTime = value;
					this.SendPropertyChanged("CreationDateTime");
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always makes LINQ to SQL read this column back after every insert and every
		/// update. A value set in code is replaced by whatever the database holds after submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModificationDateTime", AutoSync=AutoSync.Always, DbType="DateTime", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> ModificationDateTime {
			get {
				return this._ModificationDateTime;
			}
			set {
				if ((this._ModificationDateTime != value)) {
					this.SendPropertyChanging();
					this._ModificationDateTime = value;
					this.SendPropertyChanged("ModificationDateTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiverNick", DbType="NVarChar(64) NOT NULL", CanBeNull=false)]
		public string ReceiverNick {
			get {
				return this._ReceiverNick;
			}
			set {
				if ((this._ReceiverNick != value)) {
					this.SendPropertyChanging();
					this._ReceiverNick = value;
					this.SendPropertyChanged("ReceiverNick");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParcelShopSap", DbType="NVarChar(7) NOT NULL", CanBeNull=false)]
		public string ParcelShopSap {
			get {
				return this._ParcelShopSap;
			}
			set {
				if ((this._ParcelShopSap != value)) {
					this.SendPropertyChanging();
					this._ParcelShopSap = value;
					this.SendPropertyChanged("ParcelShopSap");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bool, so a new shipment starts with false. The same applies to
		/// IsInShipmentCenter and ManuallyModified.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasError", DbType="Bit NOT NULL")]
		public bool HasError {
			get {
				return this._HasError;
			}
			set {
				if ((this._HasError != value)) {
					this.SendPropertyChanging();
					this._HasError = value;
					this.SendPropertyChanged("HasError");
				}
			}
		}
		
		/// <summary>
		/// SQL Server cannot compare text values with =. UpdateCheck.Never therefore leaves this
		/// column out of the optimistic concurrency WHERE clause, while the other columns keep the
		/// default check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMessage", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ErrorMessage {
			get {
				return this._ErrorMessage;
			}
			set {
				if ((this._ErrorMessage != value)) {
					this.SendPropertyChanging();
					this._ErrorMessage = value;
					this.SendPropertyChanged("ErrorMessage");
				}
			}
		}
		
		/// <summary>
		/// Guarded by _ShipperPreset, in the same way as the other association keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdShipperPreset", DbType="Int")]
		public System.Nullable<int> IdShipperPreset {
			get {
				return this._IdShipperPreset;
			}
			set {
				if ((this._IdShipperPreset != value)) {
					if (this._ShipperPreset.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdShipperPreset = value;
					this.SendPropertyChanged("IdShipperPreset");
				}
			}
		}
		
		/// <summary>
		/// Guarded by _ShipmentPreset. Clearing the ShipmentPreset property sets this to null
		/// without going through this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdShipmentPreset", DbType="Int")]
		public System.Nullable<int> IdShipmentPreset {
			get {
				return this._IdShipmentPreset;
			}
			set {
				if ((this._IdShipmentPreset != value)) {
					if (this._ShipmentPreset.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdShipmentPreset = value;
					this.SendPropertyChanged("IdShipmentPreset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInShipmentCenter", DbType="Bit NOT NULL")]
		public bool IsInShipmentCenter {
			get {
				return this._IsInShipmentCenter;
			}
			set {
				if ((this._IsInShipmentCenter != value)) {
					this.SendPropertyChanging();
					this._IsInShipmentCenter = value;
					this.SendPropertyChanged("IsInShipmentCenter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManuallyModified", DbType="Bit NOT NULL")]
		public bool ManuallyModified {
			get {
				return this._ManuallyModified;
			}
			set {
				if ((this._ManuallyModified != value)) {
					this.SendPropertyChanging();
					this._ManuallyModified = value;
					this.SendPropertyChanged("ManuallyModified");
				}
			}
		}
		
		/// <summary>
		/// The reverse side is the related user's dhla_Shipments collection. The CASCADE delete
		/// rule describes the database foreign key, which removes shipment rows together with their
		/// user.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_DravarioUser_dhla_Shipment", Storage="_DravarioUser", ThisKey="IdDravarioUser", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE")]
		public dhla_DravarioUser DravarioUser {
			get {
				return this._DravarioUser.Entity;
			}
			set {
				// Captured before anything changes, because the reference is cleared and replaced
				// below.
				dhla_DravarioUser previousValue = this._DravarioUser.Entity;
				// The second test lets the first assignment go through even when it equals the
				// current value, null included. After it, the reference counts as assigned and the
				// IdDravarioUser setter starts throwing.
				if (((previousValue != value) 
							|| (this._DravarioUser.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The reference is cleared before Remove. If the collection's removal leads
					// back to this setter with null, previousValue equals value and the reference
					// counts as assigned, so the call returns at once instead of looping.
					if ((previousValue != null)) {
						this._DravarioUser.Entity = null;
						previousValue.dhla_Shipments.Remove(this);
					}
					this._DravarioUser.Entity = value;
					if ((value != null)) {
						// If Add leads back to this setter with the same user, the reference
						// already holds it and the guard stops a second pass.
						value.dhla_Shipments.Add(this);
						// The key field is written directly, not through IdDravarioUser. The property
						// would throw now that the association holds a value, and it would raise a
						// second set of notifications.
						this._IdDravarioUser = value.Id;
					}
					else {
						// Assigning null clears the key as well. Afterwards IdDravarioUser still
						// throws, because the null reference counts as assigned.
						this._IdDravarioUser = default(Nullable<int>);
					}
					// Only the association's name is announced. No notification is raised for
					// IdDravarioUser even though its field changed.
					this.SendPropertyChanged("DravarioUser");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as DravarioUser. The reference is cleared before Remove, and the key is written
		/// to the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_Address_dhla_Shipment", Storage="_Neighbour", ThisKey="IdNeighbour", OtherKey="Id", IsForeignKey=true)]
		public dhla_Address Neighbour {
			get {
				return this._Neighbour.Entity;
			}
			set {
				dhla_Address previousValue = this._Neighbour.Entity;
				if (((previousValue != value) 
							|| (this._Neighbour.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Neighbour.Entity = null;
						previousValue.dhla_Shipments.Remove(this);
					}
					this._Neighbour.Entity = value;
					if ((value != null)) {
						value.dhla_Shipments.Add(this);
						// Copies whatever Id the address holds at this moment. For an address not
						// yet inserted, that is its pre-insert value.
						this._IdNeighbour = value.Id;
					}
					else {
						this._IdNeighbour = default(Nullable<int>);
					}
					this.SendPropertyChanged("Neighbour");
				}
			}
		}
		
		/// <summary>
		/// The reverse side is the package info entity's dhla_Shipments collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_PackageItemInfo_dhla_Shipment", Storage="_PackageInfo", ThisKey="IdPackageItemInfo", OtherKey="Id", IsForeignKey=true)]
		public dhla_PackageItemInfo PackageInfo {
			get {
				return this._PackageInfo.Entity;
			}
			set {
				dhla_PackageItemInfo previousValue = this._PackageInfo.Entity;
				if (((previousValue != value) 
							|| (this._PackageInfo.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._PackageInfo.Entity = null;
						previousValue.dhla_Shipments.Remove(this);
					}
					this._PackageInfo.Entity = value;
					if ((value != null)) {
						value.dhla_Shipments.Add(this);
						this._IdPackageItemInfo = value.Id;
					}
					else {
						this._IdPackageItemInfo = default(Nullable<int>);
					}
					this.SendPropertyChanged("PackageInfo");
				}
			}
		}
		
		/// <summary>
		/// Receiver is the dhla_ShipmentSide_dhla_Shipment association and uses the side's
		/// dhla_Shipments collection. Shipper uses dhla_Shipments1, so each side entity keeps the
		/// two roles in separate lists.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSide_dhla_Shipment", Storage="_Receiver", ThisKey="IdReceiver", OtherKey="Id", IsForeignKey=true)]
		public dhla_ShipmentSide Receiver {
			get {
				return this._Receiver.Entity;
			}
			set {
				dhla_ShipmentSide previousValue = this._Receiver.Entity;
				if (((previousValue != value) 
							|| (this._Receiver.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before removal from the old side's receiver
						// list, for the same reentry reason as DravarioUser.
						this._Receiver.Entity = null;
						previousValue.dhla_Shipments.Remove(this);
					}
					this._Receiver.Entity = value;
					if ((value != null)) {
						value.dhla_Shipments.Add(this);
						this._IdReceiver = value.Id;
					}
					else {
						this._IdReceiver = default(Nullable<int>);
					}
					this.SendPropertyChanged("Receiver");
				}
			}
		}
		
		/// <summary>
		/// SET NULL describes the database foreign key: deleting a shipment preset row leaves this
		/// shipment with a null IdShipmentPreset rather than removing it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentPreset_dhla_Shipment", Storage="_ShipmentPreset", ThisKey="IdShipmentPreset", OtherKey="Id", IsForeignKey=true, DeleteRule="SET NULL")]
		public dhla_ShipmentPreset ShipmentPreset {
			get {
				return this._ShipmentPreset.Entity;
			}
			set {
				dhla_ShipmentPreset previousValue = this._ShipmentPreset.Entity;
				if (((previousValue != value) 
							|| (this._ShipmentPreset.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._ShipmentPreset.Entity = null;
						previousValue.dhla_Shipments.Remove(this);
					}
					this._ShipmentPreset.Entity = value;
					if ((value != null)) {
						value.dhla_Shipments.Add(this);
						this._IdShipmentPreset = value.Id;
					}
					else {
						this._IdShipmentPreset = default(Nullable<int>);
					}
					this.SendPropertyChanged("ShipmentPreset");
				}
			}
		}
		
		/// <summary>
		/// A single special-services row per shipment, linked through IdShipmentSpecialServices.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSpecialService_dhla_Shipment", Storage="_SpecialServices", ThisKey="IdShipmentSpecialServices", OtherKey="Id", IsForeignKey=true)]
		public dhla_ShipmentSpecialService SpecialServices {
			get {
				return this._SpecialServices.Entity;
			}
			set {
				dhla_ShipmentSpecialService previousValue = this._SpecialServices.Entity;
				if (((previousValue != value) 
							|| (this._SpecialServices.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._SpecialServices.Entity = null;
						previousValue.dhla_Shipments.Remove(this);
					}
					this._SpecialServices.Entity = value;
					if ((value != null)) {
						value.dhla_Shipments.Add(this);
						this._IdShipmentSpecialServices = value.Id;
					}
					else {
						this._IdShipmentSpecialServices = default(Nullable<int>);
					}
					this.SendPropertyChanged("SpecialServices");
				}
			}
		}
		
		/// <summary>
		/// The second association to dhla_ShipmentSide, which is why its name ends in 1. Mixing up
		/// dhla_Shipments and dhla_Shipments1 here would file the shipment under the wrong role on
		/// the side entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipmentSide_dhla_Shipment1", Storage="_Shipper", ThisKey="IdShipper", OtherKey="Id", IsForeignKey=true)]
		public dhla_ShipmentSide Shipper {
			get {
				return this._Shipper.Entity;
			}
			set {
				dhla_ShipmentSide previousValue = this._Shipper.Entity;
				if (((previousValue != value) 
							|| (this._Shipper.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Shipper.Entity = null;
						// Removal from the old side's shipper list, not its receiver list.
						previousValue.dhla_Shipments1.Remove(this);
					}
					this._Shipper.Entity = value;
					if ((value != null)) {
						value.dhla_Shipments1.Add(this);
						this._IdShipper = value.Id;
					}
					else {
						this._IdShipper = default(Nullable<int>);
					}
					this.SendPropertyChanged("Shipper");
				}
			}
		}
		
		/// <summary>
		/// Also SET NULL in the database: deleting the shipper preset leaves the shipment with a
		/// null IdShipperPreset.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dhla_ShipperPreset_dhla_Shipment", Storage="_ShipperPreset", ThisKey="IdShipperPreset", OtherKey="Id", IsForeignKey=true, DeleteRule="SET NULL")]
		public dhla_ShipperPreset ShipperPreset {
			get {
				return this._ShipperPreset.Entity;
			}
			set {
				dhla_ShipperPreset previousValue = this._ShipperPreset.Entity;
				if (((previousValue != value) 
							|| (this._ShipperPreset.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._ShipperPreset.Entity = null;
						previousValue.dhla_Shipments.Remove(this);
					}
					this._ShipperPreset.Entity = value;
					if ((value != null)) {
						value.dhla_Shipments.Add(this);
						this._IdShipperPreset = value.Id;
					}
					else {
						this._IdShipperPreset = default(Nullable<int>);
					}
					this.SendPropertyChanged("ShipperPreset");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before a field is written, so listeners can record the entity's state from before
		/// the change. Subclasses may override it.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the write with the property's name. A new arguments object is built for
		/// each call, and nothing happens when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
