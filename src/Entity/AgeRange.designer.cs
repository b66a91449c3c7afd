#pragma warning disable 1591

namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AgeRange")]
	public partial class AgeRange : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AgeRangeID;
		
		private System.Nullable<int> _Child_1_From;
		
		private System.Nullable<int> _Child_1_To;

		private System.Nullable<int> _Child_2_To;

		private System.Nullable<int> _Child_3_To;

		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private EntitySet<GeneralService> _GeneralServices;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnAgeRangeIDChanging(int value);
    partial void OnAgeRangeIDChanged();
    partial void OnChild_1_FromChanging(System.Nullable<int> value);
    partial void OnChild_1_FromChanged();
    partial void OnChild_1_ToChanging(System.Nullable<int> value);
    partial void OnChild_1_ToChanged();
    partial void OnChild_2_ToChanging(System.Nullable<int> value);
    partial void OnChild_2_ToChanged();
    partial void OnChild_3_ToChanging(System.Nullable<int> value);
    partial void OnChild_3_ToChanged();
    partial void OnUserID_AddChanging(System.Nullable<int> value);
    partial void OnUserID_AddChanged();
    partial void OnDate_AddChanging(System.Nullable<System.DateTime> value);
    partial void OnDate_AddChanged();
    partial void OnUserID_EditChanging(System.Nullable<int> value);
    partial void OnUserID_EditChanged();
    partial void OnDate_EditChanging(System.Nullable<System.DateTime> value);
    partial void OnDate_EditChanged();
    #endregion
		
		public AgeRange()
		{
			this._GeneralServices = new EntitySet<GeneralService>(new Action<GeneralService>(this.attach_GeneralServices), new Action<GeneralService>(this.detach_GeneralServices));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgeRangeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AgeRangeID
		{
			get
			{
				return this._AgeRangeID;
			}
			set
			{
				if ((this._AgeRangeID != value))
				{
					this.OnAgeRangeIDChanging(value);
					this.SendPropertyChanging();
					this._AgeRangeID = value;
					this.SendPropertyChanged("AgeRangeID");
					this.OnAgeRangeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Child_1_From", DbType="Int")]
		public System.Nullable<int> Child_1_From
		{
			get
			{
				return this._Child_1_From;
			}
			set
			{
				if ((this._Child_1_From != value))
				{
					this.OnChild_1_FromChanging(value);
					this.SendPropertyChanging();
					this._Child_1_From = value;
					this.SendPropertyChanged("Child_1_From");
					this.OnChild_1_FromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Child_1_To", DbType="Int")]
		public System.Nullable<int> Child_1_To
		{
			get
			{
				return this._Child_1_To;
			}
			set
			{
				if ((this._Child_1_To != value))
				{
					this.OnChild_1_ToChanging(value);
					this.SendPropertyChanging();
					this._Child_1_To = value;
					this.SendPropertyChanged("Child_1_To");
					this.OnChild_1_ToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Child_2_To", DbType="Int")]
		public System.Nullable<int> Child_2_To
		{
			get
			{
				return this._Child_2_To;
			}
			set
			{
				if ((this._Child_2_To != value))
				{
					this.OnChild_2_ToChanging(value);
					this.SendPropertyChanging();
					this._Child_2_To = value;
					this.SendPropertyChanged("Child_2_To");
					this.OnChild_2_ToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Child_3_To", DbType="Int")]
		public System.Nullable<int> Child_3_To
		{
			get
			{
				return this._Child_3_To;
			}
			set
			{
				if ((this._Child_3_To != value))
				{
					this.OnChild_3_ToChanging(value);
					this.SendPropertyChanging();
					this._Child_3_To = value;
					this.SendPropertyChanged("Child_3_To");
					this.OnChild_3_ToChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AgeRange_GeneralService", Storage="_GeneralServices", ThisKey="AgeRangeID", OtherKey="AgeRangeID")]
		public EntitySet<GeneralService> GeneralServices
		{
			get
			{
				return this._GeneralServices;
			}
			set
			{
				this._GeneralServices.Assign(value);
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
		
		private void attach_GeneralServices(GeneralService entity)
		{
			this.SendPropertyChanging();
			entity.AgeRange = this;
		}
		
		private void detach_GeneralServices(GeneralService entity)
		{
			this.SendPropertyChanging();
			entity.AgeRange = null;
		}
	}
}
#pragma warning restore 1591
