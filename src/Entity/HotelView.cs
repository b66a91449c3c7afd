/*
 * Maps one row of the dbo.HotelView table to an object that LINQ to SQL can load, track and save,
 * with an identity key, two nullable flags, a name column and add/edit audit columns. Each setter
 * acts only on a real change, running the partial Changing hook, PropertyChanging, the field
 * write, PropertyChanged and the partial Changed hook in that order. The class has no
 * associations, so no other entity's state is touched by a set.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HotelView")]
	public partial class HotelView : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object serves every PropertyChanging event, carrying the same name
		/// whatever property changes, so a set allocates nothing for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _HotelViewID;
		
		private string _HotelViewName_Unused;
		
		private System.Nullable<bool> _Show_Program;
		
		private System.Nullable<bool> _Show_Offer;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;

	#region Extensibility Method Definitions
		/// <summary>
		/// Calls to partial hooks that no other part of this class implements are dropped by the
		/// language, so they cost nothing unless implemented.
		/// </summary>
		partial void OnCreated();
		partial void OnHotelViewIDChanging(int value);
		partial void OnHotelViewIDChanged();
		partial void OnHotelViewName_UnusedChanging(string value);
		partial void OnHotelViewName_UnusedChanged();
		partial void OnShow_ProgramChanging(System.Nullable<bool> value);
		partial void OnShow_ProgramChanged();
		partial void OnShow_OfferChanging(System.Nullable<bool> value);
		partial void OnShow_OfferChanged();
		partial void OnUserID_AddChanging(System.Nullable<int> value);
		partial void OnUserID_AddChanged();
		partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_AddChanged();
		partial void OnUserID_EditChanging(System.Nullable<int> value);
		partial void OnUserID_EditChanged();
		partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
		partial void OnDate_EditChanged();
	#endregion

		public HotelView()
		{
			// With no associations to set up, the hook is the only work done on creation.
			OnCreated();
		}

		/// <summary>
		/// The database assigns this identity on insert and AutoSync copies it back, so a new row
		/// reads 0 here until saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelViewID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int HotelViewID
		{
			get
			{
				return this._HotelViewID;
			}
			set
			{
				// An equal value is a no-op: neither hooks nor events fire.
				if ((this._HotelViewID != value))
				{
					this.OnHotelViewIDChanging(value);
					// Raised before the store so a listener can still read the old value.
					this.SendPropertyChanging();
					this._HotelViewID = value;
					this.SendPropertyChanged("HotelViewID");
					this.OnHotelViewIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of the optimistic concurrency check; every
		/// non-key column here is mapped that way, so concurrent edits to them do not make an
		/// update fail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HotelViewName_Unused", DbType="NVarChar(500)", UpdateCheck=UpdateCheck.Never)]
		public string HotelViewName_Unused
		{
			get
			{
				return this._HotelViewName_Unused;
			}
			set
			{
				// String != compares values, so assigning an equal string raises nothing.
				if ((this._HotelViewName_Unused != value))
				{
					this.OnHotelViewName_UnusedChanging(value);
					this.SendPropertyChanging();
					this._HotelViewName_Unused = value;
					this.SendPropertyChanged("HotelViewName_Unused");
					this.OnHotelViewName_UnusedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Program", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Program
		{
			get
			{
				return this._Show_Program;
			}
			set
			{
				// With lifted !=, false and null differ, so changing from null to false fires the
				// events while null to null does not.
				if ((this._Show_Program != value))
				{
					this.OnShow_ProgramChanging(value);
					this.SendPropertyChanging();
					this._Show_Program = value;
					this.SendPropertyChanged("Show_Program");
					this.OnShow_ProgramChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_Offer", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> Show_Offer
		{
			get
			{
				return this._Show_Offer;
			}
			set
			{
				if ((this._Show_Offer != value))
				{
					this.OnShow_OfferChanging(value);
					this.SendPropertyChanging();
					this._Show_Offer = value;
					this.SendPropertyChanged("Show_Offer");
					this.OnShow_OfferChanged();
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
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Notifies only when a handler is attached, always with the shared args object.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one names the property that changed.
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
