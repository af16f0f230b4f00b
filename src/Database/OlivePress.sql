-- OlivePress database schema (SQLite). The build runs it through sqlite3 to make the empty database file.
CREATE TABLE Contacts (
    ContactID INTEGER PRIMARY KEY,
    FullName TEXT NOT NULL,
    IdentityNumber TEXT,
    AFM TEXT,
    Address TEXT,
    Region TEXT,
    Phone TEXT,
    FarmerAddress TEXT
);

CREATE TABLE OriginPlaces (
    OriginPlaceID INTEGER PRIMARY KEY,
    PlaceName TEXT NOT NULL,
    Factor DOUBLE
);

CREATE TABLE Records (
    RecordID INTEGER PRIMARY KEY,
    RecordDate DATETIME NOT NULL,
    ContactID INTEGER NOT NULL REFERENCES Contacts (ContactID),
    OriginPlaceID INTEGER REFERENCES OriginPlaces (OriginPlaceID),
    Wrist INTEGER NOT NULL DEFAULT 0,
    Oil INTEGER NOT NULL DEFAULT 0,
    Sharpness DOUBLE,
    OilCoreFactor DOUBLE NOT NULL DEFAULT 0,
    OilCore INTEGER NOT NULL DEFAULT 0,
    OilCorePrice DOUBLE NOT NULL DEFAULT 0,
    OilCoreFPA DOUBLE NOT NULL DEFAULT 0,
    Daco DOUBLE,
    DacoFactor DOUBLE,
    Canceled BOOLEAN NOT NULL DEFAULT 0,
    CanceledRecordID INTEGER
);

CREATE TABLE Expenses (
    ExpenseID INTEGER PRIMARY KEY,
    ExpenseDate DATETIME NOT NULL,
    ContactID INTEGER REFERENCES Contacts (ContactID),
    DocumentNo TEXT,
    Amount DOUBLE NOT NULL DEFAULT 0,
    FPA DOUBLE NOT NULL DEFAULT 0
);

CREATE TABLE Settings (
    SettingsID INTEGER PRIMARY KEY,
    CompanyBrandName TEXT NOT NULL DEFAULT '',
    CompanyCode TEXT NOT NULL DEFAULT '',
    CompanyHeadquarters TEXT NOT NULL DEFAULT '',
    CompanyAddress TEXT NOT NULL DEFAULT '',
    CompanyAfm TEXT NOT NULL DEFAULT '',
    CompanyPhone TEXT NOT NULL DEFAULT '',
    CompanyOwner TEXT NOT NULL DEFAULT '',
    PaymentWay TEXT NOT NULL DEFAULT 'Μετρητοίς',
    AgriculturalDevelopmentAddress TEXT NOT NULL DEFAULT '',
    OilPerKiloPrice DOUBLE NOT NULL DEFAULT 0.2,
    OilCorePerKiloPrice DOUBLE NOT NULL DEFAULT 0.05,
    WristPerKiloPrice DOUBLE NOT NULL DEFAULT 0.05,
    OilFPAFactor DOUBLE NOT NULL DEFAULT 0.13,
    OilCoreFPAFactor DOUBLE NOT NULL DEFAULT 0.24,
    SpecialVirginOilMaxSharpness DOUBLE NOT NULL DEFAULT 0.8,
    VirginOilMaxSharpness DOUBLE NOT NULL DEFAULT 2.0,
    EnableDaco BOOLEAN NOT NULL DEFAULT 0,
    CompanyLogoImage BLOB,
    CompanyLogoText TEXT
);

CREATE VIEW GetMaxContactID AS SELECT MAX(ContactID) AS MaxContactID FROM Contacts;
CREATE VIEW GetMaxRecordID AS SELECT MAX(RecordID) AS MaxRecordID FROM Records;
CREATE VIEW GetMinRecordDate AS SELECT MIN(RecordDate) AS MinRecordDate FROM Records;

INSERT INTO Settings (SettingsID) VALUES (1);
