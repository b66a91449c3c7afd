/*
 * Maps rows of dbo.Day to Day objects and reports changes to DayName, Sort, the audit columns and
 * the key through the guarded setter sequence. That sequence is hook, PropertyChanging, field
 * write, PropertyChanged, hook. The OfferStartDays set links OfferStartDay children by DayID, and
 * its callbacks set or clear each child's Day property as it enters or leaves. Warning 1591, about
 * public members without XML comments, is switched off here and restored at the end of the file.
 */
#pragma warning disable 1591

namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Day")]
	public partial class Day : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single empty-name instance serves every PropertyChanging raise, so an edit allocates
		/// nothing for this event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _DayID;

		private string _DayName;

		private System.Nullable<int> _Sort;

		private System.Nullable<int> _UserID_Add;

		private System.Nullable<System.DateTime> _Date_Add;

		private System.Nullable<int> _UserID_Edit;

		private System.Nullable<System.DateTime> _Date_Edit;

		/// <summary>
		/// This set holds the OfferStartDay rows whose DayID matches this row's key.
		/// </summary>
		private EntitySet<OfferStartDay> _OfferStartDays;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDayIDChanging(int value);
		partial void OnDayIDChanged();
		partial void OnDayNameChanging(string value);
		partial void OnDayNameChanged();
		partial void OnSortChanging(System.Nullable<int> value);
		partial void OnSortChanged();
		partial void OnUserID_AddChanging(System.Nullable<int> value);
		partial void OnUserID_AddChanged();
		partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_AddChanged();
		partial void OnUserID_EditChanging(System.Nullable<int> value);
		partial void OnUserID_EditChanged();
		partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_EditChanged();
		#endregion

		public Day()
		{
			// Created before OnCreated so that an OnCreated implementation can already work with
			// the set.
			this._OfferStartDays = new EntitySet<OfferStartDay>(new Action<OfferStartDay>(this.attach_OfferStartDays), new Action<OfferStartDay>(this.detach_OfferStartDays));
			OnCreated();
		}

		/// <summary>
		/// Identity key filled in by the database; after an insert, AutoSync writes it straight
		/// into _DayID rather than through this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DayID
		{
			get
			{
				return this._DayID;
			}
			set
			{
				if ((this._DayID != value))
				{
					this.OnDayIDChanging(value);
					this.SendPropertyChanging();
					this._DayID = value;
					this.SendPropertyChanged("DayID");
					this.OnDayIDChanged();
				}
			}
		}

		/// <summary>
		/// The column allows NULL and up to 50 Unicode characters; the setter passes any string
		/// through unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayName", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string DayName
		{
			get
			{
				return this._DayName;
			}
			set
			{
				if ((this._DayName != value))
				{
					this.OnDayNameChanging(value);
					this.SendPropertyChanging();
					this._DayName = value;
					this.SendPropertyChanged("DayName");
					this.OnDayNameChanged();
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
				// Lifted comparison: 2 to 2 or null to null is skipped, while 2 to null or null to
				// 2 raises both events.
				if ((this._Sort != value))
				{
					this.OnSortChanging(value);
					this.SendPropertyChanging();
					this._Sort = value;
					this.SendPropertyChanged("Sort");
					this.OnSortChanged();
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
					this.OnUserID_AddChanging(value);
					this.SendPropertyChanging();
					this._UserID_Add = value;
					this.SendPropertyChanged("UserID_Add");
					this.OnUserID_AddChanged();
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
					this.OnDate_AddChanging(value);
					this.SendPropertyChanging();
					this._Date_Add = value;
					this.SendPropertyChanged("Date_Add");
					this.OnDate_AddChanged();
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
					this.OnUserID_EditChanging(value);
					this.SendPropertyChanging();
					this._UserID_Edit = value;
					this.SendPropertyChanged("UserID_Edit");
					this.OnUserID_EditChanged();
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
					this.OnDate_EditChanging(value);
					this.SendPropertyChanging();
					this._Date_Edit = value;
					this.SendPropertyChanged("Date_Edit");
					this.OnDate_EditChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Day_OfferStartDay", Storage="_OfferStartDays", ThisKey="DayID", OtherKey="DayID")]
		public EntitySet<OfferStartDay> OfferStartDays
		{
			get
			{
				return this._OfferStartDays;
			}
			set
			{
				// Assign refills the existing set, so the attach and detach callbacks update the
				// Day link on each child moved in or out.
				this._OfferStartDays.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The event is raised only when something is subscribed; otherwise the event field
				// is null.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new arguments object naming the property is built on each call, unlike the
				// shared one used for PropertyChanging.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_OfferStartDays(OfferStartDay entity)
		{
			// PropertyChanging fires on this day before the child is linked, so a listener records
			// the change first.
			this.SendPropertyChanging();
			entity.Day = this;
		}

		private void detach_OfferStartDays(OfferStartDay entity)
		{
			this.SendPropertyChanging();
			// A child leaving OfferStartDays loses its Day link, matching the link
			// attach_OfferStartDays set.
			entity.Day = null;
		}
	}
}
#pragma warning restore 1591
