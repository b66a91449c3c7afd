/*
 * Maps dbo.Transportation to a LINQ to SQL entity with an identity key, display and sort fields,
 * audit columns, and a one-to-many link to the Offer rows that share its TransportationID. Setters
 * raise PropertyChanging before and PropertyChanged after each real change, for DataContext
 * tracking. All non-key columns skip the optimistic concurrency check. The constructor creates the
 * Offers set with attach and detach callbacks. Adding or removing an Offer therefore also sets
 * that Offer's back-reference and flags this entity as changing.
 */
namespace PelnoTec.Entity
{	
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Transportation")]
	public class Transportation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Cached once for the type; its empty property name means the changing event never says
		/// which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TransportationID;
		
		private string _Name_Unsed;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _Sort;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		/// <summary>
		/// The child collection is never null after construction: the constructor creates it and
		/// the setter only refills it.
		/// </summary>
		private EntitySet<Offer> _Offers;

		
		public Transportation()
		{
			// Created in the constructor so the callbacks are wired before any Offer is added; the
			// method-group delegates bind to this instance.
			this._Offers = new EntitySet<Offer>(new Action<Offer>(this.attach_Offers), new Action<Offer>(this.detach_Offers));
		}
		
		/// <summary>
		/// Database-generated key that AutoSync.OnInsert writes back after insert; Offers are
		/// matched against this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransportationID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TransportationID
		{
			get
			{
				return this._TransportationID;
			}
			set
			{
				if ((this._TransportationID != value))
				{
					this.SendPropertyChanging();
					this._TransportationID = value;
					this.SendPropertyChanged("TransportationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name_Unsed", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Name_Unsed
		{
			get
			{
				return this._Name_Unsed;
			}
			set
			{
				if ((this._Name_Unsed != value))
				{
					this.SendPropertyChanging();
					this._Name_Unsed = value;
					this.SendPropertyChanged("Name_Unsed");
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
		/// ThisKey and OtherKey both name TransportationID: an Offer belongs here when its
		/// TransportationID equals this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Transportation_Offer", Storage="_Offers", ThisKey="TransportationID", OtherKey="TransportationID")]
		public EntitySet<Offer> Offers
		{
			get
			{
				return this._Offers;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the
				// reference, so the attach and detach callbacks still run for items that come and
				// go.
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
		/// Called by the EntitySet when an Offer is added. It first signals a pending change on
		/// this entity, then points the Offer's Transportation at this instance so both ends of the
		/// link agree.
		/// </summary>
		private void attach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.Transportation = this;
		}
		
		/// <summary>
		/// The counterpart of attach_Offers for removal: signals the change, then clears the
		/// Offer's Transportation reference.
		/// </summary>
		private void detach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.Transportation = null;
		}
	}
}
