/*
 * Maps dbo.OfferCategories to a LINQ to SQL entity whose rows tie an Offer to a Category through
 * the nullable OfferID and CategoryID columns, keyed by a database-generated OfferCategoryID. Once
 * a reference is loaded, the Offer and Category properties are the way to relink a row. Each moves
 * the row between the old and new parent's OfferCategories collections and copies the parent's id
 * into the matching column. Four audit columns record who added and last edited the row and when;
 * they are stored as given and raise the usual change events.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferCategories")]
	public partial class OfferCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferCategoryID;
		
		private System.Nullable<int> _OfferID;
		
		private System.Nullable<int> _CategoryID;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private EntityRef<Category> _Category;
		
		private EntityRef<Offer> _Offer;
		
		public OfferCategory()
		{
			this._Category = default(EntityRef<Category>);
			this._Offer = default(EntityRef<Offer>);
		}
		
		/// <summary>
		/// Reads 0 until the row is inserted; AutoSync.OnInsert then copies in the generated value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferCategoryID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferCategoryID
		{
			get
			{
				return this._OfferCategoryID;
			}
			set
			{
				if ((this._OfferCategoryID != value))
				{
					this.SendPropertyChanging();
					this._OfferCategoryID = value;
					this.SendPropertyChanged("OfferCategoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferID", DbType="Int")]
		public System.Nullable<int> OfferID
		{
			get
			{
				return this._OfferID;
			}
			set
			{
				if ((this._OfferID != value))
				{
					// Throws once the Offer reference is loaded or set, since the id could then
					// disagree with the referenced offer; use the Offer property.
					if (this._Offer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OfferID = value;
					this.SendPropertyChanged("OfferID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Int")]
		public System.Nullable<int> CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				if ((this._CategoryID != value))
				{
					if (this._Category.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
				}
			}
		}
		
		/// <summary>
		/// Plain nullable columns with no reference; these setters don't check that the user ids or
		/// dates agree with each other.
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
					this.SendPropertyChanging();
					this._UserID_Add = value;
					this.SendPropertyChanged("UserID_Add");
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
					this.SendPropertyChanging();
					this._Date_Add = value;
					this.SendPropertyChanged("Date_Add");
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
					this.SendPropertyChanging();
					this._UserID_Edit = value;
					this.SendPropertyChanged("UserID_Edit");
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
					this.SendPropertyChanging();
					this._Date_Edit = value;
					this.SendPropertyChanged("Date_Edit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Category_OfferCategory", Storage="_Category", ThisKey="CategoryID", OtherKey="CategoryID", IsForeignKey=true)]
		public Category Category
		{
			get
			{
				return this._Category.Entity;
			}
			set
			{
				Category previousValue = this._Category.Entity;
				// Enters when the category changes or the reference was never loaded or assigned;
				// assigning the same loaded category is a no-op and raises no events.
				if (((previousValue != value) 
							|| (this._Category.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// With the reference cleared before Remove, a callback that sets Category
						// to null on this row finds it already null and assigned, so it stops
						// there.
						this._Category.Entity = null;
						previousValue.OfferCategories.Remove(this);
					}
					this._Category.Entity = value;
					if ((value != null))
					{
						value.OfferCategories.Add(this);
						// Linking a Category whose CategoryID is 12 stores 12 directly, bypassing
						// the guarded CategoryID setter that would throw.
						this._CategoryID = value.CategoryID;
					}
					else
					{
						// Unlinking stores null, which the column allows.
						this._CategoryID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferCategory", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true)]
		public Offer Offer
		{
			get
			{
				return this._Offer.Entity;
			}
			set
			{
				Offer previousValue = this._Offer.Entity;
				// Same sequence as Category: guard, clear, leave the old offer's OfferCategories,
				// store the new offer, join its collection, copy OfferID.
				if (((previousValue != value) 
							|| (this._Offer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Offer.Entity = null;
						previousValue.OfferCategories.Remove(this);
					}
					this._Offer.Entity = value;
					if ((value != null))
					{
						value.OfferCategories.Add(this);
						this._OfferID = value.OfferID;
					}
					else
					{
						// With no offer, OfferID becomes null and the row points at no offer.
						this._OfferID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Offer");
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
