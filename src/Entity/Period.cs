/*
 * Maps rows of the dbo.Period table to objects for LINQ to SQL and reports each property edit
 * through the changing and changed events, so that a DataContext can track and save it. Each
 * column setter raises PropertyChanging, writes the backing field, then raises PropertyChanged,
 * and it does so only when the new value differs. The OfferCruisesCities collection keeps the
 * child side of the relation in step: its attach and detach callbacks set each added or removed
 * child's Period.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System;
using System.ComponentModel;
using System.Data.SqlTypes;

namespace PelnoTec.Entity
{
	[Table(Name="dbo.Period")]
	public class Period : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// raise, so no event arguments are allocated per edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PeriodID;
		
		private string _PeriodName_Unused;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private EntitySet<OfferCruisesCity> _OfferCruisesCities;
		
		public Period()
		{
			// The two callbacks run when an OfferCruisesCity enters or leaves the set, so adding a
			// child to this collection also points that child back at this Period.
			this._OfferCruisesCities = new EntitySet<OfferCruisesCity>(new Action<OfferCruisesCity>(this.attach_OfferCruisesCities), new Action<OfferCruisesCity>(this.detach_OfferCruisesCities));
		}
		
		/// <summary>
		/// The database assigns the identity value on insert, and AutoSync.OnInsert copies it back
		/// into _PeriodID after the insert, so a value set by hand on a new object is not what gets
		/// stored as the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PeriodID
		{
			get
			{
				return this._PeriodID;
			}
			set
			{
				// Comparing first means that assigning the same value raises no events and the
				// tracker sees no edit. The changing event must fire before the field is written,
				// so that a listener can still read the old value.
				if ((this._PeriodID != value))
				{
					this.SendPropertyChanging();
					this._PeriodID = value;
					this.SendPropertyChanged("PeriodID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency comparison, so an
		/// UPDATE does not fail just because someone else altered it in the meantime; the audit
		/// columns below are mapped the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodName_Unused", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string PeriodName_Unused
		{
			get
			{
				return this._PeriodName_Unused;
			}
			set
			{
				if ((this._PeriodName_Unused != value))
				{
					this.SendPropertyChanging();
					this._PeriodName_Unused = value;
					this.SendPropertyChanged("PeriodName_Unused");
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
				// For nullable ints the lifted != treats null and null as equal and null against 5
				// as different, so clearing an already empty value raises nothing.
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
		/// ThisKey and OtherKey join this Period's PeriodID to the PeriodID column of
		/// OfferCruisesCity rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Period_OfferCruisesCity", Storage="_OfferCruisesCities", ThisKey="PeriodID", OtherKey="PeriodID")]
		public EntitySet<OfferCruisesCity> OfferCruisesCities
		{
			get
			{
				return this._OfferCruisesCities;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the reference, so
				// the attach and detach callbacks still run for each item that moves in or out.
				this._OfferCruisesCities.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Nothing is raised when no handler is subscribed, as with an object that no
				// DataContext tracks.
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
		/// Raising PropertyChanging on the parent before linking the child lets the tracker note
		/// that this Period takes part in the change.
		/// </summary>
		private void attach_OfferCruisesCities(OfferCruisesCity entity)
		{
			this.SendPropertyChanging();
			entity.Period = this;
		}
		
		private void detach_OfferCruisesCities(OfferCruisesCity entity)
		{
			this.SendPropertyChanging();
			entity.Period = null;
		}
	}
}
