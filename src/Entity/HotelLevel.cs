/*
 * Maps one row of dbo.HotelLevel to a LINQ to SQL entity that owns three child collections:
 * hotels, offer-level rows and offers. Each child type refers back to LevelID through a different
 * column. Column setters raise PropertyChanging before a real change and PropertyChanged after it,
 * with optional partial hooks around the write. Adding a child to a collection runs an attach
 * callback that sets the child's HotelLevel to this level, and removing one runs a detach callback
 * that clears it. For hotels, Hotel's HotelLevel setter then updates that hotel's key and moves it
 * between levels' Hotels collections.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace PelnoTec.Entity
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelLevel")]
	public partial class HotelLevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance serves every PropertyChanging raise. Its empty name means handlers
		/// learn that something on the level is changing, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key. Children refer to it through HotelLevelID, LevelID or OfferLevelID.
		/// </summary>
		private int _LevelID;
		
		private string _LevelName_Unused;
		
		private System.Nullable<double> _LevelStars;
		
		private string _StarsPhoto;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _Sort;
		
		/// <summary>
		/// These user columns have no EntityRef behind them. Unlike Hotel's keys, their setters
		/// have no lock and can always be written.
		/// </summary>
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		/// <summary>
		/// Tracked collection of hotels whose HotelLevelID equals this LevelID. Its callbacks keep
		/// each hotel's HotelLevel reference in step.
		/// </summary>
		private EntitySet<Hotel> _Hotels;
		
		private EntitySet<OfferHotelLevel> _OfferHotelLevels;
		
		private EntitySet<Offer> _Offers;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Optional partial hooks; each takes effect only where another part of this partial class
		/// implements it. The Changing variants see the new value before the write.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnLevelIDChanging(int value);
		partial void OnLevelIDChanged();
		partial void OnLevelName_UnusedChanging(string value);
		partial void OnLevelName_UnusedChanged();
		partial void OnLevelStarsChanging(System.Nullable<double> value);
		partial void OnLevelStarsChanged();
		partial void OnStarsPhotoChanging(string value);
		partial void OnStarsPhotoChanged();
		partial void OnShowChanging(System.Nullable<bool> value);
		partial void OnShowChanged();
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
		
		/// <summary>
		/// The three collections exist before OnCreated runs. This class holds no EntityRef fields,
		/// so no key setter here can be locked.
		/// </summary>
		public HotelLevel()
		{
			this._Hotels = new EntitySet<Hotel>(new Action<Hotel>(this.attach_Hotels), new Action<Hotel>(this.detach_Hotels));
			this._OfferHotelLevels = new EntitySet<OfferHotelLevel>(new Action<OfferHotelLevel>(this.attach_OfferHotelLevels), new Action<OfferHotelLevel>(this.detach_OfferHotelLevels));
			this._Offers = new EntitySet<Offer>(new Action<Offer>(this.attach_Offers), new Action<Offer>(this.detach_Offers));
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this key on insert, and AutoSync.OnInsert copies it back into
		/// LevelID. Until then a new level holds 0, so hotels attached before saving take 0 as
		/// their HotelLevelID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int LevelID
		{
			get
			{
				return this._LevelID;
			}
			set
			{
				// An equal value returns early with no events or hooks. Every column setter in
				// this class uses the same order: hook, PropertyChanging, write, PropertyChanged,
				// hook.
				if ((this._LevelID != value))
				{
					this.OnLevelIDChanging(value);
					this.SendPropertyChanging();
					this._LevelID = value;
					this.SendPropertyChanged("LevelID");
					this.OnLevelIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column, like every other non-key column here, out of the
		/// concurrency comparison on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelName_Unused", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string LevelName_Unused
		{
			get
			{
				return this._LevelName_Unused;
			}
			set
			{
				if ((this._LevelName_Unused != value))
				{
					this.OnLevelName_UnusedChanging(value);
					this.SendPropertyChanging();
					this._LevelName_Unused = value;
					this.SendPropertyChanged("LevelName_Unused");
					this.OnLevelName_UnusedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelStars", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> LevelStars
		{
			get
			{
				return this._LevelStars;
			}
			set
			{
				// The comparison is on nullable doubles: null and 3.5 differ, while two nulls
				// count as equal and change nothing.
				if ((this._LevelStars != value))
				{
					this.OnLevelStarsChanging(value);
					this.SendPropertyChanging();
					this._LevelStars = value;
					this.SendPropertyChanged("LevelStars");
					this.OnLevelStarsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StarsPhoto", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string StarsPhoto
		{
			get
			{
				return this._StarsPhoto;
			}
			set
			{
				if ((this._StarsPhoto != value))
				{
					this.OnStarsPhotoChanging(value);
					this.SendPropertyChanging();
					this._StarsPhoto = value;
					this.SendPropertyChanged("StarsPhoto");
					this.OnStarsPhotoChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelLevel_Hotel", Storage="_Hotels", ThisKey="LevelID", OtherKey="HotelLevelID")]
		public EntitySet<Hotel> Hotels
		{
			get
			{
				return this._Hotels;
			}
			set
			{
				// Assign refills the existing set, so the attach and detach callbacks wired in the
				// constructor keep running for the new contents.
				this._Hotels.Assign(value);
			}
		}
		
		/// <summary>
		/// Offer-level rows match on their own LevelID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelLevel_OfferHotelLevel", Storage="_OfferHotelLevels", ThisKey="LevelID", OtherKey="LevelID")]
		public EntitySet<OfferHotelLevel> OfferHotelLevels
		{
			get
			{
				return this._OfferHotelLevels;
			}
			set
			{
				this._OfferHotelLevels.Assign(value);
			}
		}
		
		/// <summary>
		/// Offers match on OfferLevelID rather than LevelID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HotelLevel_Offer", Storage="_Offers", ThisKey="LevelID", OtherKey="OfferLevelID")]
		public EntitySet<Offer> Offers
		{
			get
			{
				return this._Offers;
			}
			set
			{
				this._Offers.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before every column change and every attach or detach, so listeners see the level
		/// as changing whenever its collections change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each raise carries the property name in newly allocated args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Setting entity.HotelLevel runs Hotel's association setter, which removes the hotel from
		/// its old level's Hotels and copies LevelID into its key; a level with LevelID 2 gives the
		/// hotel HotelLevelID 2. Any re-entrant assignment of this same level stops at that
		/// setter's equality guard.
		/// </summary>
		private void attach_Hotels(Hotel entity)
		{
			this.SendPropertyChanging();
			entity.HotelLevel = this;
		}
		
		/// <summary>
		/// Sets the hotel's reference to null, which through Hotel's setter also sets its
		/// HotelLevelID to null.
		/// </summary>
		private void detach_Hotels(Hotel entity)
		{
			this.SendPropertyChanging();
			entity.HotelLevel = null;
		}
		
		/// <summary>
		/// Same pattern for offer-level rows: each added row's HotelLevel is pointed at this level.
		/// </summary>
		private void attach_OfferHotelLevels(OfferHotelLevel entity)
		{
			this.SendPropertyChanging();
			entity.HotelLevel = this;
		}
		
		/// <summary>
		/// Clears the removed row's HotelLevel reference.
		/// </summary>
		private void detach_OfferHotelLevels(OfferHotelLevel entity)
		{
			this.SendPropertyChanging();
			entity.HotelLevel = null;
		}
		
		/// <summary>
		/// Same pattern for offers: adding one points its HotelLevel here, and removing it clears
		/// that reference.
		/// </summary>
		private void attach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.HotelLevel = this;
		}
		
		private void detach_Offers(Offer entity)
		{
			this.SendPropertyChanging();
			entity.HotelLevel = null;
		}
	}
}
