/*
 * Maps one row of dbo.OfferSightseeingtours for LINQ to SQL, linking an Offer to a SightseeingTour
 * with optional plan, period, meal, visibility, sort and audit columns. Each property setter
 * changes its field only when the value differs, raising PropertyChanging before the write and
 * PropertyChanged after it, so a change tracker can take the original state first. The two
 * association properties keep both sides in step: they remove this row from the old parent's
 * OfferSightseeingtours collection, add it to the new one, and copy the parent's key into the
 * matching foreign key field. Once a parent reference is loaded or assigned, its foreign key
 * setter refuses changes, so the key then has to be changed through the reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferSightseeingtours")]
	public class OfferSightseeingtour : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every PropertyChanging raise; the empty name names no single property, and
		/// reusing one instance avoids an allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _OfferSightseeingtoursID;

		private int _OfferID;

		private int _SightseeingtoursID;

		private System.Nullable<int> _PlanID;

		private System.Nullable<int> _PeriodID;

		private System.Nullable<int> _MealID;

		private System.Nullable<bool> _Show;

		private System.Nullable<int> _Sort;

		private System.Nullable<int> _UserID_Add;

		private System.Nullable<System.DateTime> _Date_Add;

		private System.Nullable<int> _UserID_Edit;

		private System.Nullable<System.DateTime> _Date_Edit;

		/// <summary>
		/// Hold the parent rows, filled either by loading or by the association setters below.
		/// </summary>
		private EntityRef<SightseeingTour> _SightseeingTour;

		private EntityRef<Offer> _Offer;

		/// <summary>
		/// A default EntityRef has no loaded or assigned value, so OfferID and SightseeingtoursID
		/// can be set freely until a parent is attached.
		/// </summary>
		public OfferSightseeingtour()
		{
			this._SightseeingTour = default(EntityRef<SightseeingTour>);
			this._Offer = default(EntityRef<Offer>);
		}

		/// <summary>
		/// The database generates this identity, and AutoSync.OnInsert reads it back after insert;
		/// before that it stays 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferSightseeingtoursID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferSightseeingtoursID
		{
			get
			{
				return this._OfferSightseeingtoursID;
			}
			set
			{
				if ((this._OfferSightseeingtoursID != value))
				{
					this.SendPropertyChanging();
					this._OfferSightseeingtoursID = value;
					this.SendPropertyChanged("OfferSightseeingtoursID");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this column out of the WHERE clause of updates and deletes, as
		/// for every non-key column here, so concurrent edits to them are not reported as
		/// conflicts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					// For example, after reading row.Offer, setting OfferID to 7 throws; assign a
					// different Offer instead.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SightseeingtoursID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SightseeingtoursID
		{
			get
			{
				return this._SightseeingtoursID;
			}
			set
			{
				if ((this._SightseeingtoursID != value))
				{
					if (this._SightseeingTour.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SightseeingtoursID = value;
					this.SendPropertyChanged("SightseeingtoursID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PlanID
		{
			get
			{
				return this._PlanID;
			}
			set
			{
				// Lifted comparison: null against 5 counts as a change, null against null does
				// not, so no events fire.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MealID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SightseeingTour_OfferSightseeingtour", Storage="_SightseeingTour", ThisKey="SightseeingtoursID", OtherKey="SightseeingtoursID", IsForeignKey=true)]
		public SightseeingTour SightseeingTour
		{
			get
			{
				return this._SightseeingTour.Entity;
			}
			set
			{
				SightseeingTour previousValue = this._SightseeingTour.Entity;
				// The second test lets an assignment through even when the value matches, as long
				// as nothing is loaded or assigned yet, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._SightseeingTour.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that if removal sets this
						// property back to null, the test above finds no change and the setter
						// does not recurse.
						this._SightseeingTour.Entity = null;
						previousValue.OfferSightseeingtours.Remove(this);
					}
					this._SightseeingTour.Entity = value;
					if ((value != null))
					{
						value.OfferSightseeingtours.Add(this);
						// Writes the field directly because the SightseeingtoursID setter would
						// throw now that the reference is assigned; no PropertyChanged is raised
						// for the key itself.
						this._SightseeingtoursID = value.SightseeingtoursID;
					}
					else
					{
						// With no parent, the key falls back to 0, which the NOT NULL column still
						// accepts but which matches no generated identity.
						this._SightseeingtoursID = default(int);
					}
					this.SendPropertyChanged("SightseeingTour");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull makes setting Offer to null mark this row for deletion on submit, unlike
		/// SightseeingTour, where null leaves the row with a key of 0; the CASCADE rule describes
		/// the database constraint.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferSightseeingtour", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Offer Offer
		{
			get
			{
				return this._Offer.Entity;
			}
			set
			{
				Offer previousValue = this._Offer.Entity;
				if (((previousValue != value) 
							|| (this._Offer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Offer.Entity = null;
						previousValue.OfferSightseeingtours.Remove(this);
					}
					this._Offer.Entity = value;
					if ((value != null))
					{
						// Adding to the parent's collection before copying the key keeps the same
						// order as the SightseeingTour setter, so both associations behave alike.
						value.OfferSightseeingtours.Add(this);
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
		/// Called before each field write, always with the shared empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds fresh arguments per call because each one carries the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
