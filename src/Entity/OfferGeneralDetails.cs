/*
 * Maps one row of dbo.OfferGeneralDetails to an OfferGeneralDetail object for LINQ to SQL, linking
 * one Offer to one GeneralDetail along with nullable country, city, plan, period, meal, Show and
 * Sort values. Each column setter returns at once if the value is equal. Otherwise it calls the
 * partial Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged with
 * the name and calls the partial Changed hook. Two key-and-reference pairs share state, OfferID
 * with Offer and GeneralDetailsID with GeneralDetail. Once a reference is loaded or assigned, its
 * key only changes through the reference setter, which also updates the other side's
 * OfferGeneralDetails collection.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferGeneralDetails")]
	public partial class OfferGeneralDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One argument with an empty property name is reused for the PropertyChanging
		/// notifications of every instance, so they never say which member will change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferGeneralDetailsID;
		
		/// <summary>
		/// Non-nullable key, so a row whose Offer reference is cleared holds 0 here rather than
		/// null.
		/// </summary>
		private int _OfferID;
		
		private System.Nullable<int> _CountryID;
		
		private System.Nullable<int> _CityID;
		
		/// <summary>
		/// Also non-nullable; it stores the GeneralDetail key, and clearing that reference sets it
		/// to 0.
		/// </summary>
		private int _GeneralDetailsID;
		
		private System.Nullable<int> _PlanID;
		
		private System.Nullable<int> _PeriodID;
		
		private System.Nullable<int> _MealID;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _Sort;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		/// <summary>
		/// Each EntityRef reports through HasLoadedOrAssignedValue whether its reference has been
		/// loaded or assigned, which the matching key setter checks before allowing a direct
		/// change.
		/// </summary>
		private EntityRef<GeneralDetail> _GeneralDetail;
		
		private EntityRef<Offer> _Offer;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks with no body here; under C# rules, calls to any of them are removed when
		/// no part of the class implements it.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnOfferGeneralDetailsIDChanging(int value);
		partial void OnOfferGeneralDetailsIDChanged();
		partial void OnOfferIDChanging(int value);
		partial void OnOfferIDChanged();
		partial void OnCountryIDChanging(System.Nullable<int> value);
		partial void OnCountryIDChanged();
		partial void OnCityIDChanging(System.Nullable<int> value);
		partial void OnCityIDChanged();
		partial void OnGeneralDetailsIDChanging(int value);
		partial void OnGeneralDetailsIDChanged();
		partial void OnPlanIDChanging(System.Nullable<int> value);
		partial void OnPlanIDChanged();
		partial void OnPeriodIDChanging(System.Nullable<int> value);
		partial void OnPeriodIDChanged();
		partial void OnMealIDChanging(System.Nullable<int> value);
		partial void OnMealIDChanged();
		partial void OnShowChanging(System.Nullable<bool> value);
		partial void OnShowChanged();
		partial void OnSortChanging(System.Nullable<int> value);
		partial void OnSortChanged();
		partial void OnUserID_AddChanging(System.Nullable<int> value);
		partial void OnUserID_AddChanged();
		partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_AddChanged();
		partial void OnUserID_EditChanging(System.Nullable<int> value);
		partial void OnUserID_EditChanged();
		partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_EditChanged();
		#endregion
		
		/// <summary>
		/// Both references start empty with HasLoadedOrAssignedValue false, so OfferID and
		/// GeneralDetailsID can be set directly on a new object until a reference is assigned;
		/// OnCreated runs last.
		/// </summary>
		public OfferGeneralDetail()
		{
			this._GeneralDetail = default(EntityRef<GeneralDetail>);
			this._Offer = default(EntityRef<Offer>);
			OnCreated();
		}

		/// <summary>
		/// Database identity key: AutoSync.OnInsert reads the value the database assigned back
		/// after the insert, so a new object holds 0 here until it has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferGeneralDetailsID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferGeneralDetailsID
		{
			get
			{
				return this._OfferGeneralDetailsID;
			}
			set
			{
				if ((this._OfferGeneralDetailsID != value))
				{
					this.OnOfferGeneralDetailsIDChanging(value);
					this.SendPropertyChanging();
					this._OfferGeneralDetailsID = value;
					this.SendPropertyChanged("OfferGeneralDetailsID");
					this.OnOfferGeneralDetailsIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferID", DbType="Int NOT NULL")]
		public int OfferID
		{
			get
			{
				return this._OfferID;
			}
			set
			{
				if ((this._OfferID != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException once the Offer reference
					// is loaded or assigned; assign a different Offer instead. Setting the current
					// value again never reaches this check.
					if (this._Offer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOfferIDChanging(value);
					this.SendPropertyChanging();
					this._OfferID = value;
					this.SendPropertyChanged("OfferID");
					this.OnOfferIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryID", DbType="Int")]
		public System.Nullable<int> CountryID
		{
			get
			{
				return this._CountryID;
			}
			set
			{
				if ((this._CountryID != value))
				{
					this.OnCountryIDChanging(value);
					this.SendPropertyChanging();
					this._CountryID = value;
					this.SendPropertyChanged("CountryID");
					this.OnCountryIDChanged();
				}
			}
		}
		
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
					this.OnCityIDChanging(value);
					this.SendPropertyChanging();
					this._CityID = value;
					this.SendPropertyChanged("CityID");
					this.OnCityIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralDetailsID", DbType="Int NOT NULL")]
		public int GeneralDetailsID
		{
			get
			{
				return this._GeneralDetailsID;
			}
			set
			{
				if ((this._GeneralDetailsID != value))
				{
					// Same guard for GeneralDetail: after that reference is loaded, setting
					// GeneralDetailsID from 3 to 4 throws, while assigning the GeneralDetail whose
					// key is 4 updates both.
					if (this._GeneralDetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGeneralDetailsIDChanging(value);
					this.SendPropertyChanging();
					this._GeneralDetailsID = value;
					this.SendPropertyChanged("GeneralDetailsID");
					this.OnGeneralDetailsIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanID", DbType="Int")]
		public System.Nullable<int> PlanID
		{
			get
			{
				return this._PlanID;
			}
			set
			{
				if ((this._PlanID != value))
				{
					this.OnPlanIDChanging(value);
					this.SendPropertyChanging();
					this._PlanID = value;
					this.SendPropertyChanged("PlanID");
					this.OnPlanIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodID", DbType="Int")]
		public System.Nullable<int> PeriodID
		{
			get
			{
				return this._PeriodID;
			}
			set
			{
				if ((this._PeriodID != value))
				{
					this.OnPeriodIDChanging(value);
					this.SendPropertyChanging();
					this._PeriodID = value;
					this.SendPropertyChanged("PeriodID");
					this.OnPeriodIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MealID", DbType="Int")]
		public System.Nullable<int> MealID
		{
			get
			{
				return this._MealID;
			}
			set
			{
				if ((this._MealID != value))
				{
					this.OnMealIDChanging(value);
					this.SendPropertyChanging();
					this._MealID = value;
					this.SendPropertyChanged("MealID");
					this.OnMealIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show", DbType="Bit")]
		public System.Nullable<bool> Show
		{
			get
			{
				return this._Show;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sort", DbType="Int")]
		public System.Nullable<int> Sort
		{
			get
			{
				return this._Sort;
			}
			set
			{
				// null and 0 are different here, so changing Sort from null to 0 raises both
				// events and calls both hooks.
				if ((this._Sort != value))
				{
					this.OnSortChanging(value);
					this.SendPropertyChanging();
					this._Sort = value;
					this.SendPropertyChanged("Sort");
					this.OnSortChanged();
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
		
		/// <summary>
		/// Foreign-key side of the GeneralDetail relation, matching GeneralDetailsID on both ends;
		/// it has no DeleteOnNull, so assigning null only resets the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GeneralDetail_OfferGeneralDetail", Storage="_GeneralDetail", ThisKey="GeneralDetailsID", OtherKey="GeneralDetailsID", IsForeignKey=true)]
		public GeneralDetail GeneralDetail
		{
			get
			{
				return this._GeneralDetail.Entity;
			}
			set
			{
				GeneralDetail previousValue = this._GeneralDetail.Entity;
				// Runs for a different GeneralDetail, or for any value while the reference has
				// never been loaded or assigned, so a first assignment of null is recorded too.
				if (((previousValue != value) 
							|| (this._GeneralDetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the removal so that a call back into this setter with
						// null from the old collection finds both values null and the reference
						// assigned, and does nothing.
						this._GeneralDetail.Entity = null;
						previousValue.OfferGeneralDetails.Remove(this);
					}
					this._GeneralDetail.Entity = value;
					if ((value != null))
					{
						value.OfferGeneralDetails.Add(this);
						// Written directly, bypassing the GeneralDetailsID setter and its guard;
						// it takes whatever key the new GeneralDetail holds at that moment.
						this._GeneralDetailsID = value.GeneralDetailsID;
					}
					else
					{
						// With no GeneralDetail the non-nullable key falls back to 0.
						this._GeneralDetailsID = default(int);
					}
					this.SendPropertyChanged("GeneralDetail");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the Offer relation; DeleteOnNull=true makes LINQ to SQL mark this
		/// row for deletion when the Offer reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferGeneralDetail", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Offer Offer
		{
			get
			{
				return this._Offer.Entity;
			}
			set
			{
				Offer previousValue = this._Offer.Entity;
				if (((previousValue != value) 
							|| (this._Offer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first for the same reason as in the GeneralDetail setter: a call
						// back with null from the old collection leaves nothing to change.
						this._Offer.Entity = null;
						previousValue.OfferGeneralDetails.Remove(this);
					}
					this._Offer.Entity = value;
					if ((value != null))
					{
						value.OfferGeneralDetails.Add(this);
						// Assigning an Offer whose OfferID is 12 sets OfferID to 12 with no
						// OfferID event; only the Offer change is announced.
						this._OfferID = value.OfferID;
					}
					else
					{
						// Null resets the non-nullable key to 0.
						this._OfferID = default(int);
					}
					this.SendPropertyChanged("Offer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; otherwise passes the shared empty-name
		/// argument.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the store with the changed member's name, whether a column or a reference
		/// such as Offer.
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
