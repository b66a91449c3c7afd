/*
 * Maps one row of the dbo.OfferPlanPeriod table for LINQ to SQL, linking optional offer, plan and
 * period IDs with an offer flag and add/edit audit columns. Every setter follows the same order:
 * return if the value is unchanged, raise PropertyChanging, store the field, then raise
 * PropertyChanged with the property name. This lets a DataContext tracking the object capture its
 * state before the change and mark it modified after. All columns except ID carry
 * UpdateCheck.Never, so none of them is compared against its loaded value when an UPDATE is built;
 * rows are matched by the ID key.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferPlanPeriod")]
	public class OfferPlanPeriod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty name is passed on every PropertyChanging, so listeners
		/// learn that some property is about to change but not which one; reusing it avoids an
		/// allocation per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Properties
		/// <summary>
		/// These fields are named by the Storage settings below, so LINQ to SQL fills them directly
		/// when loading rows, without running the setters or raising events.
		/// </summary>
		private int _ID;
		
		private System.Nullable<int> _OfferID;
		
		private System.Nullable<int> _PlanID;
		
		private System.Nullable<int> _PeriodID;
		
		private System.Nullable<bool> _IsOffer;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		#endregion

		public OfferPlanPeriod()
		{
		}
		
		/// <summary>
		/// The database assigns this IDENTITY value: IsDbGenerated keeps LINQ to SQL from inserting
		/// it, and AutoSync.OnInsert reads the generated number back into the object right after
		/// the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get {return this._ID; }
			set
			{
				// An equal value returns without events, so assigning the current value does not
				// mark the entity as changed.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> OfferID
		{
			get {return this._OfferID; }
			set
			{
				// The lifted != on nullable ints treats null versus 5 as a change and null versus
				// null as equal, so clearing a set value still raises both events.
				if ((this._OfferID != value))
				{
					this.SendPropertyChanging();
					this._OfferID = value;
					this.SendPropertyChanged("OfferID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PlanID
		{
			get {return this._PlanID; }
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PeriodID
		{
			get {return this._PeriodID; }
			set
			{
				if ((this._PeriodID != value))
				{
					this.SendPropertyChanging();
					this._PeriodID = value;
					this.SendPropertyChanged("PeriodID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOffer", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> IsOffer
		{
			get {return this._IsOffer; }
			set
			{
				if ((this._IsOffer != value))
				{
					this.SendPropertyChanging();
					this._IsOffer = value;
					this.SendPropertyChanged("IsOffer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID_Add", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> UserID_Add
		{
			get {return this._UserID_Add; }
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
			get {return this._Date_Add; }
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
			get {return this._UserID_Edit; }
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
			get {return this._Date_Edit; }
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips the raise when nothing is subscribed.
		/// </summary>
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
				// Unlike the changing event, a new args object is built on each call to carry the
				// property name, such as OfferID.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
