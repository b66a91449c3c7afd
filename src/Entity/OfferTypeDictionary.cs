/*
 * Maps rows of the dbo.OfferTypeDictionary table, where each row holds a Name for one OfferType in
 * one Language. Each parent is held in an EntityRef and exposed through an association setter.
 * That setter moves the row between the parents' OfferTypeDictionaries collections and copies the
 * parent's key into the matching foreign key field. Once a parent reference is loaded or assigned,
 * the raw ID setters refuse changes, so the object reference and the stored ID cannot disagree.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferTypeDictionary")]
	public class OfferTypeDictionary : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DictionaryID;
		
		private int _OfferTypeID;
		
		private string _Name;
		
		private int _LanguageID;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private EntityRef<Language> _Language;
		
		private EntityRef<OfferType> _OfferType;
		
		public OfferTypeDictionary()
		{
			// Default EntityRefs start with no loaded or assigned value, so LanguageID and
			// OfferTypeID can be set directly until a parent object is attached.
			this._Language = default(EntityRef<Language>);
			this._OfferType = default(EntityRef<OfferType>);
		}
		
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
					this.SendPropertyChanging();
					this._DictionaryID = value;
					this.SendPropertyChanged("DictionaryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferTypeID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// After a parent object is attached, changing the ID directly would leave it
					// pointing elsewhere, so this throws; set the OfferType property instead.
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
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, yet the setter accepts null; a null Name is
		/// only rejected by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._UserID_Add = value;
					this.SendPropertyChanged("UserID_Add");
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
					this.SendPropertyChanging();
					this._Date_Add = value;
					this.SendPropertyChanged("Date_Add");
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
					this.SendPropertyChanging();
					this._UserID_Edit = value;
					this.SendPropertyChanged("UserID_Edit");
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
					this.SendPropertyChanging();
					this._Date_Edit = value;
					this.SendPropertyChanged("Date_Edit");
				}
			}
		}
		
		/// <summary>
		/// This is the foreign-key side of the Language link: LanguageID here matches LanguageID on
		/// Language, and the setter below maintains both.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Language_OfferTypeDictionary", Storage="_Language", ThisKey="LanguageID", OtherKey="LanguageID", IsForeignKey=true)]
		public Language Language
		{
			get
			{
				return this._Language.Entity;
			}
			set
			{
				Language previousValue = this._Language.Entity;
				// The second test lets the first assignment go through even when the value equals
				// the current null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Language.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove matters: Remove runs the parent's
						// detach callback, which sets this property to null again and now finds
						// nothing to change, so the calls do not loop.
						this._Language.Entity = null;
						previousValue.OfferTypeDictionaries.Remove(this);
					}
					// Setting the reference before Add means the parent's attach callback, which
					// assigns this property back, sees the same value and does nothing.
					this._Language.Entity = value;
					if ((value != null))
					{
						value.OfferTypeDictionaries.Add(this);
						this._LanguageID = value.LanguageID;
					}
					else
					{
						// A null parent resets the NOT NULL key to 0 rather than leaving the old
						// ID behind.
						this._LanguageID = default(int);
					}
					this.SendPropertyChanged("Language");
				}
			}
		}
		
		/// <summary>
		/// Same scheme as Language: assigning an OfferType with ID 7 in place of one with ID 3
		/// removes this row from the first parent's set, adds it to the second's, and sets
		/// _OfferTypeID to 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OfferType_OfferTypeDictionary", Storage="_OfferType", ThisKey="OfferTypeID", OtherKey="OfferTypeID", IsForeignKey=true)]
		public OfferType OfferType
		{
			get
			{
				return this._OfferType.Entity;
			}
			set
			{
				OfferType previousValue = this._OfferType.Entity;
				if (((previousValue != value) 
							|| (this._OfferType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OfferType.Entity = null;
						previousValue.OfferTypeDictionaries.Remove(this);
					}
					this._OfferType.Entity = value;
					if ((value != null))
					{
						value.OfferTypeDictionaries.Add(this);
						// The key is copied at assignment time, so a parent that has not been
						// saved yet gives 0 here.
						this._OfferTypeID = value.OfferTypeID;
					}
					else
					{
						this._OfferTypeID = default(int);
					}
					this.SendPropertyChanged("OfferType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
