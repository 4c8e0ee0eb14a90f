/*
 * Maps the dbo.sl_Kategoria table for LINQ to SQL change tracking, with four scalar columns and
 * four associations: two one-to-many collections (dok__Dokument and kh__Kontrahent) and a
 * one-to-one self-association on kat_Id, seen from the foreign-key side as sl_Kategoria1 and from
 * the other side as sl_Kategoria2. Every setter raises PropertyChanging before it stores a value
 * and PropertyChanged after it. The reference setters and the collection callbacks also write the
 * matching back-reference on the related object, so both ends of a link stay in step.
 */
#pragma warning disable 1591

namespace GardeVo.Databases
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sl_Kategoria")]
	public class sl_Kategoria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so no object is allocated per change, but listeners cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _kat_Id;
		
		private string _kat_Nazwa;
		
		private int _kat_Typ;
		
		private string _kat_Podtytul;
		
		private EntitySet<dok__Dokument> _dok__Dokuments;
		
		private EntityRef<sl_Kategoria> _sl_Kategoria2;
		
		private EntitySet<kh__Kontrahent> _kh__Kontrahents;
		
		private EntityRef<sl_Kategoria> _sl_Kategoria1;
		/// <summary>
		/// The attach and detach callbacks run when items are added to or removed from the two
		/// collections. The default EntityRef values start unloaded, so the first assignment to
		/// either reference always passes the setter guard.
		/// </summary>
		public sl_Kategoria()
		{
			this._dok__Dokuments = new EntitySet<dok__Dokument>(new Action<dok__Dokument>(this.attach_dok__Dokuments), new Action<dok__Dokument>(this.detach_dok__Dokuments));
			this._sl_Kategoria2 = default(EntityRef<sl_Kategoria>);
			this._kh__Kontrahents = new EntitySet<kh__Kontrahent>(new Action<kh__Kontrahent>(this.attach_kh__Kontrahents), new Action<kh__Kontrahent>(this.detach_kh__Kontrahents));
			this._sl_Kategoria1 = default(EntityRef<sl_Kategoria>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int kat_Id
		{
			get
			{
				return this._kat_Id;
			}
			set
			{
				if ((this._kat_Id != value))
				{
					// kat_Id is also the key column of the sl_Kategoria1 association. Once that
					// reference is loaded or assigned, changing the key here throws
					// ForeignKeyReferenceAlreadyHasValueException, so the link must be changed
					// through sl_Kategoria1 instead.
					if (this._sl_Kategoria1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kat_Id = value;
					this.SendPropertyChanged("kat_Id");
				}
			}
		}
		
		/// <summary>
		/// Neither the NOT NULL rule nor the 50-character limit is checked by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Nazwa", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string kat_Nazwa
		{
			get
			{
				return this._kat_Nazwa;
			}
			set
			{
				if ((this._kat_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._kat_Nazwa = value;
					this.SendPropertyChanged("kat_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Typ", DbType="Int NOT NULL")]
		public int kat_Typ
		{
			get
			{
				return this._kat_Typ;
			}
			set
			{
				if ((this._kat_Typ != value))
				{
					this.SendPropertyChanging();
					this._kat_Typ = value;
					this.SendPropertyChanged("kat_Typ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kat_Podtytul", DbType="VarChar(60) NOT NULL", CanBeNull=false)]
		public string kat_Podtytul
		{
			get
			{
				return this._kat_Podtytul;
			}
			set
			{
				if ((this._kat_Podtytul != value))
				{
					this.SendPropertyChanging();
					this._kat_Podtytul = value;
					this.SendPropertyChanged("kat_Podtytul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_dok__Dokument", Storage="_dok__Dokuments", ThisKey="kat_Id", OtherKey="dok_KatId")]
		public EntitySet<dok__Dokument> dok__Dokuments
		{
			get
			{
				return this._dok__Dokuments;
			}
			set
			{
				// Assign replaces the whole contents of the set, and items added or removed go
				// through the attach and detach callbacks below.
				this._dok__Dokuments.Assign(value);
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey are both kat_Id, so the partner is the row with the same key. This
		/// is the side without the foreign key, and it never writes kat_Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_sl_Kategoria", Storage="_sl_Kategoria2", ThisKey="kat_Id", OtherKey="kat_Id", IsUnique=true, IsForeignKey=false)]
		public sl_Kategoria sl_Kategoria2
		{
			get
			{
				return this._sl_Kategoria2.Entity;
			}
			set
			{
				sl_Kategoria previousValue = this._sl_Kategoria2.Entity;
				// It also proceeds when the reference was never loaded, so a first assignment of
				// null still marks it as assigned.
				if (((previousValue != value) 
							|| (this._sl_Kategoria2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The own Entity is cleared before the old partner is told to drop its link,
					// which stops the recursion. With previous partner A: A.sl_Kategoria1 = null
					// calls back into this.sl_Kategoria2 = null, which now sees null as the
					// previous value on an assigned reference and does nothing.
					if ((previousValue != null))
					{
						this._sl_Kategoria2.Entity = null;
						previousValue.sl_Kategoria1 = null;
					}
					this._sl_Kategoria2.Entity = value;
					if ((value != null))
					{
						value.sl_Kategoria1 = this;
					}
					this.SendPropertyChanged("sl_Kategoria2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_kh__Kontrahent", Storage="_kh__Kontrahents", ThisKey="kat_Id", OtherKey="kh_IdKategoriaKH")]
		public EntitySet<kh__Kontrahent> kh__Kontrahents
		{
			get
			{
				return this._kh__Kontrahents;
			}
			set
			{
				this._kh__Kontrahents.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sl_Kategoria_sl_Kategoria", Storage="_sl_Kategoria1", ThisKey="kat_Id", OtherKey="kat_Id", IsForeignKey=true)]
		public sl_Kategoria sl_Kategoria1
		{
			get
			{
				return this._sl_Kategoria1.Entity;
			}
			set
			{
				sl_Kategoria previousValue = this._sl_Kategoria1.Entity;
				if (((previousValue != value) 
							|| (this._sl_Kategoria1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sl_Kategoria1.Entity = null;
						previousValue.sl_Kategoria2 = null;
					}
					this._sl_Kategoria1.Entity = value;
					if ((value != null))
					{
						value.sl_Kategoria2 = this;
						// The field is written directly, skipping the kat_Id setter, whose guard
						// would throw now that the reference is assigned, and raising no kat_Id
						// events. Linking to a partner with kat_Id 7 sets this key to 7; clearing
						// the link resets it to 0.
						this._kat_Id = value.kat_Id;
					}
					else
					{
						this._kat_Id = default(int);
					}
					this.SendPropertyChanged("sl_Kategoria1");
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
			// The document's Kategoria reference is pointed at this category after this category
			// raises its own changing event.
			entity.Kategoria = this;
		}
		
		private void detach_dok__Dokuments(dok__Dokument entity)
		{
			this.SendPropertyChanging();
			// Removing a document from the set clears its Kategoria reference.
			entity.Kategoria = null;
		}
		
		private void attach_kh__Kontrahents(kh__Kontrahent entity)
		{
			this.SendPropertyChanging();
			// Adding a kh__Kontrahent points its sl_Kategoria reference at this category.
			entity.sl_Kategoria = this;
		}
		
		private void detach_kh__Kontrahents(kh__Kontrahent entity)
		{
			this.SendPropertyChanging();
			entity.sl_Kategoria = null;
		}
	}
}
#pragma warning restore 1591
