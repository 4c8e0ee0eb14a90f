namespace GardeVo.Databases
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.adr_Historia")]
	public class adr_Historia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _adrh_Id;
		
		private int _adrh_IdAdresu;
		
		private string _adrh_Nazwa;
		
		private string _adrh_NazwaPelna;
		
		private string _adrh_Telefon;
		
		private string _adrh_Faks;
		
		private string _adrh_Ulica;
		
		private string _adrh_NrDomu;
		
		private string _adrh_NrLokalu;
		
		private string _adrh_Adres;
		
		private string _adrh_Kod;
		
		private string _adrh_Miejscowosc;
		
		private System.Nullable<int> _adrh_IdWojewodztwo;
		
		private System.Nullable<int> _adrh_IdPanstwo;
		
		private string _adrh_NIP;
		
		private string _adrh_Poczta;
		
		private string _adrh_Gmina;
		
		private string _adrh_Powiat;
		
		private string _adrh_Skrytka;
		
		private string _adrh_Symbol;
		
		private System.Nullable<int> _adrh_IdGminy;
		
		private System.Nullable<int> _adrh_IdWersja;
		
		private System.Nullable<int> _adrh_IdZmienil;
		
		private System.Nullable<System.DateTime> _adrh_DataZmiany;
		
		private EntitySet<dok__Dokument> _dok__Dokuments;
		
		private EntityRef<sl_Panstwo> _sl_Panstwo;
		
		private EntityRef<adr__Ewid> _adr__Ewid;
		
    public adr_Historia()
		{
			this._dok__Dokuments = new EntitySet<dok__Dokument>(new Action<dok__Dokument>(this.attach_dok__Dokuments), new Action<dok__Dokument>(this.detach_dok__Dokuments));
			this._sl_Panstwo = default(EntityRef<sl_Panstwo>);
			this._adr__Ewid = default(EntityRef<adr__Ewid>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int adrh_Id
		{
			get
			{
				return this._adrh_Id;
			}
    set
    {
			if ((this._adrh_Id != value))
			{
				this.SendPropertyChanging();
				this._adrh_Id = value;
				this.SendPropertyChanged("adrh_Id");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_IdAdresu", DbType="Int NOT NULL")]
		public int adrh_IdAdresu
		{
			get
			{
				return this._adrh_IdAdresu;
			}
    set
    {
			if ((this._adrh_IdAdresu != value))
			{
				if (this._adr__Ewid.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._adrh_IdAdresu = value;
				this.SendPropertyChanged("adrh_IdAdresu");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Nazwa", DbType="VarChar(51) NOT NULL", CanBeNull=false)]
		public string adrh_Nazwa
		{
			get
			{
				return this._adrh_Nazwa;
			}
    set
    {
			if ((this._adrh_Nazwa != value))
			{
				this.SendPropertyChanging();
				this._adrh_Nazwa = value;
				this.SendPropertyChanged("adrh_Nazwa");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_NazwaPelna", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string adrh_NazwaPelna
		{
			get
			{
				return this._adrh_NazwaPelna;
			}
    set
    {
			if ((this._adrh_NazwaPelna != value))
			{
				this.SendPropertyChanging();
				this._adrh_NazwaPelna = value;
				this.SendPropertyChanged("adrh_NazwaPelna");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Telefon", DbType="VarChar(35) NOT NULL", CanBeNull=false)]
		public string adrh_Telefon
		{
			get
			{
				return this._adrh_Telefon;
			}
    set
    {
			if ((this._adrh_Telefon != value))
			{
				this.SendPropertyChanging();
				this._adrh_Telefon = value;
				this.SendPropertyChanged("adrh_Telefon");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Faks", DbType="VarChar(35) NOT NULL", CanBeNull=false)]
		public string adrh_Faks
		{
			get
			{
				return this._adrh_Faks;
			}
    set
    {
			if ((this._adrh_Faks != value))
			{
				this.SendPropertyChanging();
				this._adrh_Faks = value;
				this.SendPropertyChanged("adrh_Faks");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Ulica", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
		public string adrh_Ulica
		{
			get
			{
				return this._adrh_Ulica;
			}
    set
    {
			if ((this._adrh_Ulica != value))
			{
				this.SendPropertyChanging();
				this._adrh_Ulica = value;
				this.SendPropertyChanged("adrh_Ulica");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_NrDomu", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string adrh_NrDomu
		{
			get
			{
				return this._adrh_NrDomu;
			}
    set
    {
			if ((this._adrh_NrDomu != value))
			{
				this.SendPropertyChanging();
				this._adrh_NrDomu = value;
				this.SendPropertyChanged("adrh_NrDomu");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_NrLokalu", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string adrh_NrLokalu
		{
			get
			{
				return this._adrh_NrLokalu;
			}
    set
    {
			if ((this._adrh_NrLokalu != value))
			{
				this.SendPropertyChanging();
				this._adrh_NrLokalu = value;
				this.SendPropertyChanged("adrh_NrLokalu");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Adres", DbType="VarChar(82) NOT NULL", CanBeNull=false)]
		public string adrh_Adres
		{
			get
			{
				return this._adrh_Adres;
			}
    set
    {
			if ((this._adrh_Adres != value))
			{
				this.SendPropertyChanging();
				this._adrh_Adres = value;
				this.SendPropertyChanged("adrh_Adres");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Kod", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string adrh_Kod
		{
			get
			{
				return this._adrh_Kod;
			}
    set
    {
			if ((this._adrh_Kod != value))
			{
				this.SendPropertyChanging();
				this._adrh_Kod = value;
				this.SendPropertyChanged("adrh_Kod");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Miejscowosc", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string adrh_Miejscowosc
		{
			get
			{
				return this._adrh_Miejscowosc;
			}
    set
    {
			if ((this._adrh_Miejscowosc != value))
			{
				this.SendPropertyChanging();
				this._adrh_Miejscowosc = value;
				this.SendPropertyChanged("adrh_Miejscowosc");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_IdWojewodztwo", DbType="Int")]
		public System.Nullable<int> adrh_IdWojewodztwo
		{
			get
			{
				return this._adrh_IdWojewodztwo;
			}
    set
    {
			if ((this._adrh_IdWojewodztwo != value))
			{
				this.SendPropertyChanging();
				this._adrh_IdWojewodztwo = value;
				this.SendPropertyChanged("adrh_IdWojewodztwo");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_IdPanstwo", DbType="Int")]
		public System.Nullable<int> adrh_IdPanstwo
		{
			get
			{
				return this._adrh_IdPanstwo;
			}
    set
    {
			if ((this._adrh_IdPanstwo != value))
			{
				if (this._sl_Panstwo.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._adrh_IdPanstwo = value;
				this.SendPropertyChanged("adrh_IdPanstwo");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_NIP", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string adrh_NIP
		{
			get
			{
				return this._adrh_NIP;
			}
    set
    {
			if ((this._adrh_NIP != value))
			{
				this.SendPropertyChanging();
				this._adrh_NIP = value;
				this.SendPropertyChanged("adrh_NIP");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Poczta", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string adrh_Poczta
		{
			get
			{
				return this._adrh_Poczta;
			}
    set
    {
			if ((this._adrh_Poczta != value))
			{
				this.SendPropertyChanging();
				this._adrh_Poczta = value;
				this.SendPropertyChanged("adrh_Poczta");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Gmina", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string adrh_Gmina
		{
			get
			{
				return this._adrh_Gmina;
			}
    set
    {
			if ((this._adrh_Gmina != value))
			{
				this.SendPropertyChanging();
				this._adrh_Gmina = value;
				this.SendPropertyChanged("adrh_Gmina");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Powiat", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string adrh_Powiat
		{
			get
			{
				return this._adrh_Powiat;
			}
    set
    {
			if ((this._adrh_Powiat != value))
			{
				this.SendPropertyChanging();
				this._adrh_Powiat = value;
				this.SendPropertyChanged("adrh_Powiat");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Skrytka", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string adrh_Skrytka
		{
			get
			{
				return this._adrh_Skrytka;
			}
    set
    {
			if ((this._adrh_Skrytka != value))
			{
				this.SendPropertyChanging();
				this._adrh_Skrytka = value;
				this.SendPropertyChanged("adrh_Skrytka");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_Symbol", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string adrh_Symbol
		{
			get
			{
				return this._adrh_Symbol;
			}
    set
    {
			if ((this._adrh_Symbol != value))
			{
				this.SendPropertyChanging();
				this._adrh_Symbol = value;
				this.SendPropertyChanged("adrh_Symbol");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_IdGminy", DbType="Int")]
		public System.Nullable<int> adrh_IdGminy
		{
			get
			{
				return this._adrh_IdGminy;
			}
    set
    {
			if ((this._adrh_IdGminy != value))
			{
				this.SendPropertyChanging();
				this._adrh_IdGminy = value;
				this.SendPropertyChanged("adrh_IdGminy");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_IdWersja", DbType="Int")]
		public System.Nullable<int> adrh_IdWersja
		{
			get
			{
				return this._adrh_IdWersja;
			}
    set
    {
			if ((this._adrh_IdWersja != value))
			{
				this.SendPropertyChanging();
				this._adrh_IdWersja = value;
				this.SendPropertyChanged("adrh_IdWersja");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_IdZmienil", DbType="Int")]
		public System.Nullable<int> adrh_IdZmienil
		{
			get
			{
				return this._adrh_IdZmienil;
			}
    set
    {
			if ((this._adrh_IdZmienil != value))
			{
				this.SendPropertyChanging();
				this._adrh_IdZmienil = value;
				this.SendPropertyChanged("adrh_IdZmienil");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adrh_DataZmiany", DbType="DateTime")]
		public System.Nullable<System.DateTime> adrh_DataZmiany
		{
			get
			{
				return this._adrh_DataZmiany;
			}
    set
    {
			if ((this._adrh_DataZmiany != value))
			{
				this.SendPropertyChanging();
				this._adrh_DataZmiany = value;
				this.SendPropertyChanged("adrh_DataZmiany");
			}
		}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="adr_Historia_dok__Dokument", Storage="_dok__Dokuments", ThisKey="adrh_Id", OtherKey="dok_AdresDostawyAdreshId")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Panstwo_adr_Historia", Storage="_sl_Panstwo", ThisKey="adrh_IdPanstwo", OtherKey="pa_Id", IsForeignKey=true)]
		public sl_Panstwo sl_Panstwo
		{
			get
			{
				return this._sl_Panstwo.Entity;
			}
			set
			{
				sl_Panstwo previousValue = this._sl_Panstwo.Entity;
				if (((previousValue != value) 
							|| (this._sl_Panstwo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_Panstwo.Entity = null;
						previousValue.adr_Historias.Remove(this);
					}
					this._sl_Panstwo.Entity = value;
					if ((value != null))
					{
						value.adr_Historias.Add(this);
						this._adrh_IdPanstwo = value.pa_Id;
					}
					else
					{
						this._adrh_IdPanstwo = default(Nullable<int>);
					}
					this.SendPropertyChanged("sl_Panstwo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="adr__Ewid_adr_Historia", Storage="_adr__Ewid", ThisKey="adrh_IdAdresu", OtherKey="adr_Id", IsForeignKey=true)]
		public adr__Ewid adr__Ewid
		{
			get
			{
				return this._adr__Ewid.Entity;
			}
			set
			{
				adr__Ewid previousValue = this._adr__Ewid.Entity;
				if (((previousValue != value) 
							|| (this._adr__Ewid.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._adr__Ewid.Entity = null;
						previousValue.adr_Historias.Remove(this);
					}
					this._adr__Ewid.Entity = value;
					if ((value != null))
					{
						value.adr_Historias.Add(this);
						this._adrh_IdAdresu = value.adr_Id;
					}
					else
					{
						this._adrh_IdAdresu = default(int);
					}
					this.SendPropertyChanged("adr__Ewid");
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
			entity.adr_Historia = this;
		}
		
		private void detach_dok__Dokuments(dok__Dokument entity)
		{
			this.SendPropertyChanging();
			entity.adr_Historia = null;
		}
	}
}
#pragma warning restore 1591
