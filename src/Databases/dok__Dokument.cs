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

	/// <summary>
	/// The TableAttribute tells the DataContext which table an instance reads from and writes to.
	/// Each public property with a ColumnAttribute is one column of that table. The DataContext
	/// watches the two change interfaces so that it knows which instances to include in an update.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dok__Dokument")]
	public class dok__Dokument : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance, created once, is passed to every PropertyChanging handler. Its property
		/// name is empty, so a handler learns only that this object is about to change, not which
		/// member. The SuppressMessage attribute only silences a code-analysis rule about the
		/// static initializer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1803:AvoidCostlyCallsWherePossible", MessageId="0#")]
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The ColumnAttribute Storage settings point at these backing fields. When LINQ to SQL
		/// builds an object from a query result, it writes the fields directly rather than going
		/// through the setters. Loading a row therefore raises no change events and runs none of
		/// the foreign-key guards in the setters.
		/// </summary>
		private int _dok_Id;
		
		private int _dok_Typ;
		
		private int _dok_Podtyp;
		
		/// <summary>
		/// A null here means SQL NULL in the Int column. A null-to-null assignment through the
		/// setter counts as no change, while null to 0 does count.
		/// </summary>
		private System.Nullable<int> _dok_MagId;
		
		private System.Nullable<int> _dok_Nr;
		
		/// <summary>
		/// String fields start out null in a new object, even when their column is declared NOT
		/// NULL. The caller must give a value to every such column before the row is inserted.
		/// </summary>
		private string _dok_NrRoz;
		
		private string _dok_NrPelny;
		
		private string _dok_NrPelnyOryg;
		
		private System.Nullable<int> _dok_DoDokId;
		
		private string _dok_DoDokNrPelny;
		
		private System.Nullable<System.DateTime> _dok_DoDokDataWyst;
		
		private string _dok_MscWyst;
		
		/// <summary>
		/// Non-nullable DateTime fields start at DateTime's default value. That value lies before
		/// the earliest moment a SQL datetime column accepts, so dok_DataWyst and dok_DataMag need
		/// real values before an insert.
		/// </summary>
		private System.DateTime _dok_DataWyst;
		
		private System.DateTime _dok_DataMag;
		
		private System.Nullable<System.DateTime> _dok_DataOtrzym;
		
		private System.Nullable<int> _dok_PlatnikId;
		
		private System.Nullable<int> _dok_PlatnikAdreshId;
		
		private System.Nullable<int> _dok_OdbiorcaId;
		
		private System.Nullable<int> _dok_OdbiorcaAdreshId;
		
		private System.Nullable<int> _dok_PlatId;
		
		private System.Nullable<System.DateTime> _dok_PlatTermin;
		
		private string _dok_Wystawil;
		
		private string _dok_Odebral;
		
		private System.Nullable<int> _dok_PersonelId;
		
		private System.Nullable<int> _dok_CenyPoziom;
		
		private System.Nullable<int> _dok_CenyTyp;
		
		private System.Nullable<decimal> _dok_CenyKurs;
		
		/// <summary>
		/// Non-nullable decimal fields start at 0m. That already satisfies their Money NOT NULL
		/// columns, so a new object can be saved without setting them.
		/// </summary>
		private decimal _dok_CenyNarzut;
		
		private decimal _dok_RabatProc;
		
		private decimal _dok_WartUsNetto;
		
		private decimal _dok_WartUsBrutto;
		
		private decimal _dok_WartTwNetto;
		
		private decimal _dok_WartTwBrutto;
		
		private decimal _dok_WartOpZwr;
		
		private decimal _dok_WartOpWyd;
		
		private decimal _dok_WartMag;
		
		private decimal _dok_WartMagP;
		
		private decimal _dok_WartMagR;
		
		private decimal _dok_WartNetto;
		
		private decimal _dok_WartVat;
		
		private decimal _dok_WartBrutto;
		
		private System.Nullable<decimal> _dok_KwWartosc;
		
		private System.Nullable<decimal> _dok_KwGotowka;
		
		private System.Nullable<decimal> _dok_KwKarta;
		
		private System.Nullable<decimal> _dok_KwDoZaplaty;
		
		private System.Nullable<decimal> _dok_KwKredyt;
		
		private System.Nullable<decimal> _dok_KwReszta;
		
		private string _dok_Waluta;
		
		private decimal _dok_WalutaKurs;
		
		private string _dok_Uwagi;
		
		private System.Nullable<int> _dok_KatId;
		
		private string _dok_Tytul;
		
		private string _dok_Podtytul;
		
		private int _dok_Status;
		
		private int _dok_StatusKsieg;
		
		private int _dok_StatusFiskal;
		
		/// <summary>
		/// Bool fields start out false, which is written as 0 to their Bit NOT NULL columns unless
		/// the caller sets them.
		/// </summary>
		private bool _dok_StatusBlok;
		
		private bool _dok_JestTylkoDoOdczytu;
		
		private bool _dok_JestRuchMag;
		
		private bool _dok_JestZmianaDatyDokKas;
		
		private bool _dok_JestHOP;
		
		private bool _dok_JestVatNaEksport;
		
		private bool _dok_JestVatAuto;
		
		private int _dok_Algorytm;
		
		private System.Nullable<int> _dok_KartaId;
		
		private System.Nullable<int> _dok_KredytId;
		
		private int _dok_RodzajOperacjiVat;
		
		private System.Nullable<int> _dok_KodRodzajuTransakcji;
		
		private System.Nullable<int> _dok_StatusEx;
		
		private System.Nullable<int> _dok_ObiektGT;
		
		private bool _dok_Rozliczony;
		
		private System.Nullable<int> _dok_RejId;
		
		private System.Nullable<System.DateTime> _dok_TerminRealizacji;
		
		private int _dok_WalutaLiczbaJednostek;
		
		private System.Nullable<int> _dok_WalutaRodzajKursu;
		
		private System.Nullable<System.DateTime> _dok_WalutaDataKursu;
		
		private System.Nullable<int> _dok_WalutaIdBanku;
		
		private int _dok_CenyLiczbaJednostek;
		
		private System.Nullable<int> _dok_CenyRodzajKursu;
		
		private System.Nullable<System.DateTime> _dok_CenyDataKursu;
		
		private System.Nullable<int> _dok_CenyIdBanku;
		
		private System.Nullable<decimal> _dok_KwPrzelew;
		
		private System.Nullable<decimal> _dok_KwGotowkaPrzedplata;
		
		private System.Nullable<decimal> _dok_KwPrzelewPrzedplata;
		
		private System.Nullable<int> _dok_DefiniowalnyId;
		
		private System.Nullable<int> _dok_TransakcjaId;
		
		private string _dok_TransakcjaSymbol;
		
		private System.Nullable<System.DateTime> _dok_TransakcjaData;
		
		private System.Nullable<int> _dok_PodsumaVatFSzk;
		
		private System.Nullable<int> _dok_ZlecenieId;
		
		private bool _dok_NaliczajFundusze;
		
		private System.Nullable<bool> _dok_PrzetworzonoZKwZD;
		
		private System.Nullable<bool> _dok_VatMarza;
		
		private System.Nullable<int> _dok_DstNr;
		
		private string _dok_DstNrRoz;
		
		private string _dok_DstNrPelny;
		
		private System.Nullable<int> _dok_ObslugaDokDost;
		
		private System.Nullable<int> _dok_AkcyzaZwolnienieId;
		
		private int _dok_ProceduraMarzy;
		
		private bool _dok_FakturaUproszczona;
		
		private System.Nullable<System.DateTime> _dok_DataZakonczenia;
		
		private bool _dok_MetodaKasowa;
		
		private int _dok_TypNrIdentNabywcy;
		
		private string _dok_NrIdentNabywcy;
		
		private System.Nullable<int> _dok_AdresDostawyId;
		
		private System.Nullable<int> _dok_AdresDostawyAdreshId;
		
		private System.Nullable<int> _dok_VenderoId;
		
		private string _dok_VenderoSymbol;
		
		private System.Nullable<System.DateTime> _dok_VenderoData;
		
		private System.Nullable<int> _dok_SelloId;
		
		private string _dok_SelloSymbol;
		
		private System.Nullable<System.DateTime> _dok_SelloData;
		
		/// <summary>
		/// This collection holds the shipment rows whose IdSubiektDocument equals this document's
		/// dok_Id. The constructor creates it once, and the property setter only replaces its
		/// contents, so the same instance lives as long as the object.
		/// </summary>
		private EntitySet<subiekt_dhla_Shipment> _subiekt_dhla_Shipments;
		
		/// <summary>
		/// This collection holds the dok_Pozycja rows whose ob_DokHanId equals dok_Id. It is
		/// created with attach and detach callbacks that set each item's dok__Dokument
		/// back-reference.
		/// </summary>
		private EntitySet<dok_Pozycja> _dok_Pozycjas;
		
		/// <summary>
		/// Each EntityRef starts empty, and its HasLoadedOrAssignedValue reports false until a
		/// related entity is loaded or assigned. The matching key-column setter checks that flag
		/// before it allows a direct change to the key.
		/// </summary>
		private EntityRef<sl_Kategoria> _sl_Kategoria;
		
		private EntityRef<adr_Historia> _adr_Historia;
		
		private EntityRef<kh__Kontrahent> _kh__Kontrahent_Odbiorca;
		
		/// <summary>
		/// The constructor wires both child collections to their callbacks and leaves the three
		/// parent references empty. It does not set any column fields, so every column keeps its
		/// type's default until it is assigned.
		/// </summary>
		public dok__Dokument()
		{
			// From here on, adding a shipment to this set runs attach_subiekt_dhla_Shipments, and
			// removing one runs detach_subiekt_dhla_Shipments. The child's back-reference is
			// updated without the caller having to do it.
			this._subiekt_dhla_Shipments = new EntitySet<subiekt_dhla_Shipment>(new Action<subiekt_dhla_Shipment>(this.attach_subiekt_dhla_Shipments), new Action<subiekt_dhla_Shipment>(this.detach_subiekt_dhla_Shipments));
			this._dok_Pozycjas = new EntitySet<dok_Pozycja>(new Action<dok_Pozycja>(this.attach_dok_Pozycjas), new Action<dok_Pozycja>(this.detach_dok_Pozycjas));
			// default(EntityRef) holds no entity and has no loaded or assigned value. Because of
			// this, dok_KatId, dok_AdresDostawyAdreshId and dok_OdbiorcaId can be set directly on
			// a fresh object.
			this._sl_Kategoria = default(EntityRef<sl_Kategoria>);
			this._adr_Historia = default(EntityRef<adr_Historia>);
			this._kh__Kontrahent_Odbiorca = default(EntityRef<kh__Kontrahent>);
		}
		
		/// <summary>
		/// dok_Id is the primary key and is not marked as generated by the database, so the caller
		/// supplies it for an insert. Both child associations join on it. LINQ to SQL refuses a
		/// change to an identity member of an object it is already tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int dok_Id
		{
			get
			{
				return this._dok_Id;
			}
			set
			{
				// The comparison stops an assignment of the current value from raising events.
				// Without it, the object would be marked as modified and could end up in an UPDATE
				// even though nothing changed.
				if ((this._dok_Id != value))
				{
					// The changing notification has to come before the field write. The change
					// tracker uses it to take a copy of the object's original values, and raising
					// it after the write would record the new value as the original.
					this.SendPropertyChanging();
					this._dok_Id = value;
					// The string passed here must match the property's name exactly, because bound
					// handlers look up the property by this name.
					this.SendPropertyChanged("dok_Id");
				}
			}
		}
		
		/// <summary>
		/// An Int NOT NULL column maps to a plain int, so a new object holds 0 here until the
		/// caller sets it. Setting 0 on such an object raises no events, because the comparison
		/// sees no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Typ", DbType="Int NOT NULL")]
		public int dok_Typ
		{
			get
			{
				return this._dok_Typ;
			}
			set
			{
				if ((this._dok_Typ != value))
				{
					this.SendPropertyChanging();
					this._dok_Typ = value;
					this.SendPropertyChanged("dok_Typ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Podtyp", DbType="Int NOT NULL")]
		public int dok_Podtyp
		{
			get
			{
				return this._dok_Podtyp;
			}
			set
			{
				if ((this._dok_Podtyp != value))
				{
					this.SendPropertyChanging();
					this._dok_Podtyp = value;
					this.SendPropertyChanged("dok_Podtyp");
				}
			}
		}
		
		/// <summary>
		/// An Int column that allows NULL maps to Nullable&lt;int&gt;. The setter accepts null and
		/// passes it on as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_MagId", DbType="Int")]
		public System.Nullable<int> dok_MagId
		{
			get
			{
				return this._dok_MagId;
			}
			set
			{
				// On Nullable<int>, != is the lifted operator. null != null is false, so no event
				// is raised. null != 3 and 3 != 4 are true, so the value is stored and both events
				// are raised.
				if ((this._dok_MagId != value))
				{
					this.SendPropertyChanging();
					this._dok_MagId = value;
					this.SendPropertyChanged("dok_MagId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Nr", DbType="Int")]
		public System.Nullable<int> dok_Nr
		{
			get
			{
				return this._dok_Nr;
			}
			set
			{
				if ((this._dok_Nr != value))
				{
					this.SendPropertyChanging();
					this._dok_Nr = value;
					this.SendPropertyChanged("dok_Nr");
				}
			}
		}
		
		/// <summary>
		/// In SQL Server, Char(3) is fixed-width, so a shorter value comes back padded with spaces.
		/// For example, "AB" is stored and read back as "AB ".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_NrRoz", DbType="Char(3)")]
		public string dok_NrRoz
		{
			get
			{
				return this._dok_NrRoz;
			}
			set
			{
				// String != compares content ordinally and is case-sensitive. Setting "AB" on an
				// object that loaded "AB " therefore counts as a change, and so does changing "ab"
				// to "AB".
				if ((this._dok_NrRoz != value))
				{
					this.SendPropertyChanging();
					this._dok_NrRoz = value;
					this.SendPropertyChanged("dok_NrRoz");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes LINQ to SQL treat null as invalid for this VarChar(30) NOT NULL
		/// column. The setter still accepts null, so the problem only shows up when the changes are
		/// saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_NrPelny", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string dok_NrPelny
		{
			get
			{
				return this._dok_NrPelny;
			}
			set
			{
				if ((this._dok_NrPelny != value))
				{
					this.SendPropertyChanging();
					this._dok_NrPelny = value;
					this.SendPropertyChanged("dok_NrPelny");
				}
			}
		}
		
		/// <summary>
		/// This column has the same VarChar(30) NOT NULL mapping as dok_NrPelny. The setter does
		/// not copy one value into the other, so each must be set on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_NrPelnyOryg", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string dok_NrPelnyOryg
		{
			get
			{
				return this._dok_NrPelnyOryg;
			}
			set
			{
				if ((this._dok_NrPelnyOryg != value))
				{
					this.SendPropertyChanging();
					this._dok_NrPelnyOryg = value;
					this.SendPropertyChanged("dok_NrPelnyOryg");
				}
			}
		}
		
		/// <summary>
		/// This nullable Int column has no association in this class, so its setter has no
		/// foreign-key guard and changes the value immediately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DoDokId", DbType="Int")]
		public System.Nullable<int> dok_DoDokId
		{
			get
			{
				return this._dok_DoDokId;
			}
			set
			{
				if ((this._dok_DoDokId != value))
				{
					this.SendPropertyChanging();
					this._dok_DoDokId = value;
					this.SendPropertyChanged("dok_DoDokId");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, even though dok_DoDokId beside it allows NULL. A row with no
		/// dok_DoDokId still needs a non-null string here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DoDokNrPelny", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string dok_DoDokNrPelny
		{
			get
			{
				return this._dok_DoDokNrPelny;
			}
			set
			{
				if ((this._dok_DoDokNrPelny != value))
				{
					this.SendPropertyChanging();
					this._dok_DoDokNrPelny = value;
					this.SendPropertyChanged("dok_DoDokNrPelny");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime maps to a datetime column that allows NULL. A stored value is
		/// rounded to SQL datetime's precision of roughly three milliseconds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DoDokDataWyst", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_DoDokDataWyst
		{
			get
			{
				return this._dok_DoDokDataWyst;
			}
			set
			{
				if ((this._dok_DoDokDataWyst != value))
				{
					this.SendPropertyChanging();
					this._dok_DoDokDataWyst = value;
					this.SendPropertyChanged("dok_DoDokDataWyst");
				}
			}
		}
		
		/// <summary>
		/// Nothing in the setter checks length. Only the VarChar(40) column limits what the
		/// database accepts when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_MscWyst", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string dok_MscWyst
		{
			get
			{
				return this._dok_MscWyst;
			}
			set
			{
				if ((this._dok_MscWyst != value))
				{
					this.SendPropertyChanging();
					this._dok_MscWyst = value;
					this.SendPropertyChanged("dok_MscWyst");
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL means this property is always sent with a value. The caller has to
		/// replace the default before an insert, because the default is out of range for SQL
		/// datetime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DataWyst", DbType="DateTime NOT NULL")]
		public System.DateTime dok_DataWyst
		{
			get
			{
				return this._dok_DataWyst;
			}
			set
			{
				// DateTime != compares ticks, so two values a fraction of a millisecond apart
				// count as different. After a value is saved and reloaded with datetime's
				// rounding, assigning the original value again can count as a change.
				if ((this._dok_DataWyst != value))
				{
					this.SendPropertyChanging();
					this._dok_DataWyst = value;
					this.SendPropertyChanged("dok_DataWyst");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DataMag", DbType="DateTime NOT NULL")]
		public System.DateTime dok_DataMag
		{
			get
			{
				return this._dok_DataMag;
			}
			set
			{
				if ((this._dok_DataMag != value))
				{
					this.SendPropertyChanging();
					this._dok_DataMag = value;
					this.SendPropertyChanged("dok_DataMag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DataOtrzym", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_DataOtrzym
		{
			get
			{
				return this._dok_DataOtrzym;
			}
			set
			{
				if ((this._dok_DataOtrzym != value))
				{
					this.SendPropertyChanging();
					this._dok_DataOtrzym = value;
					this.SendPropertyChanged("dok_DataOtrzym");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_PlatnikId", DbType="Int")]
		public System.Nullable<int> dok_PlatnikId
		{
			get
			{
				return this._dok_PlatnikId;
			}
			set
			{
				if ((this._dok_PlatnikId != value))
				{
					this.SendPropertyChanging();
					this._dok_PlatnikId = value;
					this.SendPropertyChanged("dok_PlatnikId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_PlatnikAdreshId", DbType="Int")]
		public System.Nullable<int> dok_PlatnikAdreshId
		{
			get
			{
				return this._dok_PlatnikAdreshId;
			}
			set
			{
				if ((this._dok_PlatnikAdreshId != value))
				{
					this.SendPropertyChanging();
					this._dok_PlatnikAdreshId = value;
					this.SendPropertyChanged("dok_PlatnikAdreshId");
				}
			}
		}
		
		/// <summary>
		/// dok_OdbiorcaId is the key for the kh__Kontrahent_Odbiorca reference, which joins on
		/// kh_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_OdbiorcaId", DbType="Int")]
		public System.Nullable<int> dok_OdbiorcaId
		{
			get
			{
				return this._dok_OdbiorcaId;
			}
			set
			{
				if ((this._dok_OdbiorcaId != value))
				{
					// Once the reference has loaded or been given a kh__Kontrahent, changing the
					// id directly would leave the id and the entity pointing at different rows.
					// The setter throws instead. To switch recipients at that point, assign
					// kh__Kontrahent_Odbiorca.
					if (this._kh__Kontrahent_Odbiorca.HasLoadedOrAssignedValue)
					{
						// The guard runs only when the value actually differs, so writing back the
						// same id never throws.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dok_OdbiorcaId = value;
					this.SendPropertyChanged("dok_OdbiorcaId");
				}
			}
		}
		
		/// <summary>
		/// No association in this class uses this column, so unlike dok_OdbiorcaId it can be
		/// changed at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_OdbiorcaAdreshId", DbType="Int")]
		public System.Nullable<int> dok_OdbiorcaAdreshId
		{
			get
			{
				return this._dok_OdbiorcaAdreshId;
			}
			set
			{
				if ((this._dok_OdbiorcaAdreshId != value))
				{
					this.SendPropertyChanging();
					this._dok_OdbiorcaAdreshId = value;
					this.SendPropertyChanged("dok_OdbiorcaAdreshId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_PlatId", DbType="Int")]
		public System.Nullable<int> dok_PlatId
		{
			get
			{
				return this._dok_PlatId;
			}
			set
			{
				if ((this._dok_PlatId != value))
				{
					this.SendPropertyChanging();
					this._dok_PlatId = value;
					this.SendPropertyChanged("dok_PlatId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_PlatTermin", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_PlatTermin
		{
			get
			{
				return this._dok_PlatTermin;
			}
			set
			{
				if ((this._dok_PlatTermin != value))
				{
					this.SendPropertyChanging();
					this._dok_PlatTermin = value;
					this.SendPropertyChanged("dok_PlatTermin");
				}
			}
		}
		
		/// <summary>
		/// This is another VarChar(40) NOT NULL string that starts out null on a new object and has
		/// to be filled in before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Wystawil", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string dok_Wystawil
		{
			get
			{
				return this._dok_Wystawil;
			}
			set
			{
				if ((this._dok_Wystawil != value))
				{
					this.SendPropertyChanging();
					this._dok_Wystawil = value;
					this.SendPropertyChanged("dok_Wystawil");
				}
			}
		}
		
		/// <summary>
		/// This column has the same mapping and the same rule as dok_Wystawil: it must be non-null,
		/// and the database enforces its 40-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Odebral", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string dok_Odebral
		{
			get
			{
				return this._dok_Odebral;
			}
			set
			{
				if ((this._dok_Odebral != value))
				{
					this.SendPropertyChanging();
					this._dok_Odebral = value;
					this.SendPropertyChanged("dok_Odebral");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_PersonelId", DbType="Int")]
		public System.Nullable<int> dok_PersonelId
		{
			get
			{
				return this._dok_PersonelId;
			}
			set
			{
				if ((this._dok_PersonelId != value))
				{
					this.SendPropertyChanging();
					this._dok_PersonelId = value;
					this.SendPropertyChanged("dok_PersonelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_CenyPoziom", DbType="Int")]
		public System.Nullable<int> dok_CenyPoziom
		{
			get
			{
				return this._dok_CenyPoziom;
			}
			set
			{
				if ((this._dok_CenyPoziom != value))
				{
					this.SendPropertyChanging();
					this._dok_CenyPoziom = value;
					this.SendPropertyChanged("dok_CenyPoziom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_CenyTyp", DbType="Int")]
		public System.Nullable<int> dok_CenyTyp
		{
			get
			{
				return this._dok_CenyTyp;
			}
			set
			{
				if ((this._dok_CenyTyp != value))
				{
					this.SendPropertyChanging();
					this._dok_CenyTyp = value;
					this.SendPropertyChanged("dok_CenyTyp");
				}
			}
		}
		
		/// <summary>
		/// The Money column allows NULL, so this property is Nullable&lt;decimal&gt;. SQL money
		/// keeps four decimal places, so 1.23456m does not survive a save and reload unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_CenyKurs", DbType="Money")]
		public System.Nullable<decimal> dok_CenyKurs
		{
			get
			{
				return this._dok_CenyKurs;
			}
			set
			{
				if ((this._dok_CenyKurs != value))
				{
					this.SendPropertyChanging();
					this._dok_CenyKurs = value;
					this.SendPropertyChanged("dok_CenyKurs");
				}
			}
		}
		
		/// <summary>
		/// Money NOT NULL maps to a plain decimal that starts at 0m. The money type ranges to about
		/// plus or minus 922 trillion, and a larger value is rejected by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_CenyNarzut", DbType="Money NOT NULL")]
		public decimal dok_CenyNarzut
		{
			get
			{
				return this._dok_CenyNarzut;
			}
			set
			{
				// decimal != compares numeric value, not scale. Setting 2.50m over 2.5m raises no
				// events, so only a different amount is treated as a change.
				if ((this._dok_CenyNarzut != value))
				{
					this.SendPropertyChanging();
					this._dok_CenyNarzut = value;
					this.SendPropertyChanged("dok_CenyNarzut");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_RabatProc", DbType="Money NOT NULL")]
		public decimal dok_RabatProc
		{
			get
			{
				return this._dok_RabatProc;
			}
			set
			{
				if ((this._dok_RabatProc != value))
				{
					this.SendPropertyChanging();
					this._dok_RabatProc = value;
					this.SendPropertyChanged("dok_RabatProc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartUsNetto", DbType="Money NOT NULL")]
		public decimal dok_WartUsNetto
		{
			get
			{
				return this._dok_WartUsNetto;
			}
			set
			{
				if ((this._dok_WartUsNetto != value))
				{
					this.SendPropertyChanging();
					this._dok_WartUsNetto = value;
					this.SendPropertyChanged("dok_WartUsNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartUsBrutto", DbType="Money NOT NULL")]
		public decimal dok_WartUsBrutto
		{
			get
			{
				return this._dok_WartUsBrutto;
			}
			set
			{
				if ((this._dok_WartUsBrutto != value))
				{
					this.SendPropertyChanging();
					this._dok_WartUsBrutto = value;
					this.SendPropertyChanged("dok_WartUsBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartTwNetto", DbType="Money NOT NULL")]
		public decimal dok_WartTwNetto
		{
			get
			{
				return this._dok_WartTwNetto;
			}
			set
			{
				if ((this._dok_WartTwNetto != value))
				{
					this.SendPropertyChanging();
					this._dok_WartTwNetto = value;
					this.SendPropertyChanged("dok_WartTwNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartTwBrutto", DbType="Money NOT NULL")]
		public decimal dok_WartTwBrutto
		{
			get
			{
				return this._dok_WartTwBrutto;
			}
			set
			{
				if ((this._dok_WartTwBrutto != value))
				{
					this.SendPropertyChanging();
					this._dok_WartTwBrutto = value;
					this.SendPropertyChanged("dok_WartTwBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartOpZwr", DbType="Money NOT NULL")]
		public decimal dok_WartOpZwr
		{
			get
			{
				return this._dok_WartOpZwr;
			}
			set
			{
				if ((this._dok_WartOpZwr != value))
				{
					this.SendPropertyChanging();
					this._dok_WartOpZwr = value;
					this.SendPropertyChanged("dok_WartOpZwr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartOpWyd", DbType="Money NOT NULL")]
		public decimal dok_WartOpWyd
		{
			get
			{
				return this._dok_WartOpWyd;
			}
			set
			{
				if ((this._dok_WartOpWyd != value))
				{
					this.SendPropertyChanging();
					this._dok_WartOpWyd = value;
					this.SendPropertyChanged("dok_WartOpWyd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartMag", DbType="Money NOT NULL")]
		public decimal dok_WartMag
		{
			get
			{
				return this._dok_WartMag;
			}
			set
			{
				if ((this._dok_WartMag != value))
				{
					this.SendPropertyChanging();
					this._dok_WartMag = value;
					this.SendPropertyChanged("dok_WartMag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartMagP", DbType="Money NOT NULL")]
		public decimal dok_WartMagP
		{
			get
			{
				return this._dok_WartMagP;
			}
			set
			{
				if ((this._dok_WartMagP != value))
				{
					this.SendPropertyChanging();
					this._dok_WartMagP = value;
					this.SendPropertyChanged("dok_WartMagP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartMagR", DbType="Money NOT NULL")]
		public decimal dok_WartMagR
		{
			get
			{
				return this._dok_WartMagR;
			}
			set
			{
				if ((this._dok_WartMagR != value))
				{
					this.SendPropertyChanging();
					this._dok_WartMagR = value;
					this.SendPropertyChanged("dok_WartMagR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartNetto", DbType="Money NOT NULL")]
		public decimal dok_WartNetto
		{
			get
			{
				return this._dok_WartNetto;
			}
			set
			{
				if ((this._dok_WartNetto != value))
				{
					this.SendPropertyChanging();
					this._dok_WartNetto = value;
					this.SendPropertyChanged("dok_WartNetto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartVat", DbType="Money NOT NULL")]
		public decimal dok_WartVat
		{
			get
			{
				return this._dok_WartVat;
			}
			set
			{
				if ((this._dok_WartVat != value))
				{
					this.SendPropertyChanging();
					this._dok_WartVat = value;
					this.SendPropertyChanged("dok_WartVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WartBrutto", DbType="Money NOT NULL")]
		public decimal dok_WartBrutto
		{
			get
			{
				return this._dok_WartBrutto;
			}
			set
			{
				if ((this._dok_WartBrutto != value))
				{
					this.SendPropertyChanging();
					this._dok_WartBrutto = value;
					this.SendPropertyChanged("dok_WartBrutto");
				}
			}
		}
		
		/// <summary>
		/// The nullable Money properties from here through dok_KwReszta are stored independently.
		/// This class does not compute any one of them from the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KwWartosc", DbType="Money")]
		public System.Nullable<decimal> dok_KwWartosc
		{
			get
			{
				return this._dok_KwWartosc;
			}
			set
			{
				// With Nullable<decimal>, going from null to 0m is a change and raises events,
				// while going from 0m to 0.00m is not.
				if ((this._dok_KwWartosc != value))
				{
					this.SendPropertyChanging();
					this._dok_KwWartosc = value;
					this.SendPropertyChanged("dok_KwWartosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KwGotowka", DbType="Money")]
		public System.Nullable<decimal> dok_KwGotowka
		{
			get
			{
				return this._dok_KwGotowka;
			}
			set
			{
				if ((this._dok_KwGotowka != value))
				{
					this.SendPropertyChanging();
					this._dok_KwGotowka = value;
					this.SendPropertyChanged("dok_KwGotowka");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KwKarta", DbType="Money")]
		public System.Nullable<decimal> dok_KwKarta
		{
			get
			{
				return this._dok_KwKarta;
			}
			set
			{
				if ((this._dok_KwKarta != value))
				{
					this.SendPropertyChanging();
					this._dok_KwKarta = value;
					this.SendPropertyChanged("dok_KwKarta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KwDoZaplaty", DbType="Money")]
		public System.Nullable<decimal> dok_KwDoZaplaty
		{
			get
			{
				return this._dok_KwDoZaplaty;
			}
			set
			{
				if ((this._dok_KwDoZaplaty != value))
				{
					this.SendPropertyChanging();
					this._dok_KwDoZaplaty = value;
					this.SendPropertyChanged("dok_KwDoZaplaty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KwKredyt", DbType="Money")]
		public System.Nullable<decimal> dok_KwKredyt
		{
			get
			{
				return this._dok_KwKredyt;
			}
			set
			{
				if ((this._dok_KwKredyt != value))
				{
					this.SendPropertyChanging();
					this._dok_KwKredyt = value;
					this.SendPropertyChanged("dok_KwKredyt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KwReszta", DbType="Money")]
		public System.Nullable<decimal> dok_KwReszta
		{
			get
			{
				return this._dok_KwReszta;
			}
			set
			{
				if ((this._dok_KwReszta != value))
				{
					this.SendPropertyChanging();
					this._dok_KwReszta = value;
					this.SendPropertyChanged("dok_KwReszta");
				}
			}
		}
		
		/// <summary>
		/// This Char(3) column allows NULL, and a value shorter than three characters comes back
		/// padded with spaces, the same way as dok_NrRoz.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Waluta", DbType="Char(3)")]
		public string dok_Waluta
		{
			get
			{
				return this._dok_Waluta;
			}
			set
			{
				if ((this._dok_Waluta != value))
				{
					this.SendPropertyChanging();
					this._dok_Waluta = value;
					this.SendPropertyChanged("dok_Waluta");
				}
			}
		}
		
		/// <summary>
		/// The value is kept to money's four decimal places. For example, 4.12345m comes back as a
		/// four-place value after a save, so comparing it with the pre-save value in code can show
		/// a difference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WalutaKurs", DbType="Money NOT NULL")]
		public decimal dok_WalutaKurs
		{
			get
			{
				return this._dok_WalutaKurs;
			}
			set
			{
				if ((this._dok_WalutaKurs != value))
				{
					this.SendPropertyChanging();
					this._dok_WalutaKurs = value;
					this.SendPropertyChanged("dok_WalutaKurs");
				}
			}
		}
		
		/// <summary>
		/// At 500 characters this is the widest VarChar column in the class. It is NOT NULL, so a
		/// new object needs a non-null string here before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Uwagi", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string dok_Uwagi
		{
			get
			{
				return this._dok_Uwagi;
			}
			set
			{
				if ((this._dok_Uwagi != value))
				{
					this.SendPropertyChanging();
					this._dok_Uwagi = value;
					this.SendPropertyChanged("dok_Uwagi");
				}
			}
		}
		
		/// <summary>
		/// dok_KatId holds the key for the Kategoria reference, which joins on kat_Id in
		/// sl_Kategoria.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KatId", DbType="Int")]
		public System.Nullable<int> dok_KatId
		{
			get
			{
				return this._dok_KatId;
			}
			set
			{
				if ((this._dok_KatId != value))
				{
					// The setter throws if a category has been loaded or assigned. Once the
					// reference has a value, change the category through Kategoria, which also
					// updates this field.
					if (this._sl_Kategoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dok_KatId = value;
					this.SendPropertyChanged("dok_KatId");
				}
			}
		}
		
		/// <summary>
		/// This is VarChar(50) NOT NULL. The length is checked only by the database on save, and
		/// null is rejected there because of CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Tytul", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string dok_Tytul
		{
			get
			{
				return this._dok_Tytul;
			}
			set
			{
				if ((this._dok_Tytul != value))
				{
					this.SendPropertyChanging();
					this._dok_Tytul = value;
					this.SendPropertyChanged("dok_Tytul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Podtytul", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string dok_Podtytul
		{
			get
			{
				return this._dok_Podtytul;
			}
			set
			{
				if ((this._dok_Podtytul != value))
				{
					this.SendPropertyChanging();
					this._dok_Podtytul = value;
					this.SendPropertyChanged("dok_Podtytul");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL columns like this start at 0 on a new object. A 0 is saved unless the
		/// caller sets a different value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Status", DbType="Int NOT NULL")]
		public int dok_Status
		{
			get
			{
				return this._dok_Status;
			}
			set
			{
				if ((this._dok_Status != value))
				{
					this.SendPropertyChanging();
					this._dok_Status = value;
					this.SendPropertyChanged("dok_Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_StatusKsieg", DbType="Int NOT NULL")]
		public int dok_StatusKsieg
		{
			get
			{
				return this._dok_StatusKsieg;
			}
			set
			{
				if ((this._dok_StatusKsieg != value))
				{
					this.SendPropertyChanging();
					this._dok_StatusKsieg = value;
					this.SendPropertyChanged("dok_StatusKsieg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_StatusFiskal", DbType="Int NOT NULL")]
		public int dok_StatusFiskal
		{
			get
			{
				return this._dok_StatusFiskal;
			}
			set
			{
				if ((this._dok_StatusFiskal != value))
				{
					this.SendPropertyChanging();
					this._dok_StatusFiskal = value;
					this.SendPropertyChanged("dok_StatusFiskal");
				}
			}
		}
		
		/// <summary>
		/// A Bit NOT NULL column maps to a bool with no null state. Assigning false to a new object
		/// raises no events, because the field already holds false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_StatusBlok", DbType="Bit NOT NULL")]
		public bool dok_StatusBlok
		{
			get
			{
				return this._dok_StatusBlok;
			}
			set
			{
				if ((this._dok_StatusBlok != value))
				{
					this.SendPropertyChanging();
					this._dok_StatusBlok = value;
					this.SendPropertyChanged("dok_StatusBlok");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_JestTylkoDoOdczytu", DbType="Bit NOT NULL")]
		public bool dok_JestTylkoDoOdczytu
		{
			get
			{
				return this._dok_JestTylkoDoOdczytu;
			}
			set
			{
				if ((this._dok_JestTylkoDoOdczytu != value))
				{
					this.SendPropertyChanging();
					this._dok_JestTylkoDoOdczytu = value;
					this.SendPropertyChanged("dok_JestTylkoDoOdczytu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_JestRuchMag", DbType="Bit NOT NULL")]
		public bool dok_JestRuchMag
		{
			get
			{
				return this._dok_JestRuchMag;
			}
			set
			{
				if ((this._dok_JestRuchMag != value))
				{
					this.SendPropertyChanging();
					this._dok_JestRuchMag = value;
					this.SendPropertyChanged("dok_JestRuchMag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_JestZmianaDatyDokKas", DbType="Bit NOT NULL")]
		public bool dok_JestZmianaDatyDokKas
		{
			get
			{
				return this._dok_JestZmianaDatyDokKas;
			}
			set
			{
				if ((this._dok_JestZmianaDatyDokKas != value))
				{
					this.SendPropertyChanging();
					this._dok_JestZmianaDatyDokKas = value;
					this.SendPropertyChanged("dok_JestZmianaDatyDokKas");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_JestHOP", DbType="Bit NOT NULL")]
		public bool dok_JestHOP
		{
			get
			{
				return this._dok_JestHOP;
			}
			set
			{
				if ((this._dok_JestHOP != value))
				{
					this.SendPropertyChanging();
					this._dok_JestHOP = value;
					this.SendPropertyChanged("dok_JestHOP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_JestVatNaEksport", DbType="Bit NOT NULL")]
		public bool dok_JestVatNaEksport
		{
			get
			{
				return this._dok_JestVatNaEksport;
			}
			set
			{
				if ((this._dok_JestVatNaEksport != value))
				{
					this.SendPropertyChanging();
					this._dok_JestVatNaEksport = value;
					this.SendPropertyChanged("dok_JestVatNaEksport");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_JestVatAuto", DbType="Bit NOT NULL")]
		public bool dok_JestVatAuto
		{
			get
			{
				return this._dok_JestVatAuto;
			}
			set
			{
				if ((this._dok_JestVatAuto != value))
				{
					this.SendPropertyChanging();
					this._dok_JestVatAuto = value;
					this.SendPropertyChanged("dok_JestVatAuto");
				}
			}
		}
		
		/// <summary>
		/// This is another Int NOT NULL column. The class stores whatever integer it is given and
		/// does not limit the values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Algorytm", DbType="Int NOT NULL")]
		public int dok_Algorytm
		{
			get
			{
				return this._dok_Algorytm;
			}
			set
			{
				if ((this._dok_Algorytm != value))
				{
					this.SendPropertyChanging();
					this._dok_Algorytm = value;
					this.SendPropertyChanged("dok_Algorytm");
				}
			}
		}
		
		/// <summary>
		/// This nullable Int has no EntityRef in this class, so it is a plain value with no guard
		/// and no linked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KartaId", DbType="Int")]
		public System.Nullable<int> dok_KartaId
		{
			get
			{
				return this._dok_KartaId;
			}
			set
			{
				if ((this._dok_KartaId != value))
				{
					this.SendPropertyChanging();
					this._dok_KartaId = value;
					this.SendPropertyChanged("dok_KartaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KredytId", DbType="Int")]
		public System.Nullable<int> dok_KredytId
		{
			get
			{
				return this._dok_KredytId;
			}
			set
			{
				if ((this._dok_KredytId != value))
				{
					this.SendPropertyChanging();
					this._dok_KredytId = value;
					this.SendPropertyChanged("dok_KredytId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_RodzajOperacjiVat", DbType="Int NOT NULL")]
		public int dok_RodzajOperacjiVat
		{
			get
			{
				return this._dok_RodzajOperacjiVat;
			}
			set
			{
				if ((this._dok_RodzajOperacjiVat != value))
				{
					this.SendPropertyChanging();
					this._dok_RodzajOperacjiVat = value;
					this.SendPropertyChanged("dok_RodzajOperacjiVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KodRodzajuTransakcji", DbType="Int")]
		public System.Nullable<int> dok_KodRodzajuTransakcji
		{
			get
			{
				return this._dok_KodRodzajuTransakcji;
			}
			set
			{
				if ((this._dok_KodRodzajuTransakcji != value))
				{
					this.SendPropertyChanging();
					this._dok_KodRodzajuTransakcji = value;
					this.SendPropertyChanged("dok_KodRodzajuTransakcji");
				}
			}
		}
		
		/// <summary>
		/// This is a nullable Int with no association and no guard, and its setter follows the same
		/// compare, notify, store and notify steps as the rest.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_StatusEx", DbType="Int")]
		public System.Nullable<int> dok_StatusEx
		{
			get
			{
				return this._dok_StatusEx;
			}
			set
			{
				if ((this._dok_StatusEx != value))
				{
					this.SendPropertyChanging();
					this._dok_StatusEx = value;
					this.SendPropertyChanged("dok_StatusEx");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_ObiektGT", DbType="Int")]
		public System.Nullable<int> dok_ObiektGT
		{
			get
			{
				return this._dok_ObiektGT;
			}
			set
			{
				if ((this._dok_ObiektGT != value))
				{
					this.SendPropertyChanging();
					this._dok_ObiektGT = value;
					this.SendPropertyChanged("dok_ObiektGT");
				}
			}
		}
		
		/// <summary>
		/// This Bit NOT NULL flag is stored as is. No other property in this class reads it or sets
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_Rozliczony", DbType="Bit NOT NULL")]
		public bool dok_Rozliczony
		{
			get
			{
				return this._dok_Rozliczony;
			}
			set
			{
				if ((this._dok_Rozliczony != value))
				{
					this.SendPropertyChanging();
					this._dok_Rozliczony = value;
					this.SendPropertyChanged("dok_Rozliczony");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_RejId", DbType="Int")]
		public System.Nullable<int> dok_RejId
		{
			get
			{
				return this._dok_RejId;
			}
			set
			{
				if ((this._dok_RejId != value))
				{
					this.SendPropertyChanging();
					this._dok_RejId = value;
					this.SendPropertyChanged("dok_RejId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_TerminRealizacji", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_TerminRealizacji
		{
			get
			{
				return this._dok_TerminRealizacji;
			}
			set
			{
				if ((this._dok_TerminRealizacji != value))
				{
					this.SendPropertyChanging();
					this._dok_TerminRealizacji = value;
					this.SendPropertyChanged("dok_TerminRealizacji");
				}
			}
		}
		
		/// <summary>
		/// The column is Int NOT NULL and starts at 0 on a new object. Nothing here replaces that 0
		/// with another default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WalutaLiczbaJednostek", DbType="Int NOT NULL")]
		public int dok_WalutaLiczbaJednostek
		{
			get
			{
				return this._dok_WalutaLiczbaJednostek;
			}
			set
			{
				if ((this._dok_WalutaLiczbaJednostek != value))
				{
					this.SendPropertyChanging();
					this._dok_WalutaLiczbaJednostek = value;
					this.SendPropertyChanged("dok_WalutaLiczbaJednostek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WalutaRodzajKursu", DbType="Int")]
		public System.Nullable<int> dok_WalutaRodzajKursu
		{
			get
			{
				return this._dok_WalutaRodzajKursu;
			}
			set
			{
				if ((this._dok_WalutaRodzajKursu != value))
				{
					this.SendPropertyChanging();
					this._dok_WalutaRodzajKursu = value;
					this.SendPropertyChanged("dok_WalutaRodzajKursu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WalutaDataKursu", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_WalutaDataKursu
		{
			get
			{
				return this._dok_WalutaDataKursu;
			}
			set
			{
				if ((this._dok_WalutaDataKursu != value))
				{
					this.SendPropertyChanging();
					this._dok_WalutaDataKursu = value;
					this.SendPropertyChanged("dok_WalutaDataKursu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_WalutaIdBanku", DbType="Int")]
		public System.Nullable<int> dok_WalutaIdBanku
		{
			get
			{
				return this._dok_WalutaIdBanku;
			}
			set
			{
				if ((this._dok_WalutaIdBanku != value))
				{
					this.SendPropertyChanging();
					this._dok_WalutaIdBanku = value;
					this.SendPropertyChanged("dok_WalutaIdBanku");
				}
			}
		}
		
		/// <summary>
		/// This has the same Int NOT NULL mapping as dok_WalutaLiczbaJednostek, and the two are
		/// stored separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_CenyLiczbaJednostek", DbType="Int NOT NULL")]
		public int dok_CenyLiczbaJednostek
		{
			get
			{
				return this._dok_CenyLiczbaJednostek;
			}
			set
			{
				if ((this._dok_CenyLiczbaJednostek != value))
				{
					this.SendPropertyChanging();
					this._dok_CenyLiczbaJednostek = value;
					this.SendPropertyChanged("dok_CenyLiczbaJednostek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_CenyRodzajKursu", DbType="Int")]
		public System.Nullable<int> dok_CenyRodzajKursu
		{
			get
			{
				return this._dok_CenyRodzajKursu;
			}
			set
			{
				if ((this._dok_CenyRodzajKursu != value))
				{
					this.SendPropertyChanging();
					this._dok_CenyRodzajKursu = value;
					this.SendPropertyChanged("dok_CenyRodzajKursu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_CenyDataKursu", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_CenyDataKursu
		{
			get
			{
				return this._dok_CenyDataKursu;
			}
			set
			{
				if ((this._dok_CenyDataKursu != value))
				{
					this.SendPropertyChanging();
					this._dok_CenyDataKursu = value;
					this.SendPropertyChanged("dok_CenyDataKursu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_CenyIdBanku", DbType="Int")]
		public System.Nullable<int> dok_CenyIdBanku
		{
			get
			{
				return this._dok_CenyIdBanku;
			}
			set
			{
				if ((this._dok_CenyIdBanku != value))
				{
					this.SendPropertyChanging();
					this._dok_CenyIdBanku = value;
					this.SendPropertyChanged("dok_CenyIdBanku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KwPrzelew", DbType="Money")]
		public System.Nullable<decimal> dok_KwPrzelew
		{
			get
			{
				return this._dok_KwPrzelew;
			}
			set
			{
				if ((this._dok_KwPrzelew != value))
				{
					this.SendPropertyChanging();
					this._dok_KwPrzelew = value;
					this.SendPropertyChanged("dok_KwPrzelew");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KwGotowkaPrzedplata", DbType="Money")]
		public System.Nullable<decimal> dok_KwGotowkaPrzedplata
		{
			get
			{
				return this._dok_KwGotowkaPrzedplata;
			}
			set
			{
				if ((this._dok_KwGotowkaPrzedplata != value))
				{
					this.SendPropertyChanging();
					this._dok_KwGotowkaPrzedplata = value;
					this.SendPropertyChanged("dok_KwGotowkaPrzedplata");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_KwPrzelewPrzedplata", DbType="Money")]
		public System.Nullable<decimal> dok_KwPrzelewPrzedplata
		{
			get
			{
				return this._dok_KwPrzelewPrzedplata;
			}
			set
			{
				if ((this._dok_KwPrzelewPrzedplata != value))
				{
					this.SendPropertyChanging();
					this._dok_KwPrzelewPrzedplata = value;
					this.SendPropertyChanged("dok_KwPrzelewPrzedplata");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DefiniowalnyId", DbType="Int")]
		public System.Nullable<int> dok_DefiniowalnyId
		{
			get
			{
				return this._dok_DefiniowalnyId;
			}
			set
			{
				if ((this._dok_DefiniowalnyId != value))
				{
					this.SendPropertyChanging();
					this._dok_DefiniowalnyId = value;
					this.SendPropertyChanged("dok_DefiniowalnyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_TransakcjaId", DbType="Int")]
		public System.Nullable<int> dok_TransakcjaId
		{
			get
			{
				return this._dok_TransakcjaId;
			}
			set
			{
				if ((this._dok_TransakcjaId != value))
				{
					this.SendPropertyChanging();
					this._dok_TransakcjaId = value;
					this.SendPropertyChanged("dok_TransakcjaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_TransakcjaSymbol", DbType="VarChar(30)")]
		public string dok_TransakcjaSymbol
		{
			get
			{
				return this._dok_TransakcjaSymbol;
			}
			set
			{
				if ((this._dok_TransakcjaSymbol != value))
				{
					this.SendPropertyChanging();
					this._dok_TransakcjaSymbol = value;
					this.SendPropertyChanged("dok_TransakcjaSymbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_TransakcjaData", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_TransakcjaData
		{
			get
			{
				return this._dok_TransakcjaData;
			}
			set
			{
				if ((this._dok_TransakcjaData != value))
				{
					this.SendPropertyChanging();
					this._dok_TransakcjaData = value;
					this.SendPropertyChanged("dok_TransakcjaData");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_PodsumaVatFSzk", DbType="Int")]
		public System.Nullable<int> dok_PodsumaVatFSzk
		{
			get
			{
				return this._dok_PodsumaVatFSzk;
			}
			set
			{
				if ((this._dok_PodsumaVatFSzk != value))
				{
					this.SendPropertyChanging();
					this._dok_PodsumaVatFSzk = value;
					this.SendPropertyChanged("dok_PodsumaVatFSzk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_ZlecenieId", DbType="Int")]
		public System.Nullable<int> dok_ZlecenieId
		{
			get
			{
				return this._dok_ZlecenieId;
			}
			set
			{
				if ((this._dok_ZlecenieId != value))
				{
					this.SendPropertyChanging();
					this._dok_ZlecenieId = value;
					this.SendPropertyChanged("dok_ZlecenieId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_NaliczajFundusze", DbType="Bit NOT NULL")]
		public bool dok_NaliczajFundusze
		{
			get
			{
				return this._dok_NaliczajFundusze;
			}
			set
			{
				if ((this._dok_NaliczajFundusze != value))
				{
					this.SendPropertyChanging();
					this._dok_NaliczajFundusze = value;
					this.SendPropertyChanged("dok_NaliczajFundusze");
				}
			}
		}
		
		/// <summary>
		/// A Bit column that allows NULL maps to Nullable&lt;bool&gt;, which has three states.
		/// Changing null to false is a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_PrzetworzonoZKwZD", DbType="Bit")]
		public System.Nullable<bool> dok_PrzetworzonoZKwZD
		{
			get
			{
				return this._dok_PrzetworzonoZKwZD;
			}
			set
			{
				if ((this._dok_PrzetworzonoZKwZD != value))
				{
					this.SendPropertyChanging();
					this._dok_PrzetworzonoZKwZD = value;
					this.SendPropertyChanged("dok_PrzetworzonoZKwZD");
				}
			}
		}
		
		/// <summary>
		/// This is another three-state Bit column. null and false are different values here, and
		/// both are saved as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_VatMarza", DbType="Bit")]
		public System.Nullable<bool> dok_VatMarza
		{
			get
			{
				return this._dok_VatMarza;
			}
			set
			{
				if ((this._dok_VatMarza != value))
				{
					this.SendPropertyChanging();
					this._dok_VatMarza = value;
					this.SendPropertyChanged("dok_VatMarza");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DstNr", DbType="Int")]
		public System.Nullable<int> dok_DstNr
		{
			get
			{
				return this._dok_DstNr;
			}
			set
			{
				if ((this._dok_DstNr != value))
				{
					this.SendPropertyChanging();
					this._dok_DstNr = value;
					this.SendPropertyChanged("dok_DstNr");
				}
			}
		}
		
		/// <summary>
		/// This Char(3) column allows NULL and has the same padding behaviour as dok_NrRoz and
		/// dok_Waluta.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DstNrRoz", DbType="Char(3)")]
		public string dok_DstNrRoz
		{
			get
			{
				return this._dok_DstNrRoz;
			}
			set
			{
				if ((this._dok_DstNrRoz != value))
				{
					this.SendPropertyChanging();
					this._dok_DstNrRoz = value;
					this.SendPropertyChanged("dok_DstNrRoz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DstNrPelny", DbType="VarChar(30)")]
		public string dok_DstNrPelny
		{
			get
			{
				return this._dok_DstNrPelny;
			}
			set
			{
				if ((this._dok_DstNrPelny != value))
				{
					this.SendPropertyChanging();
					this._dok_DstNrPelny = value;
					this.SendPropertyChanged("dok_DstNrPelny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_ObslugaDokDost", DbType="Int")]
		public System.Nullable<int> dok_ObslugaDokDost
		{
			get
			{
				return this._dok_ObslugaDokDost;
			}
			set
			{
				if ((this._dok_ObslugaDokDost != value))
				{
					this.SendPropertyChanging();
					this._dok_ObslugaDokDost = value;
					this.SendPropertyChanged("dok_ObslugaDokDost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_AkcyzaZwolnienieId", DbType="Int")]
		public System.Nullable<int> dok_AkcyzaZwolnienieId
		{
			get
			{
				return this._dok_AkcyzaZwolnienieId;
			}
			set
			{
				if ((this._dok_AkcyzaZwolnienieId != value))
				{
					this.SendPropertyChanging();
					this._dok_AkcyzaZwolnienieId = value;
					this.SendPropertyChanged("dok_AkcyzaZwolnienieId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_ProceduraMarzy", DbType="Int NOT NULL")]
		public int dok_ProceduraMarzy
		{
			get
			{
				return this._dok_ProceduraMarzy;
			}
			set
			{
				if ((this._dok_ProceduraMarzy != value))
				{
					this.SendPropertyChanging();
					this._dok_ProceduraMarzy = value;
					this.SendPropertyChanged("dok_ProceduraMarzy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_FakturaUproszczona", DbType="Bit NOT NULL")]
		public bool dok_FakturaUproszczona
		{
			get
			{
				return this._dok_FakturaUproszczona;
			}
			set
			{
				if ((this._dok_FakturaUproszczona != value))
				{
					this.SendPropertyChanging();
					this._dok_FakturaUproszczona = value;
					this.SendPropertyChanged("dok_FakturaUproszczona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_DataZakonczenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_DataZakonczenia
		{
			get
			{
				return this._dok_DataZakonczenia;
			}
			set
			{
				if ((this._dok_DataZakonczenia != value))
				{
					this.SendPropertyChanging();
					this._dok_DataZakonczenia = value;
					this.SendPropertyChanged("dok_DataZakonczenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_MetodaKasowa", DbType="Bit NOT NULL")]
		public bool dok_MetodaKasowa
		{
			get
			{
				return this._dok_MetodaKasowa;
			}
			set
			{
				if ((this._dok_MetodaKasowa != value))
				{
					this.SendPropertyChanging();
					this._dok_MetodaKasowa = value;
					this.SendPropertyChanged("dok_MetodaKasowa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_TypNrIdentNabywcy", DbType="Int NOT NULL")]
		public int dok_TypNrIdentNabywcy
		{
			get
			{
				return this._dok_TypNrIdentNabywcy;
			}
			set
			{
				if ((this._dok_TypNrIdentNabywcy != value))
				{
					this.SendPropertyChanging();
					this._dok_TypNrIdentNabywcy = value;
					this.SendPropertyChanged("dok_TypNrIdentNabywcy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_NrIdentNabywcy", DbType="VarChar(20)")]
		public string dok_NrIdentNabywcy
		{
			get
			{
				return this._dok_NrIdentNabywcy;
			}
			set
			{
				if ((this._dok_NrIdentNabywcy != value))
				{
					this.SendPropertyChanging();
					this._dok_NrIdentNabywcy = value;
					this.SendPropertyChanged("dok_NrIdentNabywcy");
				}
			}
		}
		
		/// <summary>
		/// Only dok_AdresDostawyAdreshId is tied to an EntityRef in this class. This id column has
		/// no guard and can be changed at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_AdresDostawyId", DbType="Int")]
		public System.Nullable<int> dok_AdresDostawyId
		{
			get
			{
				return this._dok_AdresDostawyId;
			}
			set
			{
				if ((this._dok_AdresDostawyId != value))
				{
					this.SendPropertyChanging();
					this._dok_AdresDostawyId = value;
					this.SendPropertyChanged("dok_AdresDostawyId");
				}
			}
		}
		
		/// <summary>
		/// This column is the key for the adr_Historia reference and joins on adrh_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_AdresDostawyAdreshId", DbType="Int")]
		public System.Nullable<int> dok_AdresDostawyAdreshId
		{
			get
			{
				return this._dok_AdresDostawyAdreshId;
			}
			set
			{
				if ((this._dok_AdresDostawyAdreshId != value))
				{
					// Once adr_Historia has loaded or been assigned, a direct change to the key is
					// refused with an exception. Set adr_Historia instead.
					if (this._adr_Historia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._dok_AdresDostawyAdreshId = value;
					this.SendPropertyChanged("dok_AdresDostawyAdreshId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_VenderoId", DbType="Int")]
		public System.Nullable<int> dok_VenderoId
		{
			get
			{
				return this._dok_VenderoId;
			}
			set
			{
				if ((this._dok_VenderoId != value))
				{
					this.SendPropertyChanging();
					this._dok_VenderoId = value;
					this.SendPropertyChanged("dok_VenderoId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_VenderoSymbol", DbType="VarChar(30)")]
		public string dok_VenderoSymbol
		{
			get
			{
				return this._dok_VenderoSymbol;
			}
			set
			{
				if ((this._dok_VenderoSymbol != value))
				{
					this.SendPropertyChanging();
					this._dok_VenderoSymbol = value;
					this.SendPropertyChanged("dok_VenderoSymbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_VenderoData", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_VenderoData
		{
			get
			{
				return this._dok_VenderoData;
			}
			set
			{
				if ((this._dok_VenderoData != value))
				{
					this.SendPropertyChanging();
					this._dok_VenderoData = value;
					this.SendPropertyChanged("dok_VenderoData");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_SelloId", DbType="Int")]
		public System.Nullable<int> dok_SelloId
		{
			get
			{
				return this._dok_SelloId;
			}
			set
			{
				if ((this._dok_SelloId != value))
				{
					this.SendPropertyChanging();
					this._dok_SelloId = value;
					this.SendPropertyChanged("dok_SelloId");
				}
			}
		}
		
		/// <summary>
		/// At VarChar(100), this string allows NULL, unlike the NOT NULL VarChar columns above it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_SelloSymbol", DbType="VarChar(100)")]
		public string dok_SelloSymbol
		{
			get
			{
				return this._dok_SelloSymbol;
			}
			set
			{
				if ((this._dok_SelloSymbol != value))
				{
					this.SendPropertyChanging();
					this._dok_SelloSymbol = value;
					this.SendPropertyChanged("dok_SelloSymbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dok_SelloData", DbType="DateTime")]
		public System.Nullable<System.DateTime> dok_SelloData
		{
			get
			{
				return this._dok_SelloData;
			}
			set
			{
				if ((this._dok_SelloData != value))
				{
					this.SendPropertyChanging();
					this._dok_SelloData = value;
					this.SendPropertyChanged("dok_SelloData");
				}
			}
		}
		
		/// <summary>
		/// This is the one-to-many link from this document's dok_Id to each shipment's
		/// IdSubiektDocument. No IsForeignKey is set, which marks this side as the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dok__Dokument_subiekt_dhla_Shipment", Storage="_subiekt_dhla_Shipments", ThisKey="dok_Id", OtherKey="IdSubiektDocument")]
		public EntitySet<subiekt_dhla_Shipment> subiekt_dhla_Shipments
		{
			get
			{
				return this._subiekt_dhla_Shipments;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself.
				// Items that are added and removed go through the attach and detach callbacks, so
				// their back-references are updated.
				this._subiekt_dhla_Shipments.Assign(value);
			}
		}
		
		/// <summary>
		/// This links dok_Id to ob_DokHanId on dok_Pozycja. The line items are reached through this
		/// set, and the DataContext loads them from that key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dok__Dokument_dok_Pozycja", Storage="_dok_Pozycjas", ThisKey="dok_Id", OtherKey="ob_DokHanId")]
		public EntitySet<dok_Pozycja> dok_Pozycjas
		{
			get
			{
				return this._dok_Pozycjas;
			}
			set
			{
				// As with the shipments, the set keeps its identity and its callbacks, and only
				// its members change.
				this._dok_Pozycjas.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this document as the child side. dok_KatId on this row holds the
		/// parent's kat_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_dok__Dokument", Storage="_sl_Kategoria", ThisKey="dok_KatId", OtherKey="kat_Id", IsForeignKey=true)]
		public sl_Kategoria Kategoria
		{
			get
			{
				return this._sl_Kategoria.Entity;
			}
			set
			{
				// The current category is read before any change, so that it can be unlinked from
				// its own collection.
				sl_Kategoria previousValue = this._sl_Kategoria.Entity;
				// The setter continues if the category differs, or if the reference has never been
				// loaded or assigned. The second case lets a first assignment, even of null, mark
				// the reference as assigned, which also turns on the guard in dok_KatId.
				if (((previousValue != value) 
							|| (this._sl_Kategoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called. If Remove runs
						// callbacks that set Kategoria back to null, the setter finds nothing to
						// change, because previousValue is already null and the reference counts
						// as assigned.
						this._sl_Kategoria.Entity = null;
						// This removes this document from the old category's dok__Dokuments
						// collection, so that the old parent no longer lists it.
						previousValue.dok__Dokuments.Remove(this);
					}
					// The new category is stored before the Add below. A nested assignment of the
					// same category during Add then finds previousValue equal to value and stops.
					this._sl_Kategoria.Entity = value;
					if ((value != null))
					{
						// Adding to the new category's collection keeps the parent's side of the
						// link consistent with this reference.
						value.dok__Dokuments.Add(this);
						// The key is copied into the backing field directly. This skips the
						// dok_KatId setter, and so skips its guard and its own events. For
						// example, moving from a category with kat_Id 5 to one with kat_Id 9
						// leaves _dok_KatId at 9.
						this._dok_KatId = value.kat_Id;
					}
					else
					{
						// Assigning null clears the key as well, so the row is saved with SQL NULL
						// in dok_KatId.
						this._dok_KatId = default(Nullable<int>);
					}
					// Only a "Kategoria" change is announced. A handler listening for "dok_KatId"
					// is not told that the key changed.
					this.SendPropertyChanged("Kategoria");
				}
			}
		}
		
		/// <summary>
		/// The delivery-address history reference uses dok_AdresDostawyAdreshId as its key, not
		/// dok_AdresDostawyId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="adr_Historia_dok__Dokument", Storage="_adr_Historia", ThisKey="dok_AdresDostawyAdreshId", OtherKey="adrh_Id", IsForeignKey=true)]
		public adr_Historia adr_Historia
		{
			get
			{
				return this._adr_Historia.Entity;
			}
			set
			{
				adr_Historia previousValue = this._adr_Historia.Entity;
				// The same rule applies as for Kategoria: the setter continues on a real change,
				// or on a first assignment while nothing is loaded or assigned.
				if (((previousValue != value) 
							|| (this._adr_Historia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference first means that a nested call from Remove finds
						// no change to make.
						this._adr_Historia.Entity = null;
						previousValue.dok__Dokuments.Remove(this);
					}
					this._adr_Historia.Entity = value;
					if ((value != null))
					{
						value.dok__Dokuments.Add(this);
						// The key is copied from adrh_Id directly into the backing field, so the
						// guard in dok_AdresDostawyAdreshId does not run.
						this._dok_AdresDostawyAdreshId = value.adrh_Id;
					}
					else
					{
						this._dok_AdresDostawyAdreshId = default(Nullable<int>);
					}
					this.SendPropertyChanged("adr_Historia");
				}
			}
		}
		
		/// <summary>
		/// The recipient reference joins dok_OdbiorcaId to kh_Id. Its property name differs from
		/// the table-derived association name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="kh__Kontrahent_dok__Dokument", Storage="_kh__Kontrahent_Odbiorca", ThisKey="dok_OdbiorcaId", OtherKey="kh_Id", IsForeignKey=true)]
		public kh__Kontrahent kh__Kontrahent_Odbiorca
		{
			get
			{
				return this._kh__Kontrahent_Odbiorca.Entity;
			}
			set
			{
				kh__Kontrahent previousValue = this._kh__Kontrahent_Odbiorca.Entity;
				// The setter continues when the contractor changes, or when nothing has been
				// loaded or assigned yet.
				if (((previousValue != value) 
							|| (this._kh__Kontrahent_Odbiorca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old contractor's collection drops
						// this document, which keeps a nested call from running the unlink twice.
						this._kh__Kontrahent_Odbiorca.Entity = null;
						previousValue.dok__Dokuments.Remove(this);
					}
					this._kh__Kontrahent_Odbiorca.Entity = value;
					if ((value != null))
					{
						value.dok__Dokuments.Add(this);
						// kh_Id goes straight into _dok_OdbiorcaId, so the change is announced
						// only as "kh__Kontrahent_Odbiorca".
						this._dok_OdbiorcaId = value.kh_Id;
					}
					else
					{
						// A null recipient sets the key to null, and the row is saved with SQL
						// NULL in dok_OdbiorcaId.
						this._dok_OdbiorcaId = default(Nullable<int>);
					}
					this.SendPropertyChanged("kh__Kontrahent_Odbiorca");
				}
			}
		}
		
		/// <summary>
		/// Raised before every real change to a column, an association or a child collection,
		/// always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a column or reference changes, with that member's name. The
		/// child-collection callbacks raise only PropertyChanging.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This does nothing when no handler is attached, as on an object that no DataContext is
		/// tracking. In that case the setters only store values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The same args instance goes to every call, so a handler cannot find out which
				// property is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The name passed in becomes the PropertyName of a new args object that is created on each
		/// call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The event fires only after the field already holds the new value, so a handler
				// that reads the property sees the update.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// This is called by the shipment set when an item is added. The change is announced on
		/// this document first, and then the shipment's back-reference is pointed here.
		/// </summary>
		private void attach_subiekt_dhla_Shipments(subiekt_dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			// This sets the shipment's dok__Dokument to this document, which keeps the shipment's
			// reference in line with this collection.
			entity.dok__Dokument = this;
		}
		
		/// <summary>
		/// This is called by the shipment set when an item is removed. It clears the shipment's
		/// back-reference after announcing the change.
		/// </summary>
		private void detach_subiekt_dhla_Shipments(subiekt_dhla_Shipment entity)
		{
			this.SendPropertyChanging();
			entity.dok__Dokument = null;
		}
		
		/// <summary>
		/// This is called when a line item is added to dok_Pozycjas. It announces the change and
		/// then points the item's dok__Dokument at this document.
		/// </summary>
		private void attach_dok_Pozycjas(dok_Pozycja entity)
		{
			this.SendPropertyChanging();
			entity.dok__Dokument = this;
		}
		
		/// <summary>
		/// This is called when a line item is removed from dok_Pozycjas. It announces the change
		/// and then sets the item's dok__Dokument to null.
		/// </summary>
		private void detach_dok_Pozycjas(dok_Pozycja entity)
		{
			this.SendPropertyChanging();
			entity.dok__Dokument = null;
		}
	}
}
#pragma warning restore 1591
