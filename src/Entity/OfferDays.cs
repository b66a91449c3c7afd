/*
 * Maps one row of dbo.OfferDays to an OfferDay object for LINQ to SQL and reports column changes
 * through INotifyPropertyChanging and INotifyPropertyChanged. Each column setter returns at once
 * if the value is equal. Otherwise it calls the matching partial Changing hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged with the property name and calls the
 * partial Changed hook. OfferID and the Offer reference share state: once the reference has been
 * loaded or assigned, the key only moves through the Offer setter, which also keeps the Offer's
 * OfferDays collection in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferDays")]
	public partial class OfferDay : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every change, so PropertyChanging never says which member
		/// is about to change; the name arrives only with PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferDayID;
		
		private System.Nullable<int> _OfferID;
		
		private System.Nullable<int> _DayNumberID;
		
		private string _OfferDayDescription;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		/// <summary>
		/// Holds the related Offer; its HasLoadedOrAssignedValue decides whether OfferID may still
		/// be set directly.
		/// </summary>
		private EntityRef<Offer> _Offer;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks with no body here; under C# rules, calls to a partial method that no part
		/// of the class implements are removed.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnOfferDayIDChanging(int value);
		partial void OnOfferDayIDChanged();
		partial void OnOfferIDChanging(System.Nullable<int> value);
		partial void OnOfferIDChanged();
		partial void OnDayNumberIDChanging(System.Nullable<int> value);
		partial void OnDayNumberIDChanged();
		partial void OnOfferDayDescriptionChanging(string value);
		partial void OnOfferDayDescriptionChanged();
		partial void OnShowChanging(System.Nullable<bool> value);
		partial void OnShowChanged();
		partial void OnUserID_AddChanging(System.Nullable<int> value);
		partial void OnUserID_AddChanged();
		partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_AddChanged();
		partial void OnUserID_EditChanging(System.Nullable<int> value);
		partial void OnUserID_EditChanged();
		partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_EditChanged();
		#endregion
		
		/// <summary>
		/// Leaves the Offer reference empty, so HasLoadedOrAssignedValue starts false and OfferID
		/// can be set directly; OnCreated runs last.
		/// </summary>
		public OfferDay()
		{
			this._Offer = default(EntityRef<Offer>);
			OnCreated();
		}

		/// <summary>
		/// Identity primary key: the database assigns it on insert and AutoSync.OnInsert copies it
		/// back, so a new OfferDay holds 0 here until it has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferDayID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferDayID
		{
			get
			{
				return this._OfferDayID;
			}
			set
			{
				if ((this._OfferDayID != value))
				{
					this.OnOfferDayIDChanging(value);
					this.SendPropertyChanging();
					this._OfferDayID = value;
					this.SendPropertyChanged("OfferDayID");
					this.OnOfferDayIDChanged();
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
					// Once the Offer reference is loaded or assigned, a direct key change throws
					// ForeignKeyReferenceAlreadyHasValueException; change the key by assigning
					// another Offer instead, so reference and key cannot disagree.
					if (this._Offer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOfferIDChanging(value);
					this.SendPropertyChanging();
					this._OfferID = value;
					this.SendPropertyChanged("OfferID");
					this.OnOfferIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayNumberID", DbType="Int")]
		public System.Nullable<int> DayNumberID
		{
			get
			{
				return this._DayNumberID;
			}
			set
			{
				if ((this._DayNumberID != value))
				{
					this.OnDayNumberIDChanging(value);
					this.SendPropertyChanging();
					this._DayNumberID = value;
					this.SendPropertyChanged("DayNumberID");
					this.OnDayNumberIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferDayDescription", DbType="NVarChar(MAX)")]
		public string OfferDayDescription
		{
			get
			{
				return this._OfferDayDescription;
			}
			set
			{
				if ((this._OfferDayDescription != value))
				{
					this.OnOfferDayDescriptionChanging(value);
					this.SendPropertyChanging();
					this._OfferDayDescription = value;
					this.SendPropertyChanged("OfferDayDescription");
					this.OnOfferDayDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show", DbType="Bit")]
		public System.Nullable<bool> Show
		{
			get
			{
				return this._Show;
			}
			set
			{
				// Lifted comparison on bool?: null against null is equal and does nothing, while
				// null against false counts as a change and raises both events.
				if ((this._Show != value))
				{
					this.OnShowChanging(value);
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
					this.OnShowChanged();
				}
			}
		}
		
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
					this.OnUserID_AddChanging(value);
					this.SendPropertyChanging();
					this._UserID_Add = value;
					this.SendPropertyChanged("UserID_Add");
					this.OnUserID_AddChanged();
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
					this.OnDate_AddChanging(value);
					this.SendPropertyChanging();
					this._Date_Add = value;
					this.SendPropertyChanged("Date_Add");
					this.OnDate_AddChanged();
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
					this.OnUserID_EditChanging(value);
					this.SendPropertyChanging();
					this._UserID_Edit = value;
					this.SendPropertyChanged("UserID_Edit");
					this.OnUserID_EditChanged();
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
					this.OnDate_EditChanging(value);
					this.SendPropertyChanging();
					this._Date_Edit = value;
					this.SendPropertyChanged("Date_Edit");
					this.OnDate_EditChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side of the Offer relation, matching OfferID on both ends; the setter
		/// updates both ends and the stored key together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferDay", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true, DeleteRule="CASCADE")]
		public Offer Offer
		{
			get
			{
				return this._Offer.Entity;
			}
			set
			{
				Offer previousValue = this._Offer.Entity;
				// Runs for a different Offer, or for any value while the reference has never been
				// loaded or assigned, so a first assignment of null is still recorded.
				if (((previousValue != value) 
							|| (this._Offer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the removal so that, if removing from the old collection
						// calls this setter again with null, previousValue and value are both null
						// and the reference counts as assigned, so the condition is false and
						// nothing repeats.
						this._Offer.Entity = null;
						previousValue.OfferDays.Remove(this);
					}
					this._Offer.Entity = value;
					if ((value != null))
					{
						value.OfferDays.Add(this);
						// Writes the field directly, since the OfferID setter would now throw;
						// assigning an Offer whose OfferID is 7 leaves OfferID at 7 with only the
						// Offer change announced.
						this._OfferID = value.OfferID;
					}
					else
					{
						// With no Offer the nullable key becomes null.
						this._OfferID = default(Nullable<int>);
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
		
		/// <summary>
		/// A new argument carrying the changed member's name is built on each call; nothing is
		/// raised without a handler.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
