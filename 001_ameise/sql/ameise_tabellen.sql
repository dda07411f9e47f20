-- Tabellen der ameise-Vorlagen, mit den Spalten, die die Klassen in src/database deklarieren.

create table ameise_exportvorlagefeld (
    kExportVorlageFeld int identity(1,1) primary key,
    kExportVorlage int,
    cName varchar(255),
    cDBName varchar(255),
    cKopfzeilenbeschriftung varchar(255),
    nSpalte int
);

create table ameise_exportvorlagefilterext (
    kExportVorlageFilterExt int identity(1,1) primary key,
    kExportVorlageFilter int,
    cName varchar(255),
    cAdd varchar(255),
    cWert text
);

create table ameise_importtypeinstellung (
    kImportTypEinstellung int primary key,
    kImportTyp int,
    cName varchar(255),
    nSort int
);

create table ameise_importtypeinstellungwert (
    kImportTypEinstellungWert int primary key,
    kImportTypEinstellung int,
    cName varchar(255),
    nSort int
);

create table ameise_importvorlagefeld (
    kImportVorlageFeld int identity(1,1) primary key,
    kImportVorlage int,
    cTable varchar(255),
    cDBName varchar(255),
    nKey int,
    nKey2 int,
    nSpalte int,
    cStandardWert varchar(255),
    cExt varchar(255),
    nTyp tinyint,
    cName varchar(255),
    cDBTyp varchar(100),
    nLaenge int,
    cValidation varchar(255)
);

create table ameise_importvorlagefeldps (
    kImportVorlageFeldPS int identity(1,1) primary key,
    kImportVorlage int,
    cTable varchar(255),
    cDBName varchar(255),
    cPraefix varchar(255),
    cSuffix varchar(255)
);

create table ameise_importvorlagefilter (
    kImportVorlageFilter int identity(1,1) primary key,
    kImportVorlage int,
    cName varchar(255),
    cTable varchar(255),
    cDBName varchar(255),
    cWert varchar(255),
    nOperator tinyint,
    cDBTyp varchar(100),
    nLaenge int,
    cValidation varchar(255),
    nSpalte int
);
