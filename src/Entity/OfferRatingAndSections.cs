/*
 * Maps three SQL Server tables, OfferRating, OfferSection and OfferSectionDictionary, to LINQ to
 * SQL entity classes. Their column and association attributes tell a DataContext how to load,
 * insert and update each row. Every property setter follows the same sequence: return if the value
 * is unchanged, call the partial Changing hook, raise PropertyChanging, store the field, raise
 * PropertyChanged with the property name, then call the partial Changed hook. PropertyChanging
 * must fire before the field is written so change tracking can keep the original value. Only
 * OfferRating links to another entity: it holds its Offer and keeps that reference in step with
 * the offer's OfferRatings collection and with its own OfferID key.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferRating")]
	public partial class OfferRating : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// handler, so a set allocates no args. Handlers cannot tell from these args which property
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferRatingID;
		
		private System.Nullable<int> _OfferID;
		
		private System.Nullable<double> _Rate;
		
		private System.Nullable<System.DateTime> _DateRate;
		
		private System.Nullable<int> _ClientID;
		
		/// <summary>
		/// Holds the related Offer. HasLoadedOrAssignedValue becomes true once the offer is loaded
		/// or assigned through the Offer property, and from then on the OfferID setter refuses
		/// direct writes.
		/// </summary>
		private EntityRef<Offer> _Offer;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks: any hook that no other part of the class implements is removed together with
    /// its calls, so the setters pay nothing for it.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnOfferRatingIDChanging(int value);
    partial void OnOfferRatingIDChanged();
    partial void OnOfferIDChanging(System.Nullable<int> value);
    partial void OnOfferIDChanged();
    partial void OnRateChanging(System.Nullable<double> value);
    partial void OnRateChanged();
    partial void OnDateRateChanging(System.Nullable<System.DateTime> value);
    partial void OnDateRateChanged();
    partial void OnClientIDChanging(System.Nullable<int> value);
    partial void OnClientIDChanged();
    #endregion
		
		public OfferRating()
		{
			// Starts with an empty reference, so Offer reads null until a value is loaded or
			// assigned.
			this._Offer = default(EntityRef<Offer>);
			OnCreated();
		}
		
		/// <summary>
		/// The key is an identity column. AutoSync.OnInsert makes the DataContext copy the
		/// database-assigned value back into this property after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferRatingID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferRatingID
		{
			get
			{
				return this._OfferRatingID;
			}
			set
			{
				// Equal values return early, so no events fire and tracking does not see a change.
				if ((this._OfferRatingID != value))
				{
					this.OnOfferRatingIDChanging(value);
					this.SendPropertyChanging();
					this._OfferRatingID = value;
					this.SendPropertyChanged("OfferRatingID");
					this.OnOfferRatingIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the concurrency check on update, so a change
		/// made elsewhere since loading does not cause a conflict for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> OfferID
		{
			get
			{
				return this._OfferID;
			}
			set
			{
				// The lifted != treats null and a number as different and two nulls as equal. For
				// example, null to 5 goes ahead, but null to null returns early.
				if ((this._OfferID != value))
				{
					// Once the Offer reference is loaded or assigned, the key has to be changed
					// through Offer so that the key and the reference cannot disagree. Writing,
					// say, 7 here then throws before any hook or event runs.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				// A stored NaN never equals anything, NaN included, so assigning NaN again still
				// raises both events.
				if ((this._Rate != value))
				{
					this.OnRateChanging(value);
					this.SendPropertyChanging();
					this._Rate = value;
					this.SendPropertyChanged("Rate");
					this.OnRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateRate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> DateRate
		{
			get
			{
				return this._DateRate;
			}
			set
			{
				if ((this._DateRate != value))
				{
					this.OnDateRateChanging(value);
					this.SendPropertyChanging();
					this._DateRate = value;
					this.SendPropertyChanged("DateRate");
					this.OnDateRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ClientID
		{
			get
			{
				return this._ClientID;
			}
			set
			{
				if ((this._ClientID != value))
				{
					this.OnClientIDChanging(value);
					this.SendPropertyChanging();
					this._ClientID = value;
					this.SendPropertyChanged("ClientID");
					this.OnClientIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Joins this row's OfferID to Offer.OfferID. IsForeignKey marks this side as the child
		/// that holds the key, and DeleteRule records CASCADE for that key in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferRating", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true, DeleteRule="CASCADE")]
		public Offer Offer
		{
			get
			{
				return this._Offer.Entity;
			}
			set
			{
				Offer previousValue = this._Offer.Entity;
				// Goes ahead when the offer differs, and also when nothing is loaded yet even if
				// both values are null, so the first assignment always marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Offer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old parent first: the reference is cleared, then this
					// rating is removed from that offer's OfferRatings.
					if ((previousValue != null))
					{
						this._Offer.Entity = null;
						previousValue.OfferRatings.Remove(this);
					}
					this._Offer.Entity = value;
					if ((value != null))
					{
						// Example: moving a rating from offer A to offer B removes it from
						// A.OfferRatings, adds it to B.OfferRatings and copies B's OfferID
						// straight into the field. That write bypasses the OfferID setter, its
						// exception check and its hooks.
						value.OfferRatings.Add(this);
						this._OfferID = value.OfferID;
					}
					else
					{
						// Clearing the offer also sets the key to null.
						this._OfferID = default(Nullable<int>);
					}
					// Only one PropertyChanged is raised, for Offer, although OfferID may have
					// changed as well.
					this.SendPropertyChanged("Offer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each setter calls this before writing the field. With no handler attached it does
		/// nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new args for each call, carrying the property name, unlike the shared changing
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferSection")]
	public partial class OfferSection : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferSectionID;
		
		private string _Name_Unused;
		
		private System.Nullable<int> _Sort;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private string _Code;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnOfferSectionIDChanging(int value);
    partial void OnOfferSectionIDChanged();
    partial void OnName_UnusedChanging(string value);
    partial void OnName_UnusedChanged();
    partial void OnSortChanging(System.Nullable<int> value);
    partial void OnSortChanged();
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
    partial void OnCodeChanging(string value);
    partial void OnCodeChanged();
    #endregion
		
		/// <summary>
		/// No associations exist here, so the constructor only runs the OnCreated hook.
		/// </summary>
		public OfferSection()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity key, filled from the database after insert as with OfferRatingID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferSectionID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferSectionID
		{
			get
			{
				return this._OfferSectionID;
			}
			set
			{
				if ((this._OfferSectionID != value))
				{
					this.OnOfferSectionIDChanging(value);
					this.SendPropertyChanging();
					this._OfferSectionID = value;
					this.SendPropertyChanged("OfferSectionID");
					this.OnOfferSectionIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Up to 100 characters in the database. This column and every later one in this class
		/// carry UpdateCheck.Never, so a conflicting edit made elsewhere is not detected on them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name_Unused", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Name_Unused
		{
			get
			{
				return this._Name_Unused;
			}
			set
			{
				// String != compares by content, so assigning equal text raises nothing, while
				// null and an empty string count as different.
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
		
		/// <summary>
		/// A nullable Bit, so null, true and false are all distinct. Setting null over false counts
		/// as a change and raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// The database column holds at most 50 characters. The setter itself does not check the
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferSectionDictionary")]
	public partial class OfferSectionDictionary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DictionaryID;
		
		/// <summary>
		/// A plain key with no association attribute, so nothing in this class loads the matching
		/// OfferSection or keeps the two in step.
		/// </summary>
		private int _OfferSectionID;
		
		private string _Name;
		
		private int _LanguageID;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnDictionaryIDChanging(int value);
    partial void OnDictionaryIDChanged();
    partial void OnOfferSectionIDChanging(int value);
    partial void OnOfferSectionIDChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnLanguageIDChanging(int value);
    partial void OnLanguageIDChanged();
    partial void OnUserID_AddChanging(System.Nullable<int> value);
    partial void OnUserID_AddChanged();
    partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
    partial void OnDate_AddChanged();
    partial void OnUserID_EditChanging(System.Nullable<int> value);
    partial void OnUserID_EditChanged();
    partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
    partial void OnDate_EditChanged();
    #endregion
		
		public OfferSectionDictionary()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity key, copied back from the database after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DictionaryID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DictionaryID
		{
			get
			{
				return this._DictionaryID;
			}
			set
			{
				if ((this._DictionaryID != value))
				{
					this.OnDictionaryIDChanging(value);
					this.SendPropertyChanging();
					this._DictionaryID = value;
					this.SendPropertyChanged("DictionaryID");
					this.OnDictionaryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferSectionID", DbType="Int NOT NULL")]
		public int OfferSectionID
		{
			get
			{
				return this._OfferSectionID;
			}
			set
			{
				if ((this._OfferSectionID != value))
				{
					this.OnOfferSectionIDChanging(value);
					this.SendPropertyChanging();
					this._OfferSectionID = value;
					this.SendPropertyChanged("OfferSectionID");
					this.OnOfferSectionIDChanged();
				}
			}
		}

		/// <summary>
		/// CanBeNull=false declares the column as not nullable in the mapping. The setter still
		/// accepts null without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Defaults to 0 until set, so a new row left untouched is saved with LanguageID 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageID", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._LanguageID = value;
					this.SendPropertyChanged("LanguageID");
					this.OnLanguageIDChanged();
				}
			}
		}
		
		/// <summary>
		/// This class gives no UpdateCheck on any column, so every column keeps the default Always.
		/// With no version column, the loaded values go into the WHERE clause of each update, and a
		/// row changed elsewhere since loading makes SubmitChanges report a change conflict.
		/// </summary>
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same contract as in the classes above: raised before each field write, skipped when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Passes the changed property's name to handlers, one new args object per call.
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
