-- Stand-in for the template family files new6-0.fdb, new7-0.fdb, new7-4.fdb, new7-5o.fdb,
-- new7-5.fdb and new8-0.fdb, read through the stand-in OLE DB provider beside this file: the
-- build makes each of them a SQLite file from this script. One layout serves all six: the tables
-- that the transfer handles, with the columns that the code and the row classes name. Declared
-- types are Jet's, so the schema table gives Int32, Byte, Double and String; defaults are
-- written as Jet reports them; the keys are AutoNumbers.
CREATE TABLE tblBP (IDBP INTEGER PRIMARY KEY AUTOINCREMENT, PicPath TEXT DEFAULT "");
CREATE TABLE tblBR (IDBR INTEGER PRIMARY KEY AUTOINCREMENT, IDBPPic INT DEFAULT 0, PicName TEXT DEFAULT "");
CREATE TABLE tblER (IDER INTEGER PRIMARY KEY AUTOINCREMENT, IDIR INT DEFAULT 0, IDType INT DEFAULT 0, IDET INT DEFAULT 0,
    [Order] INT DEFAULT 0, EventSD INT DEFAULT 0, EventD TEXT DEFAULT "", IDLREvent INT DEFAULT 0, [Desc] TEXT DEFAULT "",
    IDAR INT DEFAULT 0, Description TEXT DEFAULT "");
CREATE TABLE tblHB (IDHB INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE tblHL (IDHL INTEGER PRIMARY KEY AUTOINCREMENT);
CREATE TABLE tblHR (Item TEXT NOT NULL PRIMARY KEY, Setting TEXT DEFAULT "");
CREATE TABLE tblIR (IDIR INTEGER PRIMARY KEY AUTOINCREMENT, FSID TEXT DEFAULT "", Surname TEXT DEFAULT "",
    SoundsLike TEXT DEFAULT "", GivenName TEXT DEFAULT "", Prefix TEXT DEFAULT "", Title TEXT DEFAULT "",
    Gender TINYINT DEFAULT 0, BirthSD INT DEFAULT 0, BirthD TEXT DEFAULT "", IDLRBirth INT DEFAULT 0,
    ChrisSD INT DEFAULT 0, ChrisD TEXT DEFAULT "", IDLRChris INT DEFAULT 0, DeathSD INT DEFAULT 0,
    DeathD TEXT DEFAULT "", IDLRDeath INT DEFAULT 0, BuriedSD INT DEFAULT 0, BuriedD TEXT DEFAULT "",
    IDLRBuried INT DEFAULT 0, Cremated INT DEFAULT 0, IDARBirth INT DEFAULT 0, IDARChris INT DEFAULT 0,
    IDARDeath INT DEFAULT 0, IDARBuried INT DEFAULT 0, BirthNote TEXT DEFAULT "", ChrisNote TEXT DEFAULT "",
    DeathNote TEXT DEFAULT "", BuriedNote TEXT DEFAULT "", BaptismNote TEXT DEFAULT "", EndowNote TEXT DEFAULT "",
    Living TINYINT DEFAULT 0, BaptismSD INT DEFAULT 0, BaptismD TEXT DEFAULT "", BaptismKind TINYINT DEFAULT 0,
    IDTRBaptism INT DEFAULT 0, LDSB TINYINT DEFAULT 0, EndowSD INT DEFAULT 0, EndowD TEXT DEFAULT "",
    IDTREndow INT DEFAULT 0, LDSE TINYINT DEFAULT 0, ConfirmationSD INT DEFAULT 0, ConfirmationD TEXT DEFAULT "",
    IDTRConfirmation INT DEFAULT 0, ConfirmationNote TEXT DEFAULT "", InitiatorySD INT DEFAULT 0,
    InitiatoryD TEXT DEFAULT "", IDTRInitiatory INT DEFAULT 0, InitiatoryNote TEXT DEFAULT "",
    IDMRPref INT DEFAULT 0, IDMRParents INT DEFAULT 0, IDAR INT DEFAULT 0, UserRef TEXT DEFAULT "",
    AncestralRef TEXT DEFAULT "", Notes TEXT DEFAULT "", [References] TEXT DEFAULT "", Medical TEXT DEFAULT "",
    DeathCause TEXT DEFAULT "", PPCheck TINYINT DEFAULT 0, Added INT DEFAULT 0, AddedTime DOUBLE DEFAULT 0,
    Updated INT DEFAULT 0, UpdatedTime DOUBLE DEFAULT 0, IntelliShare TEXT DEFAULT "", NeverMarried TINYINT DEFAULT 0,
    PPExclude TEXT DEFAULT "", Private TINYINT DEFAULT 0, _ID TEXT DEFAULT "", _LIVING TEXT DEFAULT "",
    _USED TEXT DEFAULT "");
CREATE TABLE tblMR (IDMR INTEGER PRIMARY KEY AUTOINCREMENT, IDIRHusb INT DEFAULT 0, IDIRWife INT DEFAULT 0);
-- tblBP's next AutoNumber is 2.
INSERT INTO sqlite_sequence (name, seq) VALUES ('tblBP', 1);
