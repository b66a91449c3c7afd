/*
 * Maps rows of dbo.CP_List to plain objects through LINQ to SQL column attributes. Each row pairs
 * a detail's ID and name with country and city IDs and names, plus a one-character type code. The
 * class declares no primary key and raises no change events. A DataContext can therefore read
 * these rows but rejects inserts, updates and deletes on them.
 */
namespace PelnoTec.Entity
{	
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CP_List")]
	public class CP_List
	{
		
		private System.Nullable<int> _DetailID;
		
		private string _DetailName;
		
		private System.Nullable<int> _CountryID;
		
		private string _CountryName;
		
		private System.Nullable<int> _CityID;
		
		private string _CityName;
		
		private string _DetailTypeID;

		
		public CP_List()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailID", DbType="Int")]
		public System.Nullable<int> DetailID
		{
			get
			{
				return this._DetailID;
			}
			set
			{
				// Setters store the value only when it differs, and there is no tracking side
				// effect either way.
				if ((this._DetailID != value))
				{
					this._DetailID = value;
				}
			}
		}
		
		/// <summary>
		/// DbType lengths are only mapping metadata; nothing in the setter trims a string or checks
		/// it against them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailName", DbType="NVarChar(553)")]
		public string DetailName
		{
			get
			{
				return this._DetailName;
			}
			set
			{
				if ((this._DetailName != value))
				{
					this._DetailName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryID", DbType="Int")]
		public System.Nullable<int> CountryID
		{
			get
			{
				return this._CountryID;
			}
			set
			{
				if ((this._CountryID != value))
				{
					this._CountryID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="NVarChar(500)")]
		public string CountryName
		{
			get
			{
				return this._CountryName;
			}
			set
			{
				if ((this._CountryName != value))
				{
					this._CountryName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID", DbType="Int")]
		public System.Nullable<int> CityID
		{
			get
			{
				return this._CityID;
			}
			set
			{
				if ((this._CityID != value))
				{
					this._CityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityName", DbType="NVarChar(500)")]
		public string CityName
		{
			get
			{
				return this._CityName;
			}
			set
			{
				if ((this._CityName != value))
				{
					this._CityName = value;
				}
			}
		}
		
		/// <summary>
		/// This is the only column marked non-nullable: CanBeNull=false makes LINQ to SQL treat it
		/// as required, and the database column holds at most one character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailTypeID", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string DetailTypeID
		{
			get
			{
				return this._DetailTypeID;
			}
			set
			{
				if ((this._DetailTypeID != value))
				{
					this._DetailTypeID = value;
				}
			}
		}
	}
}
