/*
 * Maps rows of the dbo.OfferType table to objects that LINQ to SQL can query, track and save, and
 * links each row to its dictionary entries, company links and offers. Each column setter raises
 * PropertyChanging before it writes and PropertyChanged after, and only when the value really
 * differs. This lets a change tracker snapshot the entity before its first edit. The three child
 * collections are EntitySets created with attach and detach callbacks. Adding or removing a child
 * through them also sets or clears that child's OfferType reference.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferType")]
	public class OfferType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every changing notification, so
		/// raising PropertyChanging allocates nothing; listeners learn only that the entity is
		/// about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferTypeID;
		
		private string _Name_Unused;
		
		private string _Photo;
		
		private System.Nullable<int> _Sort;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private string _Code;
		
		private EntitySet<OfferTypeDictionary> _OfferTypeDictionaries;
		
		private EntitySet<CompanyOfferType> _CompanyOfferTypes;
		
		private EntitySet<Offer> _Offers;
		
		/// <summary>
		/// The EntitySets must be built here with their callbacks, because the association setters
		/// below call Assign on these instances rather than replacing them.
		/// </summary>
		public OfferType()
		{
			this._OfferTypeDictionaries = new EntitySet<OfferTypeDictionary>(new Action<OfferTypeDictionary>(this.attach_OfferTypeDictionaries), new Action<OfferTypeDictionary>(this.detach_OfferTypeDictionaries));
			this._CompanyOfferTypes = new EntitySet<CompanyOfferType>(new Action<CompanyOfferType>(this.attach_CompanyOfferTypes), new Action<CompanyOfferType>(this.detach_CompanyOfferTypes));
			this._Offers = new EntitySet<Offer>(new Action<Offer>(this.attach_Offers), new Action<Offer>(this.detach_Offers));
		}
		
		/// <summary>
		/// The database generates the key on insert, and AutoSync.OnInsert reads it back into
		/// _OfferTypeID after SubmitChanges, so a new entity reports 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferTypeID
		{
			get
			{
				return this._OfferTypeID;
			}
			set
			{
				// The equality guard stops an unchanged assignment from raising events, so writing
				// the same value does not mark the entity as modified.
				if ((this._OfferTypeID != value))
				{
					this.SendPropertyChanging();
					this._OfferTypeID = value;
					this.SendPropertyChanged("OfferTypeID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check when an
		/// update is written; the same setting is on every non-key column here.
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
				if ((this._Name_Unused != value))
				{
					this.SendPropertyChanging();
					this._Name_Unused = value;
					this.SendPropertyChanged("Name_Unused");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Photo", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Photo
		{
			get
			{
				return this._Photo;
			}
			set
			{
				if ((this._Photo != value))
				{
					this.SendPropertyChanging();
					this._Photo = value;
					this.SendPropertyChanged("Photo");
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
					this.SendPropertyChanging();
					this._Sort = value;
					this.SendPropertyChanged("Sort");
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
				if ((this._Show != value))
				{
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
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
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// This links OfferTypeID here to OfferTypeID on each OfferTypeDictionary row; the child
		/// side holds the foreign key and keeps it in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OfferType_OfferTypeDictionary", Storage="_OfferTypeDictionaries", ThisKey="OfferTypeID", OtherKey="OfferTypeID")]
		public EntitySet<OfferTypeDictionary> OfferTypeDictionaries
		{
			get
			{
				return this._OfferTypeDictionaries;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the field,
				// so the attach and detach callbacks stay wired to the new members.
				this._OfferTypeDictionaries.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OfferType_CompanyOfferType", Storage="_CompanyOfferTypes", ThisKey="OfferTypeID", OtherKey="OfferTypeID")]
		public EntitySet<CompanyOfferType> CompanyOfferTypes
		{
			get
			{
				return this._CompanyOfferTypes;
			}
			set
			{
				this._CompanyOfferTypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OfferType_Offer", Storage="_Offers", ThisKey="OfferTypeID", OtherKey="OfferTypeID")]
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
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void SendPropertyChanging()
		{
			// A null check is needed because the event has no subscribers until a DataContext or
			// UI binding attaches one.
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
				// Unlike the changing event, a new args object is built each time so that
				// listeners receive the actual property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an entry is added to OfferTypeDictionaries; it points the
		/// child back at this OfferType so both sides agree.
		/// </summary>
		private void attach_OfferTypeDictionaries(OfferTypeDictionary entity)
		{
			// Raising PropertyChanging first lets the tracker record this parent as touched before
			// the child's reference moves.
			this.SendPropertyChanging();
			// The child's OfferType setter also copies this OfferTypeID into its foreign key, for
			// example 0 for an unsaved parent and the generated value after saving.
			entity.OfferType = this;
		}
		
		/// <summary>
		/// Called when an entry leaves the set; clearing the child's reference also resets its
		/// foreign key to 0.
		/// </summary>
		private void detach_OfferTypeDictionaries(OfferTypeDictionary entity)
		{
			this.SendPropertyChanging();
			entity.OfferType = null;
		}
		
		private void attach_CompanyOfferTypes(CompanyOfferType entity)
		{
			this.SendPropertyChanging();
			entity.OfferType = this;
		}
		
		private void detach_CompanyOfferTypes(CompanyOfferType entity)
		{
			this.SendPropertyChanging();
			entity.OfferType = null;
		}
		
		private void attach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.OfferType = this;
		}
		
		private void detach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.OfferType = null;
		}
	}
}
