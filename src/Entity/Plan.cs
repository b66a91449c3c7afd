/*
 * Maps rows of the dbo.Plans table for LINQ to SQL, with the same change-notification pattern on
 * every mapped column: check for a real difference, announce the coming change, store it, then
 * announce the finished change with the property name. Edits made through these setters are what a
 * DataContext picks up on submit. The OfferPrices collection links Plan to OfferPrice by PlanID,
 * and its attach and detach callbacks set or clear each child's Plan reference whenever the set
 * gains or loses an item.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.ComponentModel;
using System.Data.SqlTypes;

namespace PelnoTec.Entity
{
	[Table(Name="dbo.Plans")]
	public class Plan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all Plan instances; it names no property, so a changing listener learns
		/// only that some change is coming.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PlanID;
		
		private string _PlanName;
		
		/// <summary>
		/// Nullable, so Show has three states: true, false, and null for a Bit column with no
		/// value.
		/// </summary>
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private EntitySet<OfferPrice> _OfferPrices;
		
		public Plan()
		{
			// The set is created once and kept for the object's lifetime; the property setter
			// fills this same instance instead of swapping it.
			this._OfferPrices = new EntitySet<OfferPrice>(new Action<OfferPrice>(this.attach_OfferPrices), new Action<OfferPrice>(this.detach_OfferPrices));
		}
		
		/// <summary>
		/// PlanID is both the primary key and the database-generated identity, so a new Plan
		/// carries 0 until the insert writes the real value back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PlanID
		{
			get
			{
				return this._PlanID;
			}
			set
			{
				if ((this._PlanID != value))
				{
					this.SendPropertyChanging();
					this._PlanID = value;
					this.SendPropertyChanged("PlanID");
				}
			}
		}
		
		/// <summary>
		/// String != compares contents, so assigning an equal string that was built elsewhere
		/// raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanName", DbType="NVarChar(1)", UpdateCheck=UpdateCheck.Never)]
		public string PlanName
		{
			get
			{
				return this._PlanName;
			}
			set
			{
				if ((this._PlanName != value))
				{
					this.SendPropertyChanging();
					this._PlanName = value;
					this.SendPropertyChanged("PlanName");
				}
			}
		}
		
		/// <summary>
		/// Like the other non-key columns, Show is exempt from concurrency checks on update.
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
		
		/// <summary>
		/// The association pairs PlanID here with PlanID on OfferPrice, so the set holds the
		/// OfferPrice rows whose PlanID matches this Plan.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Plan_OfferPrice", Storage="_OfferPrices", ThisKey="PlanID", OtherKey="PlanID")]
		public EntitySet<OfferPrice> OfferPrices
		{
			get
			{
				return this._OfferPrices;
			}
			set
			{
				// Assigning a new collection copies its items into the existing set, so the attach
				// and detach callbacks fire for each added or removed OfferPrice.
				this._OfferPrices.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Handlers are invoked only if at least one is subscribed, avoiding a null
				// delegate call.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh argument object is built for each raise because it carries the specific
				// property name, unlike the shared changing arguments.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_OfferPrices(OfferPrice entity)
		{
			// The parent is marked as changing before the child's Plan is set, so the tracker
			// records the parent's involvement before the link changes.
			this.SendPropertyChanging();
			entity.Plan = this;
		}
		
		private void detach_OfferPrices(OfferPrice entity)
		{
			// Clearing the child's Plan reference mirrors attach, so a removed OfferPrice no
			// longer points at this Plan.
			this.SendPropertyChanging();
			entity.Plan = null;
		}
	}
}
