/*
 * Maps one row of the dbo.Language table to an object that LINQ to SQL can load, track and save,
 * and holds four child collections keyed on LanguageID. Column setters act only on a real change,
 * running the partial Changing hook, PropertyChanging, the field write, PropertyChanged and the
 * partial Changed hook in order. Each child collection is built with an attach and a detach
 * callback, so adding a child to it sets that child's Language to this object and removing one
 * clears it, keeping both sides of the link in step. Unlike the other tables here, no column
 * disables the concurrency check.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Language")]
	public partial class Language : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object is reused for every PropertyChanging event and carries the same name for
		/// any property, so a set allocates nothing for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _LanguageID;
		
		private string _LanguageName;
		
		private string _LanguageCode;
		
		private string _Description;
		
		private string _LanguageIcon;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;

		/// <summary>
		/// Each set holds the rows whose LanguageID equals this Language's key; the sets are
		/// created once in the constructor and kept for the object's lifetime.
		/// </summary>
		private EntitySet<OfferTypeDictionary> _OfferTypeDictionaries;

		private EntitySet<CompanyLanguage> _CompanyLanguages;

		private EntitySet<CompanySubscription> _CompanySubscriptions;

		private EntitySet<Offer> _Offers;

	#region Extensibility Method Definitions
		/// <summary>
		/// Calls to partial hooks that no other part of this class implements are dropped by the
		/// language, so these cost nothing unless implemented.
		/// </summary>
		partial void OnCreated();
		partial void OnLanguageIDChanging(int value);
		partial void OnLanguageIDChanged();
		partial void OnLanguageNameChanging(string value);
		partial void OnLanguageNameChanged();
		partial void OnLanguageCodeChanging(string value);
		partial void OnLanguageCodeChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnLanguageIconChanging(string value);
		partial void OnLanguageIconChanged();
		partial void OnUserID_AddChanging(System.Nullable<int> value);
		partial void OnUserID_AddChanged();
		partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_AddChanged();
		partial void OnUserID_EditChanging(System.Nullable<int> value);
		partial void OnUserID_EditChanged();
		partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_EditChanged();
	#endregion

		public Language()
		{
			// Each set gets this object's attach and detach methods, which it calls as items are
			// added or removed, so membership and the child's Language reference stay in step.
			this._OfferTypeDictionaries = new EntitySet<OfferTypeDictionary>(new Action<OfferTypeDictionary>(this.attach_OfferTypeDictionaries), new Action<OfferTypeDictionary>(this.detach_OfferTypeDictionaries));
			this._CompanyLanguages = new EntitySet<CompanyLanguage>(new Action<CompanyLanguage>(this.attach_CompanyLanguages), new Action<CompanyLanguage>(this.detach_CompanyLanguages));
			this._CompanySubscriptions = new EntitySet<CompanySubscription>(new Action<CompanySubscription>(this.attach_CompanySubscriptions), new Action<CompanySubscription>(this.detach_CompanySubscriptions));
			this._Offers = new EntitySet<Offer>(new Action<Offer>(this.attach_Offers), new Action<Offer>(this.detach_Offers));
			// Runs after the sets exist, so an implementation of the hook can use them.
			OnCreated();
		}

		/// <summary>
		/// The database assigns this identity on insert and AutoSync copies it back, so a new
		/// Language reads 0 here until saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnLanguageIDChanging(value);
					// Raised before the store so a listener can still read the old value.
					this.SendPropertyChanging();
					this._LanguageID = value;
					this.SendPropertyChanged("LanguageID");
					this.OnLanguageIDChanged();
				}
			}
		}
		
		/// <summary>
		/// No UpdateCheck is given here or on any other column, so each uses the default, Always:
		/// an update compares the row's original values and SubmitChanges throws a
		/// ChangeConflictException if another writer changed any of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string LanguageName
		{
			get
			{
				return this._LanguageName;
			}
			set
			{
				// String != compares values, so assigning an equal name raises nothing.
				if ((this._LanguageName != value))
				{
					this.OnLanguageNameChanging(value);
					this.SendPropertyChanging();
					this._LanguageName = value;
					this.SendPropertyChanged("LanguageName");
					this.OnLanguageNameChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is fixed at two characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageCode", DbType="Char(2)")]
		public string LanguageCode
		{
			get
			{
				return this._LanguageCode;
			}
			set
			{
				if ((this._LanguageCode != value))
				{
					this.OnLanguageCodeChanging(value);
					this.SendPropertyChanging();
					this._LanguageCode = value;
					this.SendPropertyChanged("LanguageCode");
					this.OnLanguageCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(500)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageIcon", DbType="NVarChar(50)")]
		public string LanguageIcon
		{
			get
			{
				return this._LanguageIcon;
			}
			set
			{
				if ((this._LanguageIcon != value))
				{
					this.OnLanguageIconChanging(value);
					this.SendPropertyChanging();
					this._LanguageIcon = value;
					this.SendPropertyChanged("LanguageIcon");
					this.OnLanguageIconChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Add", DbType="Int")]
		public System.Nullable<int> UserID_Add
		{
			get
			{
				return this._UserID_Add;
			}
			set
			{
				// The lifted != treats two nulls as equal, so null to 5 fires the events and null
				// to null does not.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Add", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Edit", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Edit", DbType="DateTime")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Language_OfferTypeDictionary", Storage="_OfferTypeDictionaries", ThisKey="LanguageID", OtherKey="LanguageID")]
		public EntitySet<OfferTypeDictionary> OfferTypeDictionaries
		{
			get
			{
				return this._OfferTypeDictionaries;
			}
			set
			{
				// Assign replaces the set's contents with those of value rather than swapping the
				// set object, so the attach and detach callbacks stay wired.
				this._OfferTypeDictionaries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Language_CompanyLanguage", Storage="_CompanyLanguages", ThisKey="LanguageID", OtherKey="LanguageID")]
		public EntitySet<CompanyLanguage> CompanyLanguages
		{
			get
			{
				return this._CompanyLanguages;
			}
			set
			{
				this._CompanyLanguages.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Language_CompanySubscription", Storage="_CompanySubscriptions", ThisKey="LanguageID", OtherKey="LanguageID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Language_Offer", Storage="_Offers", ThisKey="LanguageID", OtherKey="LanguageID")]
		public EntitySet<Offer> Offers
		{
			get
			{
				return this._Offers;
			}
			set
			{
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the set when a child is added: this Language first announces a change, then
		/// the child's Language is pointed here.
		/// </summary>
		private void attach_OfferTypeDictionaries(OfferTypeDictionary entity)
		{
			this.SendPropertyChanging();
			entity.Language = this;
		}
		
		/// <summary>
		/// Called by the set when a child is removed: the child's Language is cleared after this
		/// Language announces a change.
		/// </summary>
		private void detach_OfferTypeDictionaries(OfferTypeDictionary entity)
		{
			this.SendPropertyChanging();
			entity.Language = null;
		}

		private void attach_CompanyLanguages(CompanyLanguage entity)
		{
			this.SendPropertyChanging();
			entity.Language = this;
		}
		
		private void detach_CompanyLanguages(CompanyLanguage entity)
		{
			this.SendPropertyChanging();
			entity.Language = null;
		}

		private void attach_CompanySubscriptions(CompanySubscription entity)
		{
			this.SendPropertyChanging();
			entity.Language = this;
		}
		
		private void detach_CompanySubscriptions(CompanySubscription entity)
		{
			this.SendPropertyChanging();
			entity.Language = null;
		}

		/// <summary>
		/// Same pattern as the other attach callbacks, applied to Offers.
		/// </summary>
		private void attach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.Language = this;
		}
		
		private void detach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.Language = null;
		}
	}
}
