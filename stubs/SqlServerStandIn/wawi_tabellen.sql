-- Stand-in for the Wawi database's tables: only the columns that the dbw* classes in
-- 001_ameise/src/database declare, with their keys.

create table tadresse (
    kAdresse int primary key,
    kInetAdresse int,
    kKunde int,
    cAnrede varchar(30),
    cTitel varchar(20),
    cVorname varchar(255),
    cName varchar(255),
    cFirma varchar(128),
    cZusatz varchar(60),
    cStrasse varchar(255),
    cAdressZusatz varchar(255),
    cPLZ varchar(10),
    cOrt varchar(255),
    cBundesland varchar(255),
    cLand varchar(255),
    cTel varchar(30),
    cFax varchar(30),
    cMobil varchar(30),
    cMail varchar(255),
    cPostID varchar(255),
    cISO varchar(5)
);

create table tansprechpartner (
    kAnsprechpartner int primary key,
    kLieferant int,
    kKunde int,
    cName varchar(64),
    cTel varchar(32),
    cFax varchar(32),
    cMail varchar(255),
    cAbteilung varchar(32)
);

create table tArtikelShop (
    kArtikel int,
    kShop int,
    cInet char(1),
    cDelInet char(1),
    primary key (kArtikel, kShop)
);

create table tAttributeNameSprache (
    kAttribute int,
    kSprache int,
    cValue varchar(255),
    primary key (kAttribute, kSprache)
);

create table tErloeskonten (
    kErloeskonten int primary key,
    nType tinyint,
    cName varchar(15)
);

create table tGlobalsQueue (
    kShop int,
    nType tinyint,
    cName varchar(255),
    kKey int,
    cText text,
    dTimeStamp datetime
);

create table tHersteller (
    kHersteller int primary key,
    cName varchar(255),
    cSeo varchar(255),
    cHomepage varchar(255),
    nSort tinyint
);

create table tKategorieShop (
    kKategorie int,
    kShop int,
    cInet char(1),
    cDelInet char(1),
    primary key (kKategorie, kShop)
);

create table tKategorieSichtbarkeit (
    kKategorie int,
    kShop int,
    kKundenGruppe int,
    primary key (kKategorie, kShop, kKundenGruppe)
);

create table tlieferant (
    kLieferant int primary key,
    kSprache int,
    cLiefNr varchar(20),
    cFirma varchar(50),
    cKontakt varchar(50),
    cStrasse varchar(50),
    cPLZ varchar(10),
    cOrt varchar(50),
    cLand varchar(30),
    cTelZentralle varchar(30),
    cTelDurchwahl varchar(30),
    cFax varchar(30),
    cEMail varchar(50),
    cWWW varchar(50),
    cAnmerkung varchar(max),
    cAktiv char(1),
    cUstid varchar(30),
    cISO varchar(5),
    cStatus varchar(255),
    cLieferantID varchar(64)
);

create table tMerkmalSprache (
    kMerkmal int,
    kSprache int,
    cName varchar(255),
    primary key (kMerkmal, kSprache)
);

create table tMerkmalWertSprache (
    kMerkmalWert int,
    kSprache int,
    cWert varchar(255),
    cSeo varchar(255),
    cMetaTitle varchar(255),
    cMetaKeywords varchar(255),
    cMetaDescription varchar(8000),
    cBeschreibung varchar(8000),
    primary key (kMerkmalWert, kSprache)
);

create table tSonderpreise (
    kArtikelSonderpreis int,
    kKundenGruppe int,
    kShop int,
    fNettoPreis real,
    primary key (kArtikelSonderpreis, kKundenGruppe, kShop)
);

create table tXSell (
    kXSell int primary key,
    kArtikel int,
    kXSellArtikel int,
    kXSellGruppe int
);

create table tXSellGruppe (
    kXSellGruppe int,
    kSprache int,
    cName varchar(255),
    cBeschreibung varchar(255),
    primary key (kXSellGruppe, kSprache)
);
