/*
 * Maps rows of the dbo.OfferTypeCategory table, a flat record that pairs an OfferTypeID with a
 * CategoryID under its own generated ID. It has no association properties, so both IDs are plain
 * nullable values that can be set freely, and no related object is kept in step with them. Setters
 * raise PropertyChanging and PropertyChanged only when a value actually changes.
 */
namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferTypeCategory")]
	public class OfferTypeCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _OfferTypeID;
		
		private System.Nullable<int> _CategoryID;
		
		public OfferTypeCategory()
		{
		}
		
		/// <summary>
		/// ID is assigned by the database on insert and copied back by AutoSync, so it stays 0 on a
		/// new object until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Nullable here, so a row may lack an offer type; nothing in this class checks that the ID
		/// matches an existing OfferType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferTypeID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> OfferTypeID
		{
			get
			{
				return this._OfferTypeID;
			}
			set
			{
				if ((this._OfferTypeID != value))
				{
					this.SendPropertyChanging();
					this._OfferTypeID = value;
					this.SendPropertyChanged("OfferTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				if ((this._CategoryID != value))
				{
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
				}
			}
		}
		
		/// <summary>
		/// These two events are what a DataContext listens to in order to detect edits to this
		/// entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
