/*
 * Maps one row of dbo.OfferCruise to a LINQ to SQL entity that reports every property change
 * through INotifyPropertyChanging and INotifyPropertyChanged, so a DataContext can track edits.
 * Each scalar setter does nothing when the value is unchanged; otherwise it raises
 * PropertyChanging, stores the field, then raises PropertyChanged. The Offer reference and the
 * OfferID key are kept in step: assigning Offer copies its key, and the key setter refuses to run
 * once the reference is loaded or assigned. The OfferCruisesCities collection is wired through
 * attach and detach callbacks, so adding or removing a child also sets or clears the child's
 * back-reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace PelnoTec.Entity
{
	[Table(Name="dbo.OfferCruise")]
	public class OfferCruise : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// raising it allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferCruiseID;
		
		private int _OfferID;
		
		private int _CruiseID;
		
		private System.Nullable<int> _PlanID;
		
		private System.Nullable<int> _PeriodID;
		
		private System.Nullable<int> _MealID;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _Sort;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private EntitySet<OfferCruisesCity> _OfferCruisesCities;
		
		private EntityRef<Offer> _Offer;
		
		public OfferCruise()
		{
			// The two callbacks run when an OfferCruisesCity enters or leaves this set; they point
			// the child's OfferCruise reference at this row or clear it.
			this._OfferCruisesCities = new EntitySet<OfferCruisesCity>(new Action<OfferCruisesCity>(this.attach_OfferCruisesCities), new Action<OfferCruisesCity>(this.detach_OfferCruisesCities));
			this._Offer = default(EntityRef<Offer>);

		}
		
		/// <summary>
		/// The database assigns this identity key, and AutoSync.OnInsert reads the generated value
		/// back into the field after an insert, so a new entity holds 0 until then unless set by
		/// hand.
		/// </summary>
		[Column(Storage="_OfferCruiseID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferCruiseID
		{
			get
			{
				return this._OfferCruiseID;
			}
			set
			{
				if ((this._OfferCruiseID != value))
				{
					this.SendPropertyChanging();
					this._OfferCruiseID = value;
					this.SendPropertyChanged("OfferCruiseID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check on update,
		/// so a concurrent edit to it raises no conflict; the same holds for every column below.
		/// </summary>
		[Column(Storage="_OfferID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int OfferID
		{
			get
			{
				return this._OfferID;
			}
			set
			{
				if ((this._OfferID != value))
				{
					// Once the Offer reference is loaded or assigned, the key may only change
					// through the Offer property, because a direct write could disagree with the
					// referenced entity; the check runs before any event, so a rejected write
					// leaves everything as it was.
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
		
		/// <summary>
		/// No association in this class uses this key, so the setter has no reference guard.
		/// </summary>
		[Column(Storage="_CruiseID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int CruiseID
		{
			get
			{
				return this._CruiseID;
			}
			set
			{
				if ((this._CruiseID != value))
				{
					this.SendPropertyChanging();
					this._CruiseID = value;
					this.SendPropertyChanged("CruiseID");
				}
			}
		}
		
		[Column(Storage="_PlanID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PlanID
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
		
		[Column(Storage="_PeriodID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PeriodID
		{
			get
			{
				return this._PeriodID;
			}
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
		
		[Column(Storage="_MealID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MealID
		{
			get
			{
				return this._MealID;
			}
			set
			{
				if ((this._MealID != value))
				{
					this.SendPropertyChanging();
					this._MealID = value;
					this.SendPropertyChanged("MealID");
				}
			}
		}
		
		[Column(Storage="_Show", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Sort", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UserID_Add", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Date_Add", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_UserID_Edit", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
		
		[Column(Storage="_Date_Edit", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
		
		[Association(Name="OfferCruise_OfferCruisesCity", Storage="_OfferCruisesCities", ThisKey="OfferCruiseID", OtherKey="OfferCruiseID")]
		public EntitySet<OfferCruisesCity> OfferCruisesCities
		{
			get
			{
				return this._OfferCruisesCities;
			}
			set
			{
				this._OfferCruisesCities.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Offer to null and then submitting deletes this row
		/// rather than saving it without a parent.
		/// </summary>
		[Association(Name="Offer_OfferCruise", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Offer Offer
		{
			get
			{
				return this._Offer.Entity;
			}
			set
			{
				Offer previousValue = this._Offer.Entity;
				// The second condition lets the first assignment through even when both old and
				// new values are null, so an untouched reference becomes assigned.
				if (((previousValue != value) 
							|| (this._Offer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any callback that sets Offer
						// back to null finds old and new value both null with an assigned
						// reference and returns at once instead of recursing.
						this._Offer.Entity = null;
						previousValue.OfferCruises.Remove(this);
					}
					// The new reference is stored before Add for the same reason: a callback that
					// assigns this row to the same Offer again sees no change.
					this._Offer.Entity = value;
					if ((value != null))
					{
						value.OfferCruises.Add(this);
						// The key is written to the field, not through OfferID, whose setter would
						// throw now that the reference holds a value; a null Offer resets it to 0.
						this._OfferID = value.OfferID;
					}
					else
					{
						this._OfferID = default(int);
					}
					this.SendPropertyChanged("Offer");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field changes so a tracking DataContext can record the original values
		/// first; with no handler attached nothing runs.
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
				// Unlike PropertyChanging, each call builds new arguments carrying the property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Sets the child's back-reference when it is added here; when the add came from the
		/// child's own OfferCruise setter, that setter has already stored this row, so the
		/// assignment finds nothing to change.
		/// </summary>
		private void attach_OfferCruisesCities(OfferCruisesCity entity)
		{
			this.SendPropertyChanging();
			entity.OfferCruise = this;
		}
		
		/// <summary>
		/// Clears the child's back-reference when it leaves the set, after flagging this row as
		/// changing; if the removal came from the child's setter, its reference is already null and
		/// the assignment does nothing.
		/// </summary>
		private void detach_OfferCruisesCities(OfferCruisesCity entity)
		{
			this.SendPropertyChanging();
			entity.OfferCruise = null;
		}
	}
}
