-- Climate-location database of the MeteoSynModul picker (SQLite), built at build time into
-- db/meteosynmodul.sdf beside QuareTix.dll; the first start copies it to the [MeteoSynModul] dbPath of
-- ves_config.ini. Tables and columns as in Mapping/*.hbm.xml. GUIDs are 16-byte blobs in Guid.ToByteArray()
-- order. Stations carry their WMO number and DSource 'WMO'; their climate file is created on first choice.
-- Lon east-positive, TZone in hours east of UTC, Alt in m. Numbers are DOUBLE: Mono.Data.Sqlite reads REAL as float.

CREATE TABLE Location (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, WmoId TEXT, Name TEXT NOT NULL,
  Country TEXT NOT NULL, State TEXT NOT NULL DEFAULT '', PCode TEXT NOT NULL DEFAULT '', DSource TEXT,
  FileName TEXT, Lat DOUBLE NOT NULL DEFAULT 0, Lon DOUBLE NOT NULL DEFAULT 0, Alt DOUBLE NOT NULL DEFAULT 0,
  TZone DOUBLE NOT NULL DEFAULT 0, Gm DOUBLE NOT NULL DEFAULT 0, Tm DOUBLE NOT NULL DEFAULT 0, Fm DOUBLE NOT NULL DEFAULT 0,
  TStart INT NOT NULL DEFAULT 0, TEnd INT NOT NULL DEFAULT 0, GStart INT NOT NULL DEFAULT 0, GEnd INT NOT NULL DEFAULT 0);
CREATE TABLE Country (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, wmo2 TEXT, wmo3 TEXT, deu TEXT, eng TEXT,
  fra TEXT, ita TEXT, esp TEXT);
CREATE TABLE Bounding (ID UNIQUEIDENTIFIER NOT NULL PRIMARY KEY, West DOUBLE NOT NULL DEFAULT 0,
  East DOUBLE NOT NULL DEFAULT 0, North DOUBLE NOT NULL DEFAULT 0, South DOUBLE NOT NULL DEFAULT 0, Iso2 TEXT);

INSERT INTO Country VALUES (X'00000000000000000000000000000001', 'DE', 'DEU', 'Deutschland', 'Germany', 'Allemagne', 'Germania', 'Alemania');
INSERT INTO Country VALUES (X'00000000000000000000000000000002', 'AT', 'AUT', 'Österreich', 'Austria', 'Autriche', 'Austria', 'Austria');
INSERT INTO Country VALUES (X'00000000000000000000000000000003', 'CH', 'CHE', 'Schweiz', 'Switzerland', 'Suisse', 'Svizzera', 'Suiza');
INSERT INTO Country VALUES (X'00000000000000000000000000000004', 'FR', 'FRA', 'Frankreich', 'France', 'France', 'Francia', 'Francia');
INSERT INTO Country VALUES (X'00000000000000000000000000000005', 'IT', 'ITA', 'Italien', 'Italy', 'Italie', 'Italia', 'Italia');
INSERT INTO Country VALUES (X'00000000000000000000000000000006', 'ES', 'ESP', 'Spanien', 'Spain', 'Espagne', 'Spagna', 'España');
INSERT INTO Country VALUES (X'00000000000000000000000000000007', 'NL', 'NLD', 'Niederlande', 'Netherlands', 'Pays-Bas', 'Paesi Bassi', 'Países Bajos');
INSERT INTO Country VALUES (X'00000000000000000000000000000008', 'BE', 'BEL', 'Belgien', 'Belgium', 'Belgique', 'Belgio', 'Bélgica');
INSERT INTO Country VALUES (X'00000000000000000000000000000009', 'PL', 'POL', 'Polen', 'Poland', 'Pologne', 'Polonia', 'Polonia');
INSERT INTO Country VALUES (X'0000000000000000000000000000000A', 'DK', 'DNK', 'Dänemark', 'Denmark', 'Danemark', 'Danimarca', 'Dinamarca');

-- ID, WmoId, Name, Country, State, PCode, DSource, FileName, Lat, Lon, Alt, TZone, Gm, Tm, Fm, TStart, TEnd, GStart, GEnd
INSERT INTO Location VALUES (X'00000000000000000000000000000101', '10384', 'Berlin', 'DEU', 'Berlin', '12101', 'WMO', '', 52.47, 13.40, 48, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'00000000000000000000000000000102', '10147', 'Hamburg', 'DEU', 'Hamburg', '22335', 'WMO', '', 53.63, 9.99, 11, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'00000000000000000000000000000103', '10865', 'München', 'DEU', 'Bayern', '80636', 'WMO', '', 48.16, 11.54, 515, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'00000000000000000000000000000104', '10738', 'Stuttgart', 'DEU', 'Baden-Württemberg', '70629', 'WMO', '', 48.69, 9.22, 371, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'00000000000000000000000000000105', '10637', 'Frankfurt am Main', 'DEU', 'Hessen', '60549', 'WMO', '', 50.03, 8.52, 100, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'00000000000000000000000000000106', '11035', 'Wien', 'AUT', 'Wien', '1190', 'WMO', '', 48.25, 16.36, 198, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'00000000000000000000000000000107', '11120', 'Innsbruck', 'AUT', 'Tirol', '6020', 'WMO', '', 47.26, 11.36, 579, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'00000000000000000000000000000108', '06660', 'Zürich', 'CHE', 'Zürich', '8044', 'WMO', '', 47.38, 8.57, 556, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'00000000000000000000000000000109', '07156', 'Paris', 'FRA', 'Île-de-France', '75014', 'WMO', '', 48.82, 2.34, 75, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'0000000000000000000000000000010A', '16239', 'Rom', 'ITA', 'Latium', '00043', 'WMO', '', 41.80, 12.58, 105, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Location VALUES (X'0000000000000000000000000000010B', '08221', 'Madrid', 'ESP', 'Madrid', '28042', 'WMO', '', 40.41, -3.68, 667, 1, 0, 0, 0, 0, 0, 0, 0);
