-- Schema of the product database (SQLite). Table and column names as the NHibernate mapping
-- (src/Mapping/QuareTix.Database.hbm.xml) and the code's own SQL (Updater, DatabaseHelper) use them.
-- Type names as NHibernate's SQLiteDialect writes them; Mono.Data.Sqlite derives the .NET types from them.

CREATE TABLE DatabaseUpdates (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, Version INT, Name TEXT, Description TEXT,
  LastUpdateRunAt DATETIME, MostRecentProductUpdateAt DATETIME NOT NULL);

CREATE TABLE Common_Companies (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, Version INT NOT NULL,
  Name TEXT NOT NULL UNIQUE, Description TEXT, UpdatedAt DATETIME, Userdefined BOOL NOT NULL,
  Kurzbezeichnung TEXT, Webseite TEXT);
CREATE TABLE Common_Countries (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME, IsoCode TEXT);
CREATE TABLE Common_Productgroups (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME);
CREATE TABLE Common_SystemTypes (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME);

CREATE TABLE Common_Products (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, Version INT NOT NULL,
  Name TEXT NOT NULL, Description TEXT, UpdatedAt DATETIME, Userdefined BOOL NOT NULL, Discontinued BOOL,
  PictureFilename TEXT, CompanyID UNIQUEIDENTIFIER NOT NULL REFERENCES Common_Companies(ID));
CREATE TABLE Common_ProductGroupings (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, Version INT NOT NULL,
  UpdatedAt DATETIME, Userdefined BOOL NOT NULL, ProductID UNIQUEIDENTIFIER NOT NULL REFERENCES Common_Products(ID),
  ProductgroupID INT REFERENCES Common_Productgroups(ID));
CREATE TABLE Common_ExclusiveAvailableProducts (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, Version INT NOT NULL,
  UpdatedAt DATETIME, Userdefined BOOL NOT NULL, ProductID UNIQUEIDENTIFIER NOT NULL REFERENCES Common_Products(ID),
  CountryID INT REFERENCES Common_Countries(ID));
CREATE TABLE Common_NotAvailableProducts (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, Version INT NOT NULL,
  UpdatedAt DATETIME, Userdefined BOOL NOT NULL, ProductID UNIQUEIDENTIFIER NOT NULL REFERENCES Common_Products(ID),
  CountryID INT REFERENCES Common_Countries(ID));
CREATE TABLE Common_SystemTemplates (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Common_Products(ID),
  TemplateFilename TEXT, SystemTypeID INT REFERENCES Common_SystemTypes(ID), Trinkwarmwasser BOOL, Heizung BOOL,
  Schwimmbad BOOL, Prozesswaerme BOOL, Nahwaerme BOOL, Pufferspeicher BOOL, Luftkollektor BOOL, Kuehlung BOOL,
  Paket BOOL, Schwimmbadmodul BOOL, Grossanlagenmodul BOOL);

CREATE TABLE AirCollector_Luftkollektorarten (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME, Kennung INT);
CREATE TABLE AirCollector_Luftkollektoren (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Common_Products(ID),
  SolarKeymark BOOL, TestReport BOOL, SRCC BOOL, Bruttoflaeche DOUBLE, Bezugsflaeche DOUBLE, Laenge DOUBLE,
  Breite DOUBLE, Hoehe DOUBLE, Gewicht DOUBLE, Kollektorvolumen DOUBLE, SpezWaermekapazitaet DOUBLE, Eta DOUBLE,
  Verlustkoeff DOUBLE, QuadVerlustkoeff DOUBLE, Rahmenfarbe TEXT, Module INT, KorrekturfaktorFuerEta DOUBLE,
  MinVolumenstrom DOUBLE, MaxVolumenstrom DOUBLE, LuftkollektorartID INT REFERENCES AirCollector_Luftkollektorarten(ID),
  IngrierterVentilatorVolumenstrom DOUBLE, Leckage DOUBLE, IamDiffus DOUBLE, Iam50Grad DOUBLE);

CREATE TABLE Boiler_Nachheizungstypen (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME, Kennung INT);
CREATE TABLE Boiler_Modulierungsarten (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME, Kennung INT);
CREATE TABLE Boiler_Kessel (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Common_Products(ID));

CREATE TABLE Collector_Absorberbeschichtungen (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME);
CREATE TABLE Collector_Absorberformen (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME);
CREATE TABLE Collector_Bezugsflaechenarten (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME);
CREATE TABLE Collector_Kollektoren (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Common_Products(ID),
  Drainback BOOL NOT NULL, Bruttoflaeche DOUBLE, Bezugsflaeche DOUBLE);
CREATE TABLE Collector_Absorbermatten (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Collector_Kollektoren(ID),
  IamDiffus DOUBLE, Iam50Grad DOUBLE);
CREATE TABLE Collector_Flachkollektoren (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Collector_Kollektoren(ID));
CREATE TABLE Collector_Roehrenkollektoren (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Collector_Kollektoren(ID));

CREATE TABLE Heatpump_Pruefnormen (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME);
CREATE TABLE Heatpump_Waermequellen (ID INT NOT NULL PRIMARY KEY, Name TEXT, UpdatedAt DATETIME);
CREATE TABLE Heatpump_Waermepumpen (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Common_Products(ID),
  Template BOOL, PruefnormID INT REFERENCES Heatpump_Pruefnormen(ID), WaermequelleID INT REFERENCES Heatpump_Waermequellen(ID),
  TestReport BOOL, EHPAQualityLabel BOOL, EHPAQualityLabelErteiltAm DATETIME NOT NULL,
  VolumenstromNennQuelle DOUBLE, VolumenstromMaxQuelle DOUBLE, VolumenstromMinQuelle DOUBLE,
  HeizkreisPumpeIntern BOOL, HeizkreisPumpeTauschbar BOOL, HeizkreisPumpeElLeistung DOUBLE,
  VolumenstromNennSenke DOUBLE, VolumenstromMaxSenke DOUBLE, VolumenstromMinSenke DOUBLE,
  SpeicherIntegriertVol DOUBLE, ElZusatzHeizer DOUBLE, Kaeltemittel TEXT, Kaeltemittelmenge DOUBLE,
  Breite DOUBLE, Laenge DOUBLE, Hoehe DOUBLE, Gewicht DOUBLE);
CREATE TABLE Heatpump_LuftWasserWaermepumpen (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Heatpump_Waermepumpen(ID),
  VentilatorEingebaut BOOL, VentilatorElLeistung DOUBLE);
CREATE TABLE Heatpump_SoleWasserWaermepumpen (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY REFERENCES Heatpump_Waermepumpen(ID),
  SolePumpeIntern BOOL, SolePumpeTauschbar BOOL, SolePumpeElLeistung DOUBLE);
CREATE TABLE Heatpump_Pruefpunkte (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, Version INT NOT NULL, Name TEXT,
  Description TEXT, UpdatedAt DATETIME, Userdefined BOOL NOT NULL,
  WaermepumpeID UNIQUEIDENTIFIER REFERENCES Heatpump_Waermepumpen(ID) ON DELETE CASCADE, Idx INT,
  TInQuelle DOUBLE, TOutSenke DOUBLE, TInSenke DOUBLE, Heizleistung DOUBLE, ElLeistung DOUBLE, Nennleistungspunkt BOOL);
CREATE TABLE Heatpump_Einsatzgrenzen (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, Version INT NOT NULL, Name TEXT NOT NULL,
  Description TEXT, UpdatedAt DATETIME NOT NULL, Userdefined BOOL NOT NULL,
  WaermepumpeID UNIQUEIDENTIFIER REFERENCES Heatpump_Waermepumpen(ID) ON DELETE CASCADE, Idx INT,
  TGrenzQuelle DOUBLE, TGrenzSenke DOUBLE, UNIQUE (Name, WaermepumpeID, Idx));
