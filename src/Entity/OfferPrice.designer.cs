namespace PelnoTec.Entity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OfferPrices")]
	public class OfferPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _OfferPriceID;
		
		private int _OfferID;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<double> _Price_Single;
		
		private System.Nullable<double> _Price_Double;
		
		private System.Nullable<double> _Price_Triple;
		
		private System.Nullable<double> _Price_Quad;
		
		private string _Room_Type1;
		
		private System.Nullable<double> _Price_Type1;
		
		private string _Room_Type2;
		
		private System.Nullable<double> _Price_Type2;
		
		private string _Room_Type3;
		
		private System.Nullable<double> _Price_Type3;
		
		private System.Nullable<int> _AgeRangeID;
		
		private System.Nullable<double> _Price_Child_1;
		
		private System.Nullable<double> _Price_Child_2;
		
		private System.Nullable<double> _Price_Child_3;
		
		private System.Nullable<int> _MaxChild;
		
		private System.Nullable<bool> _Show;
		
		private System.Nullable<int> _UserID_Add;
		
		private System.Nullable<System.DateTime> _Date_Add;
		
		private System.Nullable<int> _UserID_Edit;
		
		private System.Nullable<System.DateTime> _Date_Edit;
		
		private System.Nullable<int> _PlanID;
		
		private System.Nullable<int> _SeasonID;
		
		private System.Nullable<double> _StartPrice;
		
		private EntityRef<Currency> _Currency;
		
		private EntityRef<Plan> _Plan;
		
		private EntityRef<Offer> _Offer;
		
    public OfferPrice()
    {
			this._Currency = default(EntityRef<Currency>);
			this._Plan = default(EntityRef<Plan>);
			this._Offer = default(EntityRef<Offer>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferPriceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int OfferPriceID
		{
			get
			{
				return this._OfferPriceID;
			}
			set
			{
				if ((this._OfferPriceID != value))
				{
					this.SendPropertyChanging();
					this._OfferPriceID = value;
					this.SendPropertyChanged("OfferPriceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int OfferID
		{
			get
			{
				return this._OfferID;
			}
			set
			{
				if ((this._OfferID != value))
				{
					if (this._Offer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OfferID = value;
					this.SendPropertyChanged("OfferID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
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
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					if (this._Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Single", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Single
		{
			get
			{
				return this._Price_Single;
			}
			set
			{
				if ((this._Price_Single != value))
				{
					this.SendPropertyChanging();
					this._Price_Single = value;
					this.SendPropertyChanged("Price_Single");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Double", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Double
		{
			get
			{
				return this._Price_Double;
			}
			set
			{
				if ((this._Price_Double != value))
				{
					this.SendPropertyChanging();
					this._Price_Double = value;
					this.SendPropertyChanged("Price_Double");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Triple", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Triple
		{
			get
			{
				return this._Price_Triple;
			}
			set
			{
				if ((this._Price_Triple != value))
				{
					this.SendPropertyChanging();
					this._Price_Triple = value;
					this.SendPropertyChanged("Price_Triple");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Quad", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Quad
		{
			get
			{
				return this._Price_Quad;
			}
			set
			{
				if ((this._Price_Quad != value))
				{
					this.SendPropertyChanging();
					this._Price_Quad = value;
					this.SendPropertyChanged("Price_Quad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Room_Type1", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Room_Type1
		{
			get
			{
				return this._Room_Type1;
			}
			set
			{
				if ((this._Room_Type1 != value))
				{
					this.SendPropertyChanging();
					this._Room_Type1 = value;
					this.SendPropertyChanged("Room_Type1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Type1", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Type1
		{
			get
			{
				return this._Price_Type1;
			}
			set
			{
				if ((this._Price_Type1 != value))
				{
					this.SendPropertyChanging();
					this._Price_Type1 = value;
					this.SendPropertyChanged("Price_Type1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Room_Type2", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Room_Type2
		{
			get
			{
				return this._Room_Type2;
			}
			set
			{
				if ((this._Room_Type2 != value))
				{
					this.SendPropertyChanging();
					this._Room_Type2 = value;
					this.SendPropertyChanged("Room_Type2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Type2", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Type2
		{
			get
			{
				return this._Price_Type2;
			}
			set
			{
				if ((this._Price_Type2 != value))
				{
					this.SendPropertyChanging();
					this._Price_Type2 = value;
					this.SendPropertyChanged("Price_Type2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Room_Type3", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string Room_Type3
		{
			get
			{
				return this._Room_Type3;
			}
			set
			{
				if ((this._Room_Type3 != value))
				{
					this.SendPropertyChanging();
					this._Room_Type3 = value;
					this.SendPropertyChanged("Room_Type3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Type3", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Type3
		{
			get
			{
				return this._Price_Type3;
			}
			set
			{
				if ((this._Price_Type3 != value))
				{
					this.SendPropertyChanging();
					this._Price_Type3 = value;
					this.SendPropertyChanged("Price_Type3");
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
					this.SendPropertyChanging();
					this._AgeRangeID = value;
					this.SendPropertyChanged("AgeRangeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Child_1", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Child_1
		{
			get
			{
				return this._Price_Child_1;
			}
			set
			{
				if ((this._Price_Child_1 != value))
				{
					this.SendPropertyChanging();
					this._Price_Child_1 = value;
					this.SendPropertyChanged("Price_Child_1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Child_2", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Child_2
		{
			get
			{
				return this._Price_Child_2;
			}
			set
			{
				if ((this._Price_Child_2 != value))
				{
					this.SendPropertyChanging();
					this._Price_Child_2 = value;
					this.SendPropertyChanged("Price_Child_2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price_Child_3", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> Price_Child_3
		{
			get
			{
				return this._Price_Child_3;
			}
			set
			{
				if ((this._Price_Child_3 != value))
				{
					this.SendPropertyChanging();
					this._Price_Child_3 = value;
					this.SendPropertyChanged("Price_Child_3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxChild", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> MaxChild
		{
			get
			{
				return this._MaxChild;
			}
			set
			{
				if ((this._MaxChild != value))
				{
					this.SendPropertyChanging();
					this._MaxChild = value;
					this.SendPropertyChanged("MaxChild");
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
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PlanID
		{
			get
			{
				return this._PlanID;
			}
			set
			{
				if ((this._PlanID != value))
				{
					if (this._Plan.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PlanID = value;
					this.SendPropertyChanged("PlanID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeasonID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> SeasonID
		{
			get
			{
				return this._SeasonID;
			}
			set
			{
				if ((this._SeasonID != value))
				{
					this.SendPropertyChanging();
					this._SeasonID = value;
					this.SendPropertyChanged("SeasonID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartPrice", DbType="Float", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<double> StartPrice
		{
			get
			{
				return this._StartPrice;
			}
			set
			{
				if ((this._StartPrice != value))
				{
					this.SendPropertyChanging();
					this._StartPrice = value;
					this.SendPropertyChanged("StartPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_OfferPrice", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				if (((previousValue != value) 
							|| (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currency.Entity = null;
						previousValue.OfferPrices.Remove(this);
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.OfferPrices.Add(this);
						this._CurrencyID = value.CurrencyID;
					}
					else
					{
						this._CurrencyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Plan_OfferPrice", Storage="_Plan", ThisKey="PlanID", OtherKey="PlanID", IsForeignKey=true)]
		public Plan Plan
		{
			get
			{
				return this._Plan.Entity;
			}
			set
			{
				Plan previousValue = this._Plan.Entity;
				if (((previousValue != value) 
							|| (this._Plan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Plan.Entity = null;
						previousValue.OfferPrices.Remove(this);
					}
					this._Plan.Entity = value;
					if ((value != null))
					{
						value.OfferPrices.Add(this);
						this._PlanID = value.PlanID;
					}
					else
					{
						this._PlanID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Plan");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Offer_OfferPrice", Storage="_Offer", ThisKey="OfferID", OtherKey="OfferID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Offer Offer
		{
			get
			{
				return this._Offer.Entity;
			}
			set
			{
				Offer previousValue = this._Offer.Entity;
				if (((previousValue != value) 
							|| (this._Offer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Offer.Entity = null;
						previousValue.OfferPrices.Remove(this);
					}
					this._Offer.Entity = value;
					if ((value != null))
					{
						value.OfferPrices.Add(this);
						this._OfferID = value.OfferID;
					}
					else
					{
						this._OfferID = default(int);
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
