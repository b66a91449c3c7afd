/*
 * Maps dbo.Users to a LINQ to SQL entity with login fields, a type id and a company id, plus four
 * EntitySets of rows this user touched. Cities and Hotels hold rows whose UserID_Add equals this
 * UserID; Cities1 and Hotels1 hold rows whose UserID_Edit does. Each set's attach handler points
 * the member's User or User1 back to this user and its detach handler clears it, raising this
 * user's PropertyChanging first.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Users")]
	public partial class User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _UserID;
		
		private string _Username;
		
		private string _Password;
		
		/// <summary>
		/// UserTypeID and CompanyID are plain nullable columns; this class has no Company
		/// reference, so CompanyID can be changed freely.
		/// </summary>
		private System.Nullable<int> _UserTypeID;
		
		private System.Nullable<int> _CompanyID;
		
		private EntitySet<City> _Cities;
		
		private EntitySet<City> _Cities1;
		
		private EntitySet<Hotel> _Hotels;
		
		private EntitySet<Hotel> _Hotels1;
		
		public User()
		{
			// Each set gets its own pair of handlers; the sets ending in 1 write User1 rather than
			// User, which keeps the add-side and edit-side links apart.
			this._Cities = new EntitySet<City>(new Action<City>(this.attach_Cities), new Action<City>(this.detach_Cities));
			this._Cities1 = new EntitySet<City>(new Action<City>(this.attach_Cities1), new Action<City>(this.detach_Cities1));
			this._Hotels = new EntitySet<Hotel>(new Action<Hotel>(this.attach_Hotels), new Action<Hotel>(this.detach_Hotels));
			this._Hotels1 = new EntitySet<Hotel>(new Action<Hotel>(this.attach_Hotels1), new Action<Hotel>(this.detach_Hotels1));
		}
		
		/// <summary>
		/// Identity key: 0 until insert, then filled in by AutoSync.OnInsert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(50)")]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeID", DbType="Int")]
		public System.Nullable<int> UserTypeID
		{
			get
			{
				return this._UserTypeID;
			}
			set
			{
				if ((this._UserTypeID != value))
				{
					this.SendPropertyChanging();
					this._UserTypeID = value;
					this.SendPropertyChanged("UserTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID", DbType="Int")]
		public System.Nullable<int> CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				if ((this._CompanyID != value))
				{
					this.SendPropertyChanging();
					this._CompanyID = value;
					this.SendPropertyChanged("CompanyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_City", Storage="_Cities", ThisKey="UserID", OtherKey="UserID_Add")]
		public EntitySet<City> Cities
		{
			get
			{
				return this._Cities;
			}
			set
			{
				this._Cities.Assign(value);
			}
		}
		
		/// <summary>
		/// Same City type as Cities but matched on UserID_Edit, so a city both added and last
		/// edited by one user appears in both sets once loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_City1", Storage="_Cities1", ThisKey="UserID", OtherKey="UserID_Edit")]
		public EntitySet<City> Cities1
		{
			get
			{
				return this._Cities1;
			}
			set
			{
				this._Cities1.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Hotel", Storage="_Hotels", ThisKey="UserID", OtherKey="UserID_Add")]
		public EntitySet<Hotel> Hotels
		{
			get
			{
				return this._Hotels;
			}
			set
			{
				// Assign replaces the set's contents, running detach_Hotels for dropped rows and
				// attach_Hotels for new ones.
				this._Hotels.Assign(value);
			}
		}
		
		/// <summary>
		/// Hotels edited by this user, matched on Hotel.UserID_Edit; attach_Hotels1 sets
		/// Hotel.User1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_Hotel1", Storage="_Hotels1", ThisKey="UserID", OtherKey="UserID_Edit")]
		public EntitySet<Hotel> Hotels1
		{
			get
			{
				return this._Hotels1;
			}
			set
			{
				this._Hotels1.Assign(value);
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Cities(City entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_Cities(City entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		/// <summary>
		/// Adding a city to Cities1 sets its User1, the edit-side link, and leaves its User
		/// untouched.
		/// </summary>
		private void attach_Cities1(City entity)
		{
			this.SendPropertyChanging();
			entity.User1 = this;
		}
		
		private void detach_Cities1(City entity)
		{
			this.SendPropertyChanging();
			entity.User1 = null;
		}
		
		private void attach_Hotels(Hotel entity)
		{
			this.SendPropertyChanging();
			entity.User = this;
		}
		
		private void detach_Hotels(Hotel entity)
		{
			this.SendPropertyChanging();
			entity.User = null;
		}
		
		private void attach_Hotels1(Hotel entity)
		{
			this.SendPropertyChanging();
			entity.User1 = this;
		}
		
		/// <summary>
		/// Removal from Hotels1 clears only the hotel's User1.
		/// </summary>
		private void detach_Hotels1(Hotel entity)
		{
			this.SendPropertyChanging();
			entity.User1 = null;
		}
	}
}
