-- The ZalreRex3 database in its plainest form for SQLite, on which the SQL Server stand-in
-- (stubs/SqlServer) runs; it creates App_Data/ZalreRex3.db from this script when the file is missing.

CREATE TABLE [AgeRange] (
  [AgeRangeID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Child_1_From] Int,
  [Child_1_To] Int,
  [Child_2_To] Int,
  [Child_3_To] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Category] (
  [CategoryID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name_Unused] NVarChar(100),
  [Sort] Int,
  [Code] NVarChar(5),
  [SpecialOfferPercentage] Float,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [City] (
  [CityID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CountryID] Int,
  [Name_Unused] NVarChar(500),
  [Photo] NVarChar(50),
  [Views] BigInt,
  [Show] Bit,
  [Show_Home] Bit,
  [Show_Menu] Bit,
  [Show_Booking] Bit,
  [HaveAirPort] Bit,
  [Map] NText,
  [Weather] NText,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferRating] (
  [OfferRatingID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [Rate] Float,
  [DateRate] DateTime,
  [ClientID] Int
);

CREATE TABLE [OfferSection] (
  [OfferSectionID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name_Unused] NVarChar(100),
  [Sort] Int,
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime,
  [Code] NVarChar(50)
);

CREATE TABLE [OfferSectionDictionary] (
  [DictionaryID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferSectionID] Int,
  [Name] NVarChar,
  [LanguageID] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Company] (
  [CompanyID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CityID] Int,
  [CompanyCode] NVarChar(50)
);

CREATE TABLE [CompanyOfferType] (
  [CompanyID] Int,
  [OfferTypeID] Int,
  [Active] Bit,
  PRIMARY KEY ([CompanyID], [OfferTypeID])
);

CREATE TABLE [CompanyLanguage] (
  [CompanyID] Int,
  [LanguageID] Int,
  PRIMARY KEY ([CompanyID], [LanguageID])
);

CREATE TABLE [CompanySubscription] (
  [CompanyID] Int PRIMARY KEY,
  [LanguageID] Int,
  [CurrencyID] Int
);

CREATE TABLE [CompanyCurrency] (
  [CompanyCurrencyID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CompanyID] Int,
  [CurrencyID] Int,
  [IsDefault] Bit,
  [Sort] Int,
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Country] (
  [CountryID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CapitalCityID] Int,
  [Promotion] Bit,
  [Name_Unused] NVarChar(500)
);

CREATE TABLE [Currency] (
  [CurrencyID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name_Unused] NVarChar(50),
  [ISO_Name] VarChar(3),
  [Symbol] VarChar(3),
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Day] (
  [DayID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [DayName] NVarChar(50),
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [FlightCompany] (
  [FlightCompanyID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name_Unsed] NVarChar(50),
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [GeneralDetails] (
  [GeneralDetailsID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name_Unused] NVarChar(500),
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [GeneralServices] (
  [GeneralServiceID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Title_Unused] NVarChar(100),
  [Code] NVarChar(5),
  [EndDate] DateTime,
  [Photo] NVarChar(50),
  [Icon] NVarChar(50),
  [AgeRangeID] Int,
  [Show] Bit,
  [Special] Bit,
  [Show_BookingForm] Bit,
  [Show_HotelLevel] Bit,
  [Show_Single] Bit,
  [Show_Double] Bit,
  [Show_Triple] Bit,
  [Show_Quad] Bit,
  [Show_Childs] Bit,
  [Views] BigInt,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Hotel] (
  [HotelID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelName_Unsed] NVarChar(500),
  [HotelLevelID] Int,
  [CountryID] Int,
  [CityID] Int,
  [Map] NVarChar,
  [Photo] NVarChar(50),
  [Show] Bit,
  [Views] BigInt,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [HotelLevel] (
  [LevelID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [LevelName_Unused] NVarChar(50),
  [LevelStars] Float,
  [StarsPhoto] NVarChar(50),
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [HotelPhoto] (
  [HotelPhotoID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelID] Int,
  [PhotoURL] NVarChar,
  [Sort] Int,
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [HotelView] (
  [HotelViewID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelViewName_Unused] NVarChar(500),
  [Show_Program] Bit,
  [Show_Offer] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Language] (
  [LanguageID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [LanguageName] NVarChar(100),
  [LanguageCode] Char(2),
  [Description] NVarChar(500),
  [LanguageIcon] NVarChar(50),
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Offers] (
  [OfferID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferTypeID] Int,
  [OfferSectionID] Int,
  [CompanyCountryID] Int,
  [TargetNationaltyID] Int,
  [OfferCode] NVarChar(50),
  [CompanyID] Int,
  [TitleTypeID] Int,
  [Title] NVarChar(500),
  [LanguageID] Int,
  [Photo] NVarChar,
  [FlightCompanyID] Int,
  [TransportationID] Int,
  [ReturnFromCityID] Int,
  [ReturnToCityID] Int,
  [GoFromCityID] Int,
  [GoToCityID] Int,
  [OtherTransportationNote] NVarChar(500),
  [StartDate] DateTime,
  [EndDate] DateTime,
  [CloseDate] DateTime,
  [OfferLevelID] Int,
  [Show] Bit,
  [Show_BestOffers] Bit,
  [Show_UmrahPrice] Bit,
  [Active] Bit,
  [Special] Bit,
  [CruiseID] Int,
  [PeriodID] Int,
  [StartPrice] Float,
  [StartPriceID] Int,
  [StartPriceCurrencyID] Int,
  [Include] NText,
  [Exclude] NText,
  [Notes] NText,
  [FlightRoute] NVarChar,
  [PhotoMap] NVarChar(200),
  [Views] BigInt,
  [Domain] NVarChar,
  [BrowserTitle] NVarChar,
  [URLTitle] NVarChar,
  [Meta_Keywords] NVarChar,
  [Meta_Description] NVarChar,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime,
  [ViewsBestOffer] Int,
  [ViewsUmraPrice] Int,
  [ViewsZalreRex] Int
);

CREATE TABLE [OfferCategories] (
  [OfferCategoryID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [CategoryID] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferCities] (
  [OfferCityID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [CountryID] Int,
  [CityID] Int
);

CREATE TABLE [OfferCruise] (
  [OfferCruiseID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [CruiseID] Int,
  [PlanID] Int,
  [PeriodID] Int,
  [MealID] Int,
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferCruisesCities] (
  [OfferCruisesCitiesID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferCruiseID] Int,
  [CityID] Int,
  [PeriodID] Int,
  [Sort] Int,
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferDays] (
  [OfferDayID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [DayNumberID] Int,
  [OfferDayDescription] NVarChar,
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferGeneralDetails] (
  [OfferGeneralDetailsID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [CountryID] Int,
  [CityID] Int,
  [GeneralDetailsID] Int,
  [PlanID] Int,
  [PeriodID] Int,
  [MealID] Int,
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferHotel] (
  [OfferHotelID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [HotelID] Int,
  [PlanID] Int,
  [PeriodID] Int,
  [MealID] Int,
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferHotelLevel] (
  [OfferHotelLevelID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [CityID] Int,
  [LevelID] Int,
  [PlanID] Int,
  [PeriodID] Int,
  [MealID] Int,
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferPhoto] (
  [OfferPhotoID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [Photo] NVarChar(50),
  [Title] NVarChar(500),
  [Show] Bit,
  [Sort] Int,
  [Domain] NVarChar,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferPlanPeriod] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [PlanID] Int,
  [PeriodID] Int,
  [IsOffer] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferPrices] (
  [OfferPriceID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [StartDate] DateTime,
  [EndDate] DateTime,
  [CurrencyID] Int,
  [Price_Single] Float,
  [Price_Double] Float,
  [Price_Triple] Float,
  [Price_Quad] Float,
  [Room_Type1] NVarChar(50),
  [Price_Type1] Float,
  [Room_Type2] NVarChar(50),
  [Price_Type2] Float,
  [Room_Type3] NVarChar(50),
  [Price_Type3] Float,
  [AgeRangeID] Int,
  [Price_Child_1] Float,
  [Price_Child_2] Float,
  [Price_Child_3] Float,
  [MaxChild] Int,
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime,
  [PlanID] Int,
  [SeasonID] Int,
  [StartPrice] Float
);

CREATE TABLE [OfferSightseeingtours] (
  [OfferSightseeingtoursID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [SightseeingtoursID] Int,
  [PlanID] Int,
  [PeriodID] Int,
  [MealID] Int,
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferStartDays] (
  [OfferStartDaysID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferID] Int,
  [DayID] Int,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [OfferType] (
  [OfferTypeID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name_Unused] NVarChar(100),
  [Photo] NVarChar,
  [Sort] Int,
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime,
  [Code] NVarChar(50)
);

CREATE TABLE [OfferTypeCategory] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferTypeID] Int,
  [CategoryID] Int
);

CREATE TABLE [OfferTypeDictionary] (
  [DictionaryID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OfferTypeID] Int,
  [Name] NVarChar,
  [LanguageID] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Period] (
  [PeriodID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [PeriodName_Unused] NVarChar(50),
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Plans] (
  [PlanID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [PlanName] NVarChar(1),
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Season] (
  [SeasonID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SeasonName_Unused] NVarChar(50),
  [Sort] Int,
  [Show_Offer] Bit,
  [Show_Program] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [SightseeingTours] (
  [SightseeingtoursID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CountryID] Int,
  [CityID] Int,
  [SightseeingToursTitle_Unuse] NVarChar(50),
  [SightseeingToursDetails_Unuse] NVarChar,
  [Photo] NVarChar(50),
  [Views] Int,
  [Show] Bit,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime,
  [Spical] Bit
);

CREATE TABLE [TitleType] (
  [TitleTypeID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] NVarChar(200),
  [IsPlane] Bit,
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [TransportType] (
  [TransportTypeID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TransportTypeName] NVarChar(50),
  [sort] Int,
  [show] Bit
);

CREATE TABLE [Transportation] (
  [TransportationID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name_Unsed] NVarChar(50),
  [Show] Bit,
  [Sort] Int,
  [UserID_Add] Int,
  [Date_Add] DateTime,
  [UserID_Edit] Int,
  [Date_Edit] DateTime
);

CREATE TABLE [Users] (
  [UserID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Username] NVarChar(50),
  [Password] NVarChar(50),
  [UserTypeID] Int,
  [CompanyID] Int
);

-- What the control panel lists for each kind of offer detail: '1' hotels, '2' hotel levels in
-- every city, '4' sightseeing tours, '5' general details in every city (no cruise table: no '3').
CREATE VIEW [CP_List] AS
SELECT h.[HotelID] AS [DetailID], h.[HotelName_Unsed] AS [DetailName], co.[CountryID] AS [CountryID], co.[Name_Unused] AS [CountryName],
       ci.[CityID] AS [CityID], ci.[Name_Unused] AS [CityName], '1' AS [DetailTypeID]
  FROM [Hotel] h JOIN [Country] co ON co.[CountryID] = h.[CountryID] JOIN [City] ci ON ci.[CityID] = h.[CityID]
UNION ALL
SELECT l.[LevelID], l.[LevelName_Unused], co.[CountryID], co.[Name_Unused], ci.[CityID], ci.[Name_Unused], '2'
  FROM [HotelLevel] l CROSS JOIN [City] ci JOIN [Country] co ON co.[CountryID] = ci.[CountryID]
UNION ALL
SELECT t.[SightseeingtoursID], t.[SightseeingToursTitle_Unuse], co.[CountryID], co.[Name_Unused], ci.[CityID], ci.[Name_Unused], '4'
  FROM [SightseeingTours] t JOIN [Country] co ON co.[CountryID] = t.[CountryID] JOIN [City] ci ON ci.[CityID] = t.[CityID]
UNION ALL
SELECT g.[GeneralDetailsID], g.[Name_Unused], co.[CountryID], co.[Name_Unused], ci.[CityID], ci.[Name_Unused], '5'
  FROM [GeneralDetails] g CROSS JOIN [City] ci JOIN [Country] co ON co.[CountryID] = ci.[CountryID];

-- dbo.SP_Add_OfferPlanPeriod(@OfferID, @UserID): SQLite has no procedures, so the stand-in runs
-- "EXEC SP_Add_OfferPlanPeriod" as an insert into this view of its parameters, and the trigger
-- holds the body: the offer's rows in OfferPlanPeriod become one row for each distinct
-- (PlanID, PeriodID) among its hotels, hotel levels, cruises, sightseeing tours and general details.
CREATE VIEW [SP_Add_OfferPlanPeriod] AS SELECT NULL AS [OfferID], NULL AS [UserID];

CREATE TRIGGER [SP_Add_OfferPlanPeriod_Body] INSTEAD OF INSERT ON [SP_Add_OfferPlanPeriod]
BEGIN
  DELETE FROM [OfferPlanPeriod] WHERE [OfferID] = NEW.[OfferID];
  INSERT INTO [OfferPlanPeriod] ([OfferID], [PlanID], [PeriodID], [IsOffer], [UserID_Add], [Date_Add])
  SELECT NEW.[OfferID], [PlanID], [PeriodID], 1, NEW.[UserID], datetime('now', 'localtime') FROM (
    SELECT [PlanID], [PeriodID] FROM [OfferHotel] WHERE [OfferID] = NEW.[OfferID]
    UNION SELECT [PlanID], [PeriodID] FROM [OfferHotelLevel] WHERE [OfferID] = NEW.[OfferID]
    UNION SELECT [PlanID], [PeriodID] FROM [OfferCruise] WHERE [OfferID] = NEW.[OfferID]
    UNION SELECT [PlanID], [PeriodID] FROM [OfferSightseeingtours] WHERE [OfferID] = NEW.[OfferID]
    UNION SELECT [PlanID], [PeriodID] FROM [OfferGeneralDetails] WHERE [OfferID] = NEW.[OfferID]);
END;
