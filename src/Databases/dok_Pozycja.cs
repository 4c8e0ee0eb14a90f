/*
 * Maps rows of the dbo.dok_Pozycja table to a LINQ to SQL entity, with one property per column and
 * two references to parent rows. Every column setter follows one order: an equality check, a
 * partial Changing hook, the PropertyChanging event, the field write, PropertyChanged with the
 * column name, and a partial Changed hook. The ob_DokHanId and ob_TowId keys are bound to the
 * dok__Dokument and tw__Towar references. Assigning a reference rewrites its key and moves this
 * row between the parents' dok_Pozycjas collections. Once a reference is loaded or assigned,
 * writing its key directly throws. LINQ to SQL change tracking listens to the two events to learn
 * which instances are modified.
 */
namespace GardeVo.Databases
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dok_Pozycja")]
	public partial class dok_Pozycja : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static instance is shared by every object and every property, so a PropertyChanging
		/// listener always receives an empty property name. It can tell that something is about to
		/// change, but not which property; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ob_Id;

		private System.Nullable<int> _ob_DoId;

		private short _ob_Znak;

		private System.Nullable<int> _ob_Status;

		/// <summary>
		/// Besides its property setter, the dok__Dokument setter writes this field directly. That
		/// path fires no ob_DokHanId hooks or events.
		/// </summary>
		private System.Nullable<int> _ob_DokHanId;

		private System.Nullable<int> _ob_DokMagId;

		/// <summary>
		/// Besides its property setter, the tw__Towar setter writes this field directly. That path
		/// fires no ob_TowId hooks or events.
		/// </summary>
		private System.Nullable<int> _ob_TowId;

		private int _ob_TowRodzaj;

		private string _ob_Opis;

		private System.Nullable<int> _ob_DokHanLp;

		private System.Nullable<int> _ob_DokMagLp;

		/// <summary>
		/// The decimal fields mapped to Money columns can hold more digits and a wider range than
		/// SQL money. Nothing in this class checks range or scale, so out-of-range values are only
		/// met when the row is written to the database.
		/// </summary>
		private decimal _ob_Ilosc;

		private decimal _ob_IloscMag;

		private string _ob_Jm;

		private decimal _ob_CenaMag;

		private decimal _ob_CenaWaluta;

		private decimal _ob_CenaNetto;

		private decimal _ob_CenaBrutto;

		private decimal _ob_Rabat;

		private decimal _ob_WartMag;

		private decimal _ob_WartNetto;

		private decimal _ob_WartVat;

		private decimal _ob_WartBrutto;

		private System.Nullable<int> _ob_VatId;

		private decimal _ob_VatProc;

		private System.Nullable<System.DateTime> _ob_Termin;

		private System.Nullable<int> _ob_MagId;

		private string _ob_NumerSeryjny;

		private System.Nullable<int> _ob_KategoriaId;

		private System.Nullable<bool> _ob_Akcyza;

		private System.Nullable<decimal> _ob_AkcyzaKwota;

		private System.Nullable<decimal> _ob_AkcyzaWartosc;

		private System.Nullable<decimal> _ob_CenaNabycia;

		private System.Nullable<decimal> _ob_WartNabycia;

		private System.Nullable<int> _ob_PrzyczynaKorektyId;

		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false. It
		/// turns true after the reference is loaded or assigned, and from then on the key setters
		/// refuse direct writes.
		/// </summary>
		private EntityRef<dok__Dokument> _dok__Dokument;

		private EntityRef<tw__Towar> _tw__Towar;

    #region Extensibility Method Definitions
    /// <summary>
    /// A call to a partial method that no other part of the class defines is dropped along with its
    /// argument evaluation. These hooks therefore cost nothing unless another part of the partial
    /// class implements them.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook gets the proposed value before any event fires or the field changes, so
    /// an exception thrown there cancels the assignment with nothing changed. Each Changed hook
    /// runs last, after PropertyChanged.
    /// </summary>
    partial void Onob_IdChanging(int value);
    partial void Onob_IdChanged();
    partial void Onob_DoIdChanging(System.Nullable<int> value);
    partial void Onob_DoIdChanged();
    partial void Onob_ZnakChanging(short value);
    partial void Onob_ZnakChanged();
    partial void Onob_StatusChanging(System.Nullable<int> value);
    partial void Onob_StatusChanged();
    partial void Onob_DokHanIdChanging(System.Nullable<int> value);
    partial void Onob_DokHanIdChanged();
    partial void Onob_DokMagIdChanging(System.Nullable<int> value);
    partial void Onob_DokMagIdChanged();
    partial void Onob_TowIdChanging(System.Nullable<int> value);
    partial void Onob_TowIdChanged();
    partial void Onob_TowRodzajChanging(int value);
    partial void Onob_TowRodzajChanged();
    partial void Onob_OpisChanging(string value);
    partial void Onob_OpisChanged();
    partial void Onob_DokHanLpChanging(System.Nullable<int> value);
    partial void Onob_DokHanLpChanged();
    partial void Onob_DokMagLpChanging(System.Nullable<int> value);
    partial void Onob_DokMagLpChanged();
    partial void Onob_IloscChanging(decimal value);
    partial void Onob_IloscChanged();
    partial void Onob_IloscMagChanging(decimal value);
    partial void Onob_IloscMagChanged();
    partial void Onob_JmChanging(string value);
    partial void Onob_JmChanged();
    partial void Onob_CenaMagChanging(decimal value);
    partial void Onob_CenaMagChanged();
    partial void Onob_CenaWalutaChanging(decimal value);
    partial void Onob_CenaWalutaChanged();
    partial void Onob_CenaNettoChanging(decimal value);
    partial void Onob_CenaNettoChanged();
    partial void Onob_CenaBruttoChanging(decimal value);
    partial void Onob_CenaBruttoChanged();
    partial void Onob_RabatChanging(decimal value);
    partial void Onob_RabatChanged();
    partial void Onob_WartMagChanging(decimal value);
    partial void Onob_WartMagChanged();
    partial void Onob_WartNettoChanging(decimal value);
    partial void Onob_WartNettoChanged();
    partial void Onob_WartVatChanging(decimal value);
    partial void Onob_WartVatChanged();
    partial void Onob_WartBruttoChanging(decimal value);
    partial void Onob_WartBruttoChanged();
    partial void Onob_VatIdChanging(System.Nullable<int> value);
    partial void Onob_VatIdChanged();
    partial void Onob_VatProcChanging(decimal value);
    partial void Onob_VatProcChanged();
    partial void Onob_TerminChanging(System.Nullable<System.DateTime> value);
    partial void Onob_TerminChanged();
    partial void Onob_MagIdChanging(System.Nullable<int> value);
    partial void Onob_MagIdChanged();
    partial void Onob_NumerSeryjnyChanging(string value);
    partial void Onob_NumerSeryjnyChanged();
    partial void Onob_KategoriaIdChanging(System.Nullable<int> value);
    partial void Onob_KategoriaIdChanged();
    partial void Onob_AkcyzaChanging(System.Nullable<bool> value);
    partial void Onob_AkcyzaChanged();
    partial void Onob_AkcyzaKwotaChanging(System.Nullable<decimal> value);
    partial void Onob_AkcyzaKwotaChanged();
    partial void Onob_AkcyzaWartoscChanging(System.Nullable<decimal> value);
    partial void Onob_AkcyzaWartoscChanged();
    partial void Onob_CenaNabyciaChanging(System.Nullable<decimal> value);
    partial void Onob_CenaNabyciaChanged();
    partial void Onob_WartNabyciaChanging(System.Nullable<decimal> value);
    partial void Onob_WartNabyciaChanged();
    partial void Onob_PrzyczynaKorektyIdChanging(System.Nullable<int> value);
    partial void Onob_PrzyczynaKorektyIdChanged();
    #endregion

		/// <summary>
		/// Every column field starts at its CLR default: 0 for numbers, false-free null for
		/// nullable types, null for strings. Both references are reset to empty before OnCreated
		/// runs, so the hook sees no parent or Towar attached.
		/// </summary>
		public dok_Pozycja()
		{
			this._dok__Dokument = default(EntityRef<dok__Dokument>);
			this._tw__Towar = default(EntityRef<tw__Towar>);
			OnCreated();
		}

		/// <summary>
		/// The primary key column. Its setter follows the same guarded pattern as every other
		/// column and adds no extra checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ob_Id
		{
			get
			{
				return this._ob_Id;
			}
			set
			{
				// Assigning the value already held raises no hooks and no events, so the tracker
				// does not mark the entity as changed. For example, setting ob_Id from 12 to 12
				// does nothing.
				if ((this._ob_Id != value))
				{
					this.Onob_IdChanging(value);
					// PropertyChanging has to fire before the field is written, so that a tracker
					// listening to it can record the original state while the old value is still
					// in place.
					this.SendPropertyChanging();
					this._ob_Id = value;
					this.SendPropertyChanged("ob_Id");
					this.Onob_IdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_DoId", DbType="Int")]
		public System.Nullable<int> ob_DoId
		{
			get
			{
				return this._ob_DoId;
			}
			set
			{
				// Comparison of nullable ints is lifted: null equals null, but null and 0 differ.
				// Setting ob_DoId from null to 0 therefore fires the full sequence.
				if ((this._ob_DoId != value))
				{
					this.Onob_DoIdChanging(value);
					this.SendPropertyChanging();
					this._ob_DoId = value;
					this.SendPropertyChanged("ob_DoId");
					this.Onob_DoIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_Znak", DbType="SmallInt NOT NULL")]
		public short ob_Znak
		{
			get
			{
				return this._ob_Znak;
			}
			set
			{
				if ((this._ob_Znak != value))
				{
					this.Onob_ZnakChanging(value);
					this.SendPropertyChanging();
					this._ob_Znak = value;
					this.SendPropertyChanged("ob_Znak");
					this.Onob_ZnakChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_Status", DbType="Int")]
		public System.Nullable<int> ob_Status
		{
			get
			{
				return this._ob_Status;
			}
			set
			{
				if ((this._ob_Status != value))
				{
					this.Onob_StatusChanging(value);
					this.SendPropertyChanging();
					this._ob_Status = value;
					this.SendPropertyChanged("ob_Status");
					this.Onob_StatusChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_DokHanId", DbType="Int")]
		public System.Nullable<int> ob_DokHanId
		{
			get
			{
				return this._ob_DokHanId;
			}
			set
			{
				if ((this._ob_DokHanId != value))
				{
					// Once the dok__Dokument reference has been loaded or assigned, this key may
					// only change through that reference; otherwise the key and the reference
					// would disagree. The exception is thrown before any hook or event. Because
					// this check sits inside the equality guard, assigning the key's current value
					// never throws.
					if (this._dok__Dokument.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onob_DokHanIdChanging(value);
					this.SendPropertyChanging();
					this._ob_DokHanId = value;
					this.SendPropertyChanged("ob_DokHanId");
					this.Onob_DokHanIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_DokMagId", DbType="Int")]
		public System.Nullable<int> ob_DokMagId
		{
			get
			{
				return this._ob_DokMagId;
			}
			set
			{
				if ((this._ob_DokMagId != value))
				{
					// No association is bound to this column, so no reference check comes before
					// the write, unlike ob_DokHanId.
					this.Onob_DokMagIdChanging(value);
					this.SendPropertyChanging();
					this._ob_DokMagId = value;
					this.SendPropertyChanged("ob_DokMagId");
					this.Onob_DokMagIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_TowId", DbType="Int")]
		public System.Nullable<int> ob_TowId
		{
			get
			{
				return this._ob_TowId;
			}
			set
			{
				if ((this._ob_TowId != value))
				{
					// This is the same guard as for ob_DokHanId, here tied to the tw__Towar
					// reference. The key can be written directly only while that reference has
					// never been loaded or assigned.
					if (this._tw__Towar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onob_TowIdChanging(value);
					this.SendPropertyChanging();
					this._ob_TowId = value;
					this.SendPropertyChanged("ob_TowId");
					this.Onob_TowIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_TowRodzaj", DbType="Int NOT NULL")]
		public int ob_TowRodzaj
		{
			get
			{
				return this._ob_TowRodzaj;
			}
			set
			{
				if ((this._ob_TowRodzaj != value))
				{
					this.Onob_TowRodzajChanging(value);
					this.SendPropertyChanging();
					this._ob_TowRodzaj = value;
					this.SendPropertyChanged("ob_TowRodzaj");
					this.Onob_TowRodzajChanged();
				}
			}
		}

		/// <summary>
		/// The VarChar(255) length is declared only in the mapping. This setter accepts longer
		/// strings, and the limit is only met when the database receives the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_Opis", DbType="VarChar(255)")]
		public string ob_Opis
		{
			get
			{
				return this._ob_Opis;
			}
			set
			{
				// String != compares contents ordinally, so a change of case alone, such as "a" to
				// "A", counts as a change and fires events.
				if ((this._ob_Opis != value))
				{
					this.Onob_OpisChanging(value);
					this.SendPropertyChanging();
					this._ob_Opis = value;
					this.SendPropertyChanged("ob_Opis");
					this.Onob_OpisChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_DokHanLp", DbType="Int")]
		public System.Nullable<int> ob_DokHanLp
		{
			get
			{
				return this._ob_DokHanLp;
			}
			set
			{
				if ((this._ob_DokHanLp != value))
				{
					this.Onob_DokHanLpChanging(value);
					this.SendPropertyChanging();
					this._ob_DokHanLp = value;
					this.SendPropertyChanged("ob_DokHanLp");
					this.Onob_DokHanLpChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_DokMagLp", DbType="Int")]
		public System.Nullable<int> ob_DokMagLp
		{
			get
			{
				return this._ob_DokMagLp;
			}
			set
			{
				if ((this._ob_DokMagLp != value))
				{
					this.Onob_DokMagLpChanging(value);
					this.SendPropertyChanging();
					this._ob_DokMagLp = value;
					this.SendPropertyChanged("ob_DokMagLp");
					this.Onob_DokMagLpChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_Ilosc", DbType="Money NOT NULL")]
		public decimal ob_Ilosc
		{
			get
			{
				return this._ob_Ilosc;
			}
			set
			{
				if ((this._ob_Ilosc != value))
				{
					this.Onob_IloscChanging(value);
					this.SendPropertyChanging();
					this._ob_Ilosc = value;
					this.SendPropertyChanged("ob_Ilosc");
					this.Onob_IloscChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_IloscMag", DbType="Money NOT NULL")]
		public decimal ob_IloscMag
		{
			get
			{
				return this._ob_IloscMag;
			}
			set
			{
				if ((this._ob_IloscMag != value))
				{
					this.Onob_IloscMagChanging(value);
					this.SendPropertyChanging();
					this._ob_IloscMag = value;
					this.SendPropertyChanged("ob_IloscMag");
					this.Onob_IloscMagChanged();
				}
			}
		}

		/// <summary>
		/// The mapping declares VarChar(10), but the setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_Jm", DbType="VarChar(10)")]
		public string ob_Jm
		{
			get
			{
				return this._ob_Jm;
			}
			set
			{
				if ((this._ob_Jm != value))
				{
					this.Onob_JmChanging(value);
					this.SendPropertyChanging();
					this._ob_Jm = value;
					this.SendPropertyChanged("ob_Jm");
					this.Onob_JmChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_CenaMag", DbType="Money NOT NULL")]
		public decimal ob_CenaMag
		{
			get
			{
				return this._ob_CenaMag;
			}
			set
			{
				if ((this._ob_CenaMag != value))
				{
					this.Onob_CenaMagChanging(value);
					this.SendPropertyChanging();
					this._ob_CenaMag = value;
					this.SendPropertyChanged("ob_CenaMag");
					this.Onob_CenaMagChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_CenaWaluta", DbType="Money NOT NULL")]
		public decimal ob_CenaWaluta
		{
			get
			{
				return this._ob_CenaWaluta;
			}
			set
			{
				if ((this._ob_CenaWaluta != value))
				{
					this.Onob_CenaWalutaChanging(value);
					this.SendPropertyChanging();
					this._ob_CenaWaluta = value;
					this.SendPropertyChanged("ob_CenaWaluta");
					this.Onob_CenaWalutaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_CenaNetto", DbType="Money NOT NULL")]
		public decimal ob_CenaNetto
		{
			get
			{
				return this._ob_CenaNetto;
			}
			set
			{
				if ((this._ob_CenaNetto != value))
				{
					this.Onob_CenaNettoChanging(value);
					this.SendPropertyChanging();
					this._ob_CenaNetto = value;
					this.SendPropertyChanged("ob_CenaNetto");
					this.Onob_CenaNettoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_CenaBrutto", DbType="Money NOT NULL")]
		public decimal ob_CenaBrutto
		{
			get
			{
				return this._ob_CenaBrutto;
			}
			set
			{
				if ((this._ob_CenaBrutto != value))
				{
					this.Onob_CenaBruttoChanging(value);
					this.SendPropertyChanging();
					this._ob_CenaBrutto = value;
					this.SendPropertyChanged("ob_CenaBrutto");
					this.Onob_CenaBruttoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_Rabat", DbType="Money NOT NULL")]
		public decimal ob_Rabat
		{
			get
			{
				return this._ob_Rabat;
			}
			set
			{
				if ((this._ob_Rabat != value))
				{
					this.Onob_RabatChanging(value);
					this.SendPropertyChanging();
					this._ob_Rabat = value;
					this.SendPropertyChanged("ob_Rabat");
					this.Onob_RabatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_WartMag", DbType="Money NOT NULL")]
		public decimal ob_WartMag
		{
			get
			{
				return this._ob_WartMag;
			}
			set
			{
				if ((this._ob_WartMag != value))
				{
					this.Onob_WartMagChanging(value);
					this.SendPropertyChanging();
					this._ob_WartMag = value;
					this.SendPropertyChanged("ob_WartMag");
					this.Onob_WartMagChanged();
				}
			}
		}

		/// <summary>
		/// Nothing in this class derives ob_WartNetto, ob_WartVat or ob_WartBrutto from quantities,
		/// prices or ob_VatProc. Each is set on its own, so keeping them consistent is up to the
		/// callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_WartNetto", DbType="Money NOT NULL")]
		public decimal ob_WartNetto
		{
			get
			{
				return this._ob_WartNetto;
			}
			set
			{
				if ((this._ob_WartNetto != value))
				{
					this.Onob_WartNettoChanging(value);
					this.SendPropertyChanging();
					this._ob_WartNetto = value;
					this.SendPropertyChanged("ob_WartNetto");
					this.Onob_WartNettoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_WartVat", DbType="Money NOT NULL")]
		public decimal ob_WartVat
		{
			get
			{
				return this._ob_WartVat;
			}
			set
			{
				if ((this._ob_WartVat != value))
				{
					this.Onob_WartVatChanging(value);
					this.SendPropertyChanging();
					this._ob_WartVat = value;
					this.SendPropertyChanged("ob_WartVat");
					this.Onob_WartVatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_WartBrutto", DbType="Money NOT NULL")]
		public decimal ob_WartBrutto
		{
			get
			{
				return this._ob_WartBrutto;
			}
			set
			{
				if ((this._ob_WartBrutto != value))
				{
					this.Onob_WartBruttoChanging(value);
					this.SendPropertyChanging();
					this._ob_WartBrutto = value;
					this.SendPropertyChanged("ob_WartBrutto");
					this.Onob_WartBruttoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_VatId", DbType="Int")]
		public System.Nullable<int> ob_VatId
		{
			get
			{
				return this._ob_VatId;
			}
			set
			{
				if ((this._ob_VatId != value))
				{
					this.Onob_VatIdChanging(value);
					this.SendPropertyChanging();
					this._ob_VatId = value;
					this.SendPropertyChanged("ob_VatId");
					this.Onob_VatIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_VatProc", DbType="Money NOT NULL")]
		public decimal ob_VatProc
		{
			get
			{
				return this._ob_VatProc;
			}
			set
			{
				if ((this._ob_VatProc != value))
				{
					this.Onob_VatProcChanging(value);
					this.SendPropertyChanging();
					this._ob_VatProc = value;
					this.SendPropertyChanged("ob_VatProc");
					this.Onob_VatProcChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_Termin", DbType="DateTime")]
		public System.Nullable<System.DateTime> ob_Termin
		{
			get
			{
				return this._ob_Termin;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant with a different Kind is therefore treated as no change: no events fire
				// and the stored Kind stays as before.
				if ((this._ob_Termin != value))
				{
					this.Onob_TerminChanging(value);
					this.SendPropertyChanging();
					this._ob_Termin = value;
					this.SendPropertyChanged("ob_Termin");
					this.Onob_TerminChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_MagId", DbType="Int")]
		public System.Nullable<int> ob_MagId
		{
			get
			{
				return this._ob_MagId;
			}
			set
			{
				if ((this._ob_MagId != value))
				{
					this.Onob_MagIdChanging(value);
					this.SendPropertyChanging();
					this._ob_MagId = value;
					this.SendPropertyChanged("ob_MagId");
					this.Onob_MagIdChanged();
				}
			}
		}

		/// <summary>
		/// The mapping declares VarChar(40), but the setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_NumerSeryjny", DbType="VarChar(40)")]
		public string ob_NumerSeryjny
		{
			get
			{
				return this._ob_NumerSeryjny;
			}
			set
			{
				if ((this._ob_NumerSeryjny != value))
				{
					this.Onob_NumerSeryjnyChanging(value);
					this.SendPropertyChanging();
					this._ob_NumerSeryjny = value;
					this.SendPropertyChanged("ob_NumerSeryjny");
					this.Onob_NumerSeryjnyChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_KategoriaId", DbType="Int")]
		public System.Nullable<int> ob_KategoriaId
		{
			get
			{
				return this._ob_KategoriaId;
			}
			set
			{
				if ((this._ob_KategoriaId != value))
				{
					this.Onob_KategoriaIdChanging(value);
					this.SendPropertyChanging();
					this._ob_KategoriaId = value;
					this.SendPropertyChanged("ob_KategoriaId");
					this.Onob_KategoriaIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_Akcyza", DbType="Bit")]
		public System.Nullable<bool> ob_Akcyza
		{
			get
			{
				return this._ob_Akcyza;
			}
			set
			{
				// Three states are possible here: null, false and true. Going from null to false
				// counts as a change.
				if ((this._ob_Akcyza != value))
				{
					this.Onob_AkcyzaChanging(value);
					this.SendPropertyChanging();
					this._ob_Akcyza = value;
					this.SendPropertyChanged("ob_Akcyza");
					this.Onob_AkcyzaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_AkcyzaKwota", DbType="Money")]
		public System.Nullable<decimal> ob_AkcyzaKwota
		{
			get
			{
				return this._ob_AkcyzaKwota;
			}
			set
			{
				if ((this._ob_AkcyzaKwota != value))
				{
					this.Onob_AkcyzaKwotaChanging(value);
					this.SendPropertyChanging();
					this._ob_AkcyzaKwota = value;
					this.SendPropertyChanged("ob_AkcyzaKwota");
					this.Onob_AkcyzaKwotaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_AkcyzaWartosc", DbType="Money")]
		public System.Nullable<decimal> ob_AkcyzaWartosc
		{
			get
			{
				return this._ob_AkcyzaWartosc;
			}
			set
			{
				if ((this._ob_AkcyzaWartosc != value))
				{
					this.Onob_AkcyzaWartoscChanging(value);
					this.SendPropertyChanging();
					this._ob_AkcyzaWartosc = value;
					this.SendPropertyChanged("ob_AkcyzaWartosc");
					this.Onob_AkcyzaWartoscChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_CenaNabycia", DbType="Money")]
		public System.Nullable<decimal> ob_CenaNabycia
		{
			get
			{
				return this._ob_CenaNabycia;
			}
			set
			{
				if ((this._ob_CenaNabycia != value))
				{
					this.Onob_CenaNabyciaChanging(value);
					this.SendPropertyChanging();
					this._ob_CenaNabycia = value;
					this.SendPropertyChanged("ob_CenaNabycia");
					this.Onob_CenaNabyciaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_WartNabycia", DbType="Money")]
		public System.Nullable<decimal> ob_WartNabycia
		{
			get
			{
				return this._ob_WartNabycia;
			}
			set
			{
				if ((this._ob_WartNabycia != value))
				{
					this.Onob_WartNabyciaChanging(value);
					this.SendPropertyChanging();
					this._ob_WartNabycia = value;
					this.SendPropertyChanged("ob_WartNabycia");
					this.Onob_WartNabyciaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ob_PrzyczynaKorektyId", DbType="Int")]
		public System.Nullable<int> ob_PrzyczynaKorektyId
		{
			get
			{
				return this._ob_PrzyczynaKorektyId;
			}
			set
			{
				if ((this._ob_PrzyczynaKorektyId != value))
				{
					this.Onob_PrzyczynaKorektyIdChanging(value);
					this.SendPropertyChanging();
					this._ob_PrzyczynaKorektyId = value;
					this.SendPropertyChanged("ob_PrzyczynaKorektyId");
					this.Onob_PrzyczynaKorektyIdChanged();
				}
			}
		}

		/// <summary>
		/// This side holds the foreign key: ob_DokHanId refers to dok_Id on dok__Dokument. The key
		/// and this reference are kept in step by the setter below and by the guard in the
		/// ob_DokHanId setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="dok__Dokument_dok_Pozycja", Storage="_dok__Dokument", ThisKey="ob_DokHanId", OtherKey="dok_Id", IsForeignKey=true)]
		public dok__Dokument dok__Dokument
		{
			get
			{
				// Returns the referenced entity. When deferred loading applies, reading Entity can
				// fetch the parent row on first access.
				return this._dok__Dokument.Entity;
			}
			set
			{
				dok__Dokument previousValue = this._dok__Dokument.Entity;
				// The setter proceeds for a different entity, or for any value while the reference
				// was never loaded or assigned. For example, on a new row with ob_DokHanId 5 and
				// an untouched reference, assigning null still runs: it marks the reference as
				// assigned and clears the key to null.
				if (((previousValue != value) 
							|| (this._dok__Dokument.HasLoadedOrAssignedValue == false)))
				{
					// Only the generic PropertyChanging is raised here. The ob_DokHanId hooks and
					// its PropertyChanged never fire on this path, even though the key changes.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before the old parent's collection is told. If that
						// Remove calls back into this setter with null, the check at the top then
						// finds nothing to do, and the setter does not recurse.
						this._dok__Dokument.Entity = null;
						previousValue.dok_Pozycjas.Remove(this);
					}
					this._dok__Dokument.Entity = value;
					if ((value != null))
					{
						// The new parent's collection is updated after Entity is set. If Add calls
						// back into this setter with the same parent, the check at the top finds
						// it already in place.
						value.dok_Pozycjas.Add(this);
						// The key copies the parent's dok_Id as it is at this moment. A later
						// change to that dok_Id is not copied here by this setter.
						this._ob_DokHanId = value.dok_Id;
					}
					else
					{
						// Detaching from any parent leaves the key null.
						this._ob_DokHanId = default(Nullable<int>);
					}
					// The notification is named for the reference property, not for ob_DokHanId.
					this.SendPropertyChanged("dok__Dokument");
				}
			}
		}

		/// <summary>
		/// ob_TowId refers to tw_Id on tw__Towar. This row also lives in a dok_Pozycjas collection
		/// on that type, kept in step by the setter below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tw__Towar_dok_Pozycja", Storage="_tw__Towar", ThisKey="ob_TowId", OtherKey="tw_Id", IsForeignKey=true)]
		public tw__Towar tw__Towar
		{
			get
			{
				return this._tw__Towar.Entity;
			}
			set
			{
				// This setter mirrors dok__Dokument. Entity is nulled before the old Towar's
				// collection drops this row, the new Towar's collection gets it after assignment,
				// and ob_TowId is written directly with no key hooks or key events.
				tw__Towar previousValue = this._tw__Towar.Entity;
				if (((previousValue != value) 
							|| (this._tw__Towar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tw__Towar.Entity = null;
						previousValue.dok_Pozycjas.Remove(this);
					}
					this._tw__Towar.Entity = value;
					if ((value != null))
					{
						value.dok_Pozycjas.Add(this);
						// The key copies the Towar's tw_Id at the moment of assignment. Assigning
						// null clears it in the else branch.
						this._ob_TowId = value.tw_Id;
					}
					else
					{
						this._ob_TowId = default(Nullable<int>);
					}
					this.SendPropertyChanged("tw__Towar");
				}
			}
		}

		/// <summary>
		/// Raised by every column and reference setter before the value changes, always with the
		/// shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after the value changes, carrying the column name or, for references, the
		/// reference property name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can change or extend the notification. With no subscribers it
		/// does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new PropertyChangedEventArgs is built per call so that it can carry the name. Nothing
		/// is allocated when no one is subscribed.
		/// </summary>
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
