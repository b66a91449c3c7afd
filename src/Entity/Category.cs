/*
 * Maps rows of the dbo.Category table to Category objects for LINQ to SQL, and reports edits to
 * any listener through INotifyPropertyChanging and INotifyPropertyChanged. Every column property
 * setter ignores a value equal to the stored one. Otherwise it runs the partial Changing hook,
 * raises PropertyChanging, writes the field, raises PropertyChanged and runs the Changed hook, in
 * that order. The constructor builds the OfferCategories set with attach and detach callbacks.
 * These point an added OfferCategory at this category and clear that link on removal, so both ends
 * of the Category_OfferCategory association agree.
 */
namespace PelnoTec.Entity {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Category")]
	public partial class Category : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance with an empty property name is shared by every PropertyChanging raise in
		/// this class. The event therefore says only that the entity is about to change, and no
		/// arguments object is allocated per edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CategoryID;

		private string _Name_Unused;

		private System.Nullable<int> _Sort;

		private string _Code;

		private double _SpecialOfferPercentage;

		private System.Nullable<int> _UserID_Add;

		private System.Nullable<System.DateTime> _Date_Add;

		private System.Nullable<int> _UserID_Edit;

		private System.Nullable<System.DateTime> _Date_Edit;

		private EntitySet<OfferCategory> _OfferCategories;

		#region Extensibility Method Definitions
		/// <summary>
		/// If no other part of this partial class implements one of these hooks, C# drops the
		/// declaration and every call to it, so the setters pay nothing. A Changing hook sees the
		/// new value while the field still holds the old one.
		/// </summary>
		partial void OnCreated();
		partial void OnCategoryIDChanging(int value);
		partial void OnCategoryIDChanged();
		partial void OnName_UnusedChanging(string value);
		partial void OnName_UnusedChanged();
		partial void OnSortChanging(System.Nullable<int> value);
		partial void OnSortChanged();
		partial void OnCodeChanging(string value);
		partial void OnCodeChanged();
		partial void OnSpecialOfferPercentageChanging(double value);
		partial void OnSpecialOfferPercentageChanged();
		partial void OnUserID_AddChanging(System.Nullable<int> value);
		partial void OnUserID_AddChanged();
		partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_AddChanged();
		partial void OnUserID_EditChanging(System.Nullable<int> value);
		partial void OnUserID_EditChanged();
		partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_EditChanged();
		#endregion

		public Category()
		{
			// The set is created before OnCreated runs, so a hook implementation can already use
			// it. The two callbacks fire as OfferCategory items are added to or removed from the
			// set.
			this._OfferCategories = new EntitySet<OfferCategory>(new Action<OfferCategory>(this.attach_OfferCategories), new Action<OfferCategory>(this.detach_OfferCategories));
			OnCreated();
		}

		/// <summary>
		/// The database assigns this key, and AutoSync.OnInsert copies it back after an insert, so
		/// a new, unsaved Category holds 0 until then. Because Storage names the field, LINQ to SQL
		/// reads and writes _CategoryID directly, bypassing this setter and its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				// Assigning an equal value does nothing: setting CategoryID to 5 when it is
				// already 5 raises no events and calls no hooks.
				if ((this._CategoryID != value))
				{
					this.OnCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
					this.OnCategoryIDChanged();
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency comparison LINQ to
		/// SQL adds to update and delete statements. CanBeNull=false matches the NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name_Unused", DbType="NVarChar(100) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sort", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> Sort
		{
			get
			{
				return this._Sort;
			}
			set
			{
				// The comparison is lifted over Nullable<int>. Null to null counts as equal and
				// stays silent, while null to 3, or 3 to null, counts as a change.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialOfferPercentage", DbType="Float NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public double SpecialOfferPercentage
		{
			get
			{
				return this._SpecialOfferPercentage;
			}
			set
			{
				// NaN never equals itself, so assigning NaN over a stored NaN still passes this
				// check and raises both events.
				if ((this._SpecialOfferPercentage != value))
				{
					this.OnSpecialOfferPercentageChanging(value);
					this.SendPropertyChanging();
					this._SpecialOfferPercentage = value;
					this.SendPropertyChanged("SpecialOfferPercentage");
					this.OnSpecialOfferPercentageChanged();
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Category_OfferCategory", Storage="_OfferCategories", ThisKey="CategoryID", OtherKey="CategoryID")]
		public EntitySet<OfferCategory> OfferCategories
		{
			get
			{
				return this._OfferCategories;
			}
			set
			{
				// Assign swaps the contents of the existing set for the given items rather than
				// replacing the set object. The attach and detach callbacks run for the items that
				// leave and enter.
				this._OfferCategories.Assign(value);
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

		private void attach_OfferCategories(OfferCategory entity)
		{
			// PropertyChanging on this category is raised before the child's link is set, so
			// listeners hear of the change before it happens.
			this.SendPropertyChanging();
			entity.Category = this;
		}

		private void detach_OfferCategories(OfferCategory entity)
		{
			this.SendPropertyChanging();
			entity.Category = null;
		}
	}
}
