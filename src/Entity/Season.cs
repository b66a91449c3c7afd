/*
 * Maps one row of dbo.Season to a LINQ to SQL entity with an identity SeasonID, a sort order, two
 * display flags and audit fields for who added and who edited the row. On a real change, each
 * setter raises PropertyChanging before writing the field and PropertyChanged after it. This lets
 * a DataContext track edits without keeping a copy of the original values. Every column except the
 * key is marked UpdateCheck.Never, so updates do not compare those columns against their loaded
 * values for optimistic concurrency.
 */
namespace PelnoTec.Entity
{	
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Season")]
	public class Season : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object serves every PropertyChanging event. Its property name is
		/// empty, so listeners learn only that the entity is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SeasonID;
		
		private string _SeasonName_Unused;
		
		private System.Nullable<int> _Sort;
		
		private System.Nullable<bool> _Show_Offer;
		
		private System.Nullable<bool> _Show_Program;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;

		
		public Season()
		{
		}
		
		/// <summary>
		/// Identity key assigned by the database. AutoSync.OnInsert reads the new value back into
		/// this field after SubmitChanges inserts the row, so a new instance holds 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeasonID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SeasonID
		{
			get
			{
				return this._SeasonID;
			}
			set
			{
				if ((this._SeasonID != value))
				{
					// Raised before the write so a tracking context can snapshot the entity while
					// it still holds the old value.
					this.SendPropertyChanging();
					this._SeasonID = value;
					this.SendPropertyChanged("SeasonID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeasonName_Unused", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string SeasonName_Unused
		{
			get
			{
				return this._SeasonName_Unused;
			}
			set
			{
				if ((this._SeasonName_Unused != value))
				{
					this.SendPropertyChanging();
					this._SeasonName_Unused = value;
					this.SendPropertyChanged("SeasonName_Unused");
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
				// The lifted comparison treats null and null as equal and skips both events, while
				// null to 5 counts as a change. Assigning an unchanged value therefore never marks
				// the entity dirty.
				if ((this._Sort != value))
				{
					this.SendPropertyChanging();
					this._Sort = value;
					this.SendPropertyChanged("Sort");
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
					this.SendPropertyChanging();
					this._Show_Offer = value;
					this.SendPropertyChanged("Show_Offer");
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
				if ((this._Show_Program != value))
				{
					this.SendPropertyChanging();
					this._Show_Program = value;
					this.SendPropertyChanged("Show_Program");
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
			
		/// <summary>
		/// Does nothing when no handler is attached; the null check matters because invoking an
		/// event with no subscribers would throw NullReferenceException.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates fresh arguments that name the property, so
		/// listeners can tell which column changed.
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
