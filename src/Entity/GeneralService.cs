/*
 * Maps one row of the dbo.GeneralServices table to a LINQ to SQL entity and reports every change
 * through INotifyPropertyChanging and INotifyPropertyChanged. Each column setter follows the same
 * order: it returns early if the value is unchanged, calls the partial Changing hook with the new
 * value, raises PropertyChanging, stores the value, raises PropertyChanged with the property name,
 * then calls the partial Changed hook. The AgeRange association and the AgeRangeID column share
 * one foreign key. The association setter keeps that key, the EntityRef and the parent's
 * GeneralServices collection in step. The key setter refuses changes once the reference has been
 * loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace PelnoTec.Entity
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GeneralServices")]
	public partial class GeneralService : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event. Handlers therefore learn only that this object is about to change, not which
		/// property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GeneralServiceID;
		
		private string _Title_Unused;
		
		/// <summary>
		/// Maps to an NVarChar(5) column, and the setter does no length check of its own.
		/// </summary>
		private string _Code;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private string _Photo;
		
		private string _Icon;
		
		/// <summary>
		/// Holds the foreign key. The AgeRangeID setter changes it with hooks and events, while the
		/// AgeRange setter writes it directly with neither.
		/// </summary>
		private System.Nullable<int> _AgeRangeID;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<bool> _Special;
		
		private System.Nullable<bool> _Show_BookingForm;
		
		private System.Nullable<bool> _Show_HotelLevel;
		
		private System.Nullable<bool> _Show_Single;
		
		private System.Nullable<bool> _Show_Double;
		
		private System.Nullable<bool> _Show_Triple;
		
		private System.Nullable<bool> _Show_Quad;
		
		private System.Nullable<bool> _Show_Childs;
		
		private System.Nullable<long> _Views;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		/// <summary>
		/// Starts as a default EntityRef, so HasLoadedOrAssignedValue is false until the related
		/// AgeRange is loaded or assigned; the AgeRangeID setter depends on that flag.
		/// </summary>
		private EntityRef<AgeRange> _AgeRange;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method with no implementing part is dropped together with its calls, so these
		/// hooks do nothing unless another part of GeneralService defines them.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value before the field is written, and each
		/// Changed hook runs after PropertyChanged has been raised.
		/// </summary>
		partial void OnGeneralServiceIDChanging(int value);
		partial void OnGeneralServiceIDChanged();
		partial void OnTitle_UnusedChanging(string value);
		partial void OnTitle_UnusedChanged();
		partial void OnCodeChanging(string value);
		partial void OnCodeChanged();
		partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEndDateChanged();
		partial void OnPhotoChanging(string value);
		partial void OnPhotoChanged();
		partial void OnIconChanging(string value);
		partial void OnIconChanged();
		partial void OnAgeRangeIDChanging(System.Nullable<int> value);
		partial void OnAgeRangeIDChanged();
		partial void OnShowChanging(System.Nullable<bool> value);
		partial void OnShowChanged();
		partial void OnSpecialChanging(System.Nullable<bool> value);
		partial void OnSpecialChanged();
		partial void OnShow_BookingFormChanging(System.Nullable<bool> value);
		partial void OnShow_BookingFormChanged();
		partial void OnShow_HotelLevelChanging(System.Nullable<bool> value);
		partial void OnShow_HotelLevelChanged();
		partial void OnShow_SingleChanging(System.Nullable<bool> value);
		partial void OnShow_SingleChanged();
		partial void OnShow_DoubleChanging(System.Nullable<bool> value);
		partial void OnShow_DoubleChanged();
		partial void OnShow_TripleChanging(System.Nullable<bool> value);
		partial void OnShow_TripleChanged();
		partial void OnShow_QuadChanging(System.Nullable<bool> value);
		partial void OnShow_QuadChanged();
		partial void OnShow_ChildsChanging(System.Nullable<bool> value);
		partial void OnShow_ChildsChanged();
		partial void OnViewsChanging(System.Nullable<long> value);
		partial void OnViewsChanged();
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
		/// The EntityRef is reset before OnCreated, so an OnCreated implementation sees the
		/// association in its unloaded state.
		/// </summary>
		public GeneralService()
		{
			this._AgeRange = default(EntityRef<AgeRange>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert copies the generated
		/// value back into the object after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralServiceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int GeneralServiceID
		{
			get
			{
				return this._GeneralServiceID;
			}
			set
			{
				// The equality guard means that assigning the current value, for example 7 over 7,
				// raises no events and calls no hooks.
				if ((this._GeneralServiceID != value))
				{
					this.OnGeneralServiceIDChanging(value);
					this.SendPropertyChanging();
					this._GeneralServiceID = value;
					this.SendPropertyChanged("GeneralServiceID");
					this.OnGeneralServiceIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never on this and the later columns leaves them out of the optimistic
		/// concurrency check, so updates do not compare their original values against the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title_Unused", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Title_Unused
		{
			get
			{
				return this._Title_Unused;
			}
			set
			{
				if ((this._Title_Unused != value))
				{
					this.OnTitle_UnusedChanging(value);
					this.SendPropertyChanging();
					this._Title_Unused = value;
					this.SendPropertyChanged("Title_Unused");
					this.OnTitle_UnusedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(5)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				// The lifted != treats null and null as equal and null versus a date as different,
				// so clearing an already empty date is a no-op.
				if ((this._EndDate != value))
				{
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Photo", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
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
					this.OnPhotoChanging(value);
					this.SendPropertyChanging();
					this._Photo = value;
					this.SendPropertyChanged("Photo");
					this.OnPhotoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Icon
		{
			get
			{
				return this._Icon;
			}
			set
			{
				if ((this._Icon != value))
				{
					this.OnIconChanging(value);
					this.SendPropertyChanging();
					this._Icon = value;
					this.SendPropertyChanged("Icon");
					this.OnIconChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgeRangeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> AgeRangeID
		{
			get
			{
				return this._AgeRangeID;
			}
			set
			{
				if ((this._AgeRangeID != value))
				{
					// Once an AgeRange has been loaded or assigned, changing the key here would
					// disagree with the held entity, so it throws instead. To move from AgeRange 3
					// to AgeRange 5 in that state, assign the AgeRange property, which also
					// updates the key.
					if (this._AgeRange.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAgeRangeIDChanging(value);
					this.SendPropertyChanging();
					this._AgeRangeID = value;
					this.SendPropertyChanged("AgeRangeID");
					this.OnAgeRangeIDChanged();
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
					this.OnShowChanging(value);
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
					this.OnShowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Special", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Special
		{
			get
			{
				return this._Special;
			}
			set
			{
				if ((this._Special != value))
				{
					this.OnSpecialChanging(value);
					this.SendPropertyChanging();
					this._Special = value;
					this.SendPropertyChanged("Special");
					this.OnSpecialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_BookingForm", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_BookingForm
		{
			get
			{
				return this._Show_BookingForm;
			}
			set
			{
				if ((this._Show_BookingForm != value))
				{
					this.OnShow_BookingFormChanging(value);
					this.SendPropertyChanging();
					this._Show_BookingForm = value;
					this.SendPropertyChanged("Show_BookingForm");
					this.OnShow_BookingFormChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_HotelLevel", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_HotelLevel
		{
			get
			{
				return this._Show_HotelLevel;
			}
			set
			{
				if ((this._Show_HotelLevel != value))
				{
					this.OnShow_HotelLevelChanging(value);
					this.SendPropertyChanging();
					this._Show_HotelLevel = value;
					this.SendPropertyChanged("Show_HotelLevel");
					this.OnShow_HotelLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Single", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Single
		{
			get
			{
				return this._Show_Single;
			}
			set
			{
				if ((this._Show_Single != value))
				{
					this.OnShow_SingleChanging(value);
					this.SendPropertyChanging();
					this._Show_Single = value;
					this.SendPropertyChanged("Show_Single");
					this.OnShow_SingleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Double", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Double
		{
			get
			{
				return this._Show_Double;
			}
			set
			{
				if ((this._Show_Double != value))
				{
					this.OnShow_DoubleChanging(value);
					this.SendPropertyChanging();
					this._Show_Double = value;
					this.SendPropertyChanged("Show_Double");
					this.OnShow_DoubleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Triple", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Triple
		{
			get
			{
				return this._Show_Triple;
			}
			set
			{
				if ((this._Show_Triple != value))
				{
					this.OnShow_TripleChanging(value);
					this.SendPropertyChanging();
					this._Show_Triple = value;
					this.SendPropertyChanged("Show_Triple");
					this.OnShow_TripleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Quad", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Quad
		{
			get
			{
				return this._Show_Quad;
			}
			set
			{
				if ((this._Show_Quad != value))
				{
					this.OnShow_QuadChanging(value);
					this.SendPropertyChanging();
					this._Show_Quad = value;
					this.SendPropertyChanged("Show_Quad");
					this.OnShow_QuadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Childs", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Childs
		{
			get
			{
				return this._Show_Childs;
			}
			set
			{
				if ((this._Show_Childs != value))
				{
					this.OnShow_ChildsChanging(value);
					this.SendPropertyChanging();
					this._Show_Childs = value;
					this.SendPropertyChanged("Show_Childs");
					this.OnShow_ChildsChanged();
				}
			}
		}
		
		/// <summary>
		/// Views is nullable, so null is possible and differs from zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Views", DbType="BigInt", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<long> Views
		{
			get
			{
				return this._Views;
			}
			set
			{
				if ((this._Views != value))
				{
					this.OnViewsChanging(value);
					this.SendPropertyChanging();
					this._Views = value;
					this.SendPropertyChanged("Views");
					this.OnViewsChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgeRange_GeneralService", Storage="_AgeRange", ThisKey="AgeRangeID", OtherKey="AgeRangeID", IsForeignKey=true)]
		public AgeRange AgeRange
		{
			// Reading Entity may trigger the deferred load of the related AgeRange, which then
			// makes HasLoadedOrAssignedValue true.
			get
			{
				return this._AgeRange.Entity;
			}
			set
			{
				AgeRange previousValue = this._AgeRange.Entity;
				// The second test lets the setter run even when the value equals the current one,
				// as long as nothing has been loaded or assigned. Assigning null to an unloaded
				// reference therefore still marks it assigned and clears the key.
				if (((previousValue != value) 
							|| (this._AgeRange.HasLoadedOrAssignedValue == false)))
				{
					// The change is announced once, before either side of the relationship is
					// modified.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this object from the old
						// parent's collection. If that removal leads back into this setter, it
						// finds no previous value and does not repeat the removal.
						this._AgeRange.Entity = null;
						previousValue.GeneralServices.Remove(this);
					}
					this._AgeRange.Entity = value;
					if ((value != null))
					{
						// This object is added to the new parent's collection. The key is then
						// copied straight into the field, because the AgeRangeID setter would
						// throw now that a value is assigned. For example, a parent with
						// AgeRangeID 5 leaves _AgeRangeID at 5, with no AgeRangeID hooks or
						// events.
						value.GeneralServices.Add(this);
						this._AgeRangeID = value.AgeRangeID;
					}
					else
					{
						// Clearing the association also clears the foreign key to null.
						this._AgeRangeID = default(Nullable<int>);
					}
					// Only "AgeRange" is reported, even though the key field may have changed too.
					this.SendPropertyChanged("AgeRange");
				}
			}
		}
		
		/// <summary>
		/// Raised before a value is overwritten, always with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a value is stored, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached. It is virtual, so a subclass may change how
		/// the notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments on each call so that handlers receive the specific property
		/// name. Like SendPropertyChanging, it is skipped when no handler is attached.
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
