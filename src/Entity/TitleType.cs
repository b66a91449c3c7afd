/*
 * Maps rows of the dbo.TitleType table for LINQ to SQL and exposes each column through setters
 * that notify listeners before and after a real change, which is how a DataContext knows what to
 * write back. Columns such as Name, IsPlane, Show and Sort are plain data; the identity key is
 * filled in by the database on insert. The Offers collection ties TitleType to Offer through
 * TitleTypeID, and its attach and detach callbacks set or clear Offer.TitleType as items join or
 * leave the set, so both sides of the relation stay consistent.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.ComponentModel;
using System.Data.SqlTypes;

namespace PelnoTec.Entity
{
	[Table(Name="dbo.TitleType")]
	public class TitleType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static arguments object with an empty name is passed on every PropertyChanging
		/// raise for any TitleType.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TitleTypeID;
		
		private string _Name;
		
		/// <summary>
		/// A plain bool that matches the Bit NOT NULL column, so a new TitleType holds false until
		/// it is set and always has a value to insert.
		/// </summary>
		private bool _IsPlane;
		
		private System.Nullable<bool> _Show;
		
		/// <summary>
		/// Nullable, so a row may have no sort value; a Sort of null and a Sort of 0 are distinct.
		/// </summary>
		private System.Nullable<int> _Sort;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private EntitySet<Offer> _Offers;
		
		public TitleType()
		{
			// Wiring attach and detach here means any Offer added to or removed from Offers gets
			// its TitleType reference updated without extra calls.
			this._Offers = new EntitySet<Offer>(new Action<Offer>(this.attach_Offers), new Action<Offer>(this.detach_Offers));
		}
		
		/// <summary>
		/// On insert the database produces TitleTypeID, and AutoSync.OnInsert copies it into
		/// _TitleTypeID afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TitleTypeID
		{
			get
			{
				return this._TitleTypeID;
			}
			set
			{
				// Only a differing value triggers notifications; setting 7 when the key is already
				// 7 changes nothing and raises no events.
				if ((this._TitleTypeID != value))
				{
					this.SendPropertyChanging();
					this._TitleTypeID = value;
					this.SendPropertyChanged("TitleTypeID");
				}
			}
		}
		
		/// <summary>
		/// Name is nullable in the database and has no not-null flag here, so null is a valid value
		/// and null against null counts as unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200)", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// Bit NOT NULL with a non-nullable bool: the property cannot be null, and since it is not
		/// marked as not updated, the mapping does not stop edits to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPlane", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public bool IsPlane
		{
			get
			{
				return this._IsPlane;
			}
			set
			{
				if ((this._IsPlane != value))
				{
					this.SendPropertyChanging();
					this._IsPlane = value;
					this.SendPropertyChanged("IsPlane");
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
		
		/// <summary>
		/// Sort is excluded from the concurrency check, so two users reordering the same row both
		/// succeed, and the later submit wins.
		/// </summary>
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
		/// The association matches TitleTypeID on this row against TitleTypeID on Offer rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TitleType_Offer", Storage="_Offers", ThisKey="TitleTypeID", OtherKey="TitleTypeID")]
		public EntitySet<Offer> Offers
		{
			get
			{
				return this._Offers;
			}
			set
			{
				// Assign reuses the existing set and adds the given items, so the callbacks still
				// maintain each Offer's back-reference.
				this._Offers.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The event is skipped when no handler is attached, for example on a TitleType
				// created outside a DataContext.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Raised after the field is written, so handlers that read the property see the
				// new value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Offers(Offer entity)
		{
			// Notifying that the parent is changing comes first, then the Offer is pointed at this
			// TitleType.
			this.SendPropertyChanging();
			entity.TitleType = this;
		}
		
		private void detach_Offers(Offer entity)
		{
			// Setting the Offer's TitleType to null undoes the link made in attach_Offers when the
			// Offer leaves the set.
			this.SendPropertyChanging();
			entity.TitleType = null;
		}
	}
}
