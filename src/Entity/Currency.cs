/*
 * Maps rows of dbo.Currency to Currency objects and reports column edits through the same guarded
 * sequence used by every setter here. That sequence is the Changing hook, PropertyChanging, the
 * field write, PropertyChanged, then the Changed hook. Two child collections hang off CurrencyID,
 * OfferPrices and CompanySubscriptions. Each has its own attach and detach pair that sets or
 * clears the child's Currency property, so adding a child to either set also links the child back
 * to this currency.
 */
namespace PelnoTec.Entity {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public partial class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, allocation-free arguments for PropertyChanging; the empty name tells listeners
		/// that something on this currency is about to change without naming it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrencyID;
		
		private string _Name_Unused;
		
		private string _ISO_Name;
		
		private string _Symbol;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		/// <summary>
		/// This set and the one below are independent: both match CurrencyID on the child, but they
		/// hold different child types and are kept in step by separate callbacks.
		/// </summary>
		private EntitySet<OfferPrice> _OfferPrices;
		
		private EntitySet<CompanySubscription> _CompanySubscriptions;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCurrencyIDChanging(int value);
		partial void OnCurrencyIDChanged();
		partial void OnName_UnusedChanging(string value);
		partial void OnName_UnusedChanged();
		partial void OnISO_NameChanging(string value);
		partial void OnISO_NameChanged();
		partial void OnSymbolChanging(string value);
		partial void OnSymbolChanged();
		partial void OnShowChanging(System.Nullable<bool> value);
		partial void OnShowChanged();
		partial void OnUserID_AddChanging(System.Nullable<int> value);
		partial void OnUserID_AddChanged();
		partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_AddChanged();
		partial void OnUserID_EditChanging(System.Nullable<int> value);
		partial void OnUserID_EditChanged();
		partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_EditChanged();
		#endregion
		
		public Currency()
		{
			this._OfferPrices = new EntitySet<OfferPrice>(new Action<OfferPrice>(this.attach_OfferPrices), new Action<OfferPrice>(this.detach_OfferPrices));
			// Both sets must exist before OnCreated, because a hook implementation may touch
			// either one.
			this._CompanySubscriptions = new EntitySet<CompanySubscription>(new Action<CompanySubscription>(this.attach_CompanySubscriptions), new Action<CompanySubscription>(this.detach_CompanySubscriptions));
			OnCreated();
		}
		
		/// <summary>
		/// The key comes from the database identity and is written back into _CurrencyID after
		/// insert. Until then a new Currency holds 0, so code comparing keys before submit sees 0
		/// for every unsaved currency.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This column allows NULL, unlike the NOT NULL Name_Unused column on Category, so the
		/// property can legitimately hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name_Unused", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Name_Unused
		{
			get
			{
				return this._Name_Unused;
			}
			set
			{
				if ((this._Name_Unused != value))
				{
					this.OnName_UnusedChanging(value);
					this.SendPropertyChanging();
					this._Name_Unused = value;
					this.SendPropertyChanged("Name_Unused");
					this.OnName_UnusedChanged();
				}
			}
		}
		
		/// <summary>
		/// The ISO_Name and Symbol columns are non-Unicode VarChar(3). The setters do not check
		/// length or characters, so any limit is left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO_Name", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string ISO_Name
		{
			get
			{
				return this._ISO_Name;
			}
			set
			{
				// String != compares contents, so assigning a different string instance with the
				// same text raises no events.
				if ((this._ISO_Name != value))
				{
					this.OnISO_NameChanging(value);
					this.SendPropertyChanging();
					this._ISO_Name = value;
					this.SendPropertyChanged("ISO_Name");
					this.OnISO_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Symbol", DbType="VarChar(3)", UpdateCheck=UpdateCheck.Never)]
		public string Symbol
		{
			get
			{
				return this._Symbol;
			}
			set
			{
				if ((this._Symbol != value))
				{
					this.OnSymbolChanging(value);
					this.SendPropertyChanging();
					this._Symbol = value;
					this.SendPropertyChanged("Symbol");
					this.OnSymbolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show
		{
			get
			{
				return this._Show;
			}
			set
			{
				// Show has three states. Null to false, or false to null, counts as a change and
				// raises both events, while null to null does not.
				if ((this._Show != value))
				{
					this.OnShowChanging(value);
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
					this.OnShowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Add", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserID_Add
		{
			get
			{
				return this._UserID_Add;
			}
			set
			{
				if ((this._UserID_Add != value))
				{
					this.OnUserID_AddChanging(value);
					this.SendPropertyChanging();
					this._UserID_Add = value;
					this.SendPropertyChanged("UserID_Add");
					this.OnUserID_AddChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Add", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Date_Add
		{
			get
			{
				return this._Date_Add;
			}
			set
			{
				if ((this._Date_Add != value))
				{
					this.OnDate_AddChanging(value);
					this.SendPropertyChanging();
					this._Date_Add = value;
					this.SendPropertyChanged("Date_Add");
					this.OnDate_AddChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Edit", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserID_Edit
		{
			get
			{
				return this._UserID_Edit;
			}
			set
			{
				if ((this._UserID_Edit != value))
				{
					this.OnUserID_EditChanging(value);
					this.SendPropertyChanging();
					this._UserID_Edit = value;
					this.SendPropertyChanged("UserID_Edit");
					this.OnUserID_EditChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Edit", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> Date_Edit
		{
			get
			{
				return this._Date_Edit;
			}
			set
			{
				if ((this._Date_Edit != value))
				{
					this.OnDate_EditChanging(value);
					this.SendPropertyChanging();
					this._Date_Edit = value;
					this.SendPropertyChanged("Date_Edit");
					this.OnDate_EditChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_OfferPrice", Storage="_OfferPrices", ThisKey="CurrencyID", OtherKey="CurrencyID")]
		public EntitySet<OfferPrice> OfferPrices
		{
			get
			{
				return this._OfferPrices;
			}
			set
			{
				// The existing EntitySet keeps its identity; Assign moves the given items into it,
				// firing detach for removed children and attach for added ones.
				this._OfferPrices.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_CompanySubscription", Storage="_CompanySubscriptions", ThisKey="CurrencyID", OtherKey="CurrencyID")]
		public EntitySet<CompanySubscription> CompanySubscriptions
		{
			get
			{
				return this._CompanySubscriptions;
			}
			set
			{
				this._CompanySubscriptions.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// When nothing is subscribed, the event field is null and the raise is skipped.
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
		
		private void attach_OfferPrices(OfferPrice entity)
		{
			// Raising PropertyChanging first lets a listener note this currency as changing before
			// the OfferPrice is pointed at it.
			this.SendPropertyChanging();
			entity.Currency = this;
		}
		
		private void detach_OfferPrices(OfferPrice entity)
		{
			this.SendPropertyChanging();
			entity.Currency = null;
		}
		
		private void attach_CompanySubscriptions(CompanySubscription entity)
		{
			this.SendPropertyChanging();
			// The same back-link pattern applies to subscriptions: the child's Currency property
			// is set to this currency on add and cleared to null on removal.
			entity.Currency = this;
		}
		
		private void detach_CompanySubscriptions(CompanySubscription entity)
		{
			this.SendPropertyChanging();
			entity.Currency = null;
		}
	}
}
