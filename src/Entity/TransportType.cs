/*
 * Maps dbo.TransportType to a LINQ to SQL entity with an identity key, a name, and lowercase sort
 * and show columns. Each setter raises PropertyChanging before a real change and PropertyChanged
 * after it. No column sets UpdateCheck, so the default applies and every column joins the
 * optimistic concurrency check on update. If the row was edited elsewhere after it was loaded,
 * SubmitChanges throws a ChangeConflictException.
 */
namespace PelnoTec.Entity
{	
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TransportType")]
	public class TransportType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One reused argument object with an empty name, since PropertyChanging here only signals
		/// that some value is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _TransportTypeID;
		
		private string _TransportTypeName;
		
		private System.Nullable<int> _sort;
		
		private System.Nullable<bool> _show;

		
		public TransportType()
		{
		}
		
		/// <summary>
		/// Database-generated key that AutoSync.OnInsert copies back into this field once the row
		/// is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransportTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TransportTypeID
		{
			get
			{
				return this._TransportTypeID;
			}
			set
			{
				if ((this._TransportTypeID != value))
				{
					this.SendPropertyChanging();
					this._TransportTypeID = value;
					this.SendPropertyChanged("TransportTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransportTypeName", DbType="NVarChar(50)")]
		public string TransportTypeName
		{
			get
			{
				return this._TransportTypeName;
			}
			set
			{
				if ((this._TransportTypeName != value))
				{
					this.SendPropertyChanging();
					this._TransportTypeName = value;
					this.SendPropertyChanged("TransportTypeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sort", DbType="Int")]
		public System.Nullable<int> sort
		{
			get
			{
				return this._sort;
			}
			set
			{
				// The nullable comparison treats null and null as equal, so assigning an unchanged
				// sort value raises no events.
				if ((this._sort != value))
				{
					this.SendPropertyChanging();
					this._sort = value;
					this.SendPropertyChanged("sort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_show", DbType="Bit")]
		public System.Nullable<bool> show
		{
			get
			{
				return this._show;
			}
			set
			{
				if ((this._show != value))
				{
					this.SendPropertyChanging();
					this._show = value;
					this.SendPropertyChanged("show");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
