/*
 * Maps the dbo.Company, dbo.CompanyOfferType, dbo.CompanyLanguage and dbo.CompanySubscription
 * tables to LINQ to SQL entities that a DataContext can query and track. Column setters skip equal
 * values, raise PropertyChanging before storing and PropertyChanged after, and the change tracker
 * uses these events to learn what to write on submit. Company holds its offers in an EntitySet
 * whose handlers set or clear each offer's Company. The other three classes reach Language,
 * OfferType or Currency through EntityRef fields, whose entity properties keep the foreign-key id
 * and the other side's collection in step.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Company")]
	public partial class Company : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused by SendPropertyChanging so
		/// nothing is allocated per change; listeners learn only that some property of this entity
		/// is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompanyID;
		
		private System.Nullable<int> _CityID;
		
		private string _CompanyCode;
		
		/// <summary>
		/// Offers whose CompanyID matches this company's CompanyID; the Offers setter copies into
		/// this set with Assign rather than replacing it.
		/// </summary>
		private EntitySet<Offer> _Offers;
		
		public Company()
		{
			// EntitySet calls the first delegate for each item added and the second for each item
			// removed, which keeps Offer.Company matching membership in this set.
			this._Offers = new EntitySet<Offer>(new Action<Offer>(this.attach_Offers), new Action<Offer>(this.detach_Offers));
		}
		
		/// <summary>
		/// Identity primary key set by the database: a new Company reads 0 here until it is
		/// inserted, and AutoSync.OnInsert copies the generated value back after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				// Equal values return early with no events, so setting a property to what it
				// already holds doesn't mark the entity as changed.
				if ((this._CompanyID != value))
				{
					// Raised before the store so a listener on PropertyChanging can record the
					// entity while it still holds the old value.
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
				}
			}
		}
		
		/// <summary>
		/// Plain nullable column with no reference in this class, so unlike the guarded foreign-key
		/// ids below it can be changed at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID", DbType="Int")]
		public System.Nullable<int> CityID
		{
			get
			{
				return this._CityID;
			}
			set
			{
				if ((this._CityID != value))
				{
					this.SendPropertyChanging();
					this._CityID = value;
					this.SendPropertyChanged("CityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyCode", DbType="NVarChar(50)")]
		public string CompanyCode
		{
			get
			{
				return this._CompanyCode;
			}
			set
			{
				if ((this._CompanyCode != value))
				{
					this.SendPropertyChanging();
					this._CompanyCode = value;
					this.SendPropertyChanged("CompanyCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Company_Offer", Storage="_Offers", ThisKey="CompanyID", OtherKey="CompanyID")]
		public EntitySet<Offer> Offers
		{
			get
			{
				return this._Offers;
			}
			set
			{
				// Assign replaces the set's contents with the given offers, so dropped offers pass
				// through detach_Offers and new ones through attach_Offers.
				this._Offers.Assign(value);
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
		
		/// <summary>
		/// A fresh args object per call carries the member's name, such as "CompanyID" or "CityID".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an offer joins _Offers: this company raises PropertyChanging first, then the
		/// offer's Company is pointed here so both ends of the link agree.
		/// </summary>
		private void attach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.Company = this;
		}
		
		/// <summary>
		/// Runs when an offer leaves _Offers and clears its Company, so it no longer points at a
		/// company whose set dropped it.
		/// </summary>
		private void detach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.Company = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompanyOfferType")]
	public partial class CompanyOfferType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompanyID;
		
		private int _OfferTypeID;
		
		private System.Nullable<bool> _Active;
		
		/// <summary>
		/// Reference to the linked OfferType; it starts empty, so HasLoadedOrAssignedValue is false
		/// until the row is loaded or the OfferType property is set.
		/// </summary>
		private EntityRef<OfferType> _OfferType;
		
		public CompanyOfferType()
		{
			this._OfferType = default(EntityRef<OfferType>);
		}
		
		/// <summary>
		/// CompanyID and OfferTypeID together form the primary key, so there is one row per company
		/// and offer type pair; neither value is generated by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				if ((this._CompanyID != value))
				{
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferTypeID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int OfferTypeID
		{
			get
			{
				return this._OfferTypeID;
			}
			set
			{
				if ((this._OfferTypeID != value))
				{
					// Once the OfferType reference is loaded or set, a new raw id would name a
					// different OfferType than the one held, so the setter throws; relink through
					// OfferType instead. The check comes before SendPropertyChanging, so a
					// rejected set raises no event.
					if (this._OfferType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OfferTypeID = value;
					this.SendPropertyChanged("OfferTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit")]
		public System.Nullable<bool> Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OfferType_CompanyOfferType", Storage="_OfferType", ThisKey="OfferTypeID", OtherKey="OfferTypeID", IsForeignKey=true)]
		public OfferType OfferType
		{
			get
			{
				return this._OfferType.Entity;
			}
			set
			{
				OfferType previousValue = this._OfferType.Entity;
				// Runs when the target differs or the reference has never been loaded or assigned;
				// even setting null on a fresh row goes through, marks the reference as assigned
				// and resets OfferTypeID to 0.
				if (((previousValue != value) 
							|| (this._OfferType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old OfferType's collection drops
						// this row, so a callback that sets OfferType to null here finds nothing
						// to change and returns instead of looping.
						this._OfferType.Entity = null;
						previousValue.CompanyOfferTypes.Remove(this);
					}
					// Storing the new target before joining its collection works the same way: a
					// callback that sets OfferType to this value finds it already in place.
					this._OfferType.Entity = value;
					if ((value != null))
					{
						value.CompanyOfferTypes.Add(this);
						// The key column follows the entity: linking an OfferType whose
						// OfferTypeID is 4 stores 4 directly, bypassing the guarded setter that
						// would throw.
						this._OfferTypeID = value.OfferTypeID;
					}
					else
					{
						// OfferTypeID is a non-null int, so an unlinked row holds 0 rather than
						// null.
						this._OfferTypeID = default(int);
					}
					this.SendPropertyChanged("OfferType");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompanyLanguage")]
	public partial class CompanyLanguage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompanyID;
		
		private int _LanguageID;
		
		private EntityRef<Language> _Language;
		
		public CompanyLanguage()
		{
			this._Language = default(EntityRef<Language>);
		}
		
		/// <summary>
		/// With LanguageID, forms the key pair, so there is one row per language a company has;
		/// this class offers no Company reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				if ((this._CompanyID != value))
				{
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LanguageID
		{
			get
			{
				return this._LanguageID;
			}
			set
			{
				if ((this._LanguageID != value))
				{
					// Same guard as the other foreign-key ids: with the Language reference loaded
					// or set, only the Language property may change LanguageID.
					if (this._Language.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LanguageID = value;
					this.SendPropertyChanged("LanguageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Language_CompanyLanguage", Storage="_Language", ThisKey="LanguageID", OtherKey="LanguageID", IsForeignKey=true)]
		public Language Language
		{
			get
			{
				return this._Language.Entity;
			}
			set
			{
				Language previousValue = this._Language.Entity;
				if (((previousValue != value) 
							|| (this._Language.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Language.Entity = null;
						previousValue.CompanyLanguages.Remove(this);
					}
					this._Language.Entity = value;
					if ((value != null))
					{
						value.CompanyLanguages.Add(this);
						this._LanguageID = value.LanguageID;
					}
					else
					{
						// LanguageID can't hold null, so clearing Language leaves 0.
						this._LanguageID = default(int);
					}
					this.SendPropertyChanged("Language");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompanySubscription")]
	public partial class CompanySubscription : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompanyID;
		
		private System.Nullable<int> _LanguageID;
		
		private System.Nullable<int> _CurrencyID;
		
		private EntityRef<Language> _Language;
		
		private EntityRef<Currency> _Currency;
		
		public CompanySubscription()
		{
			// Both references start empty and each is guarded and kept in step on its own, so
			// Language and Currency can be set in either order.
			this._Language = default(EntityRef<Language>);
			this._Currency = default(EntityRef<Currency>);
		}
		
		/// <summary>
		/// The key is CompanyID alone, so a company has at most one subscription row, with an
		/// optional language and currency.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				if ((this._CompanyID != value))
				{
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageID", DbType="Int")]
		public System.Nullable<int> LanguageID
		{
			get
			{
				return this._LanguageID;
			}
			set
			{
				if ((this._LanguageID != value))
				{
					if (this._Language.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LanguageID = value;
					this.SendPropertyChanged("LanguageID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					if (this._Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Language_CompanySubscription", Storage="_Language", ThisKey="LanguageID", OtherKey="LanguageID", IsForeignKey=true)]
		public Language Language
		{
			get
			{
				return this._Language.Entity;
			}
			set
			{
				Language previousValue = this._Language.Entity;
				if (((previousValue != value) 
							|| (this._Language.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Language.Entity = null;
						previousValue.CompanySubscriptions.Remove(this);
					}
					this._Language.Entity = value;
					if ((value != null))
					{
						value.CompanySubscriptions.Add(this);
						this._LanguageID = value.LanguageID;
					}
					else
					{
						// The column is nullable here, so clearing Language stores null, not the 0
						// that CompanyLanguage stores.
						this._LanguageID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Language");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_CompanySubscription", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				if (((previousValue != value) 
							|| (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currency.Entity = null;
						// Currency keeps its own CompanySubscriptions collection, apart from the
						// one with the same name on Language.
						previousValue.CompanySubscriptions.Remove(this);
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.CompanySubscriptions.Add(this);
						this._CurrencyID = value.CurrencyID;
					}
					else
					{
						this._CurrencyID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Currency");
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
