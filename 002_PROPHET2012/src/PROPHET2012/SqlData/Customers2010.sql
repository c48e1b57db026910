-- Customers2010: saved horoscopes (FrmHDI Save), the marriage bureau, and the tables the Yearly panchanga
-- and Rasi turn jobs truncate and refill. The SQL Server stand-in turns this script into Customers2010.mdf.
-- MarriageBureau: the first commit names only AstroRem (report field AstroRem1); the rest is this script's
-- choice: the columns of Horoscope (FormCustomer lists both alike), star, the rasi and navamsa charts (13
-- comma-joined fields each, as Horoscope.RasiChart), contact and remarks.
CREATE TABLE Horoscope (RegNo INTEGER PRIMARY KEY AUTOINCREMENT, RegDate datetime, Name nvarchar(200), Sex bit, BTime datetime, State nvarchar(100), District nvarchar(255));
CREATE TABLE Panchanga (EngDate datetime, MalDate nvarchar(4000), Panchanga nvarchar(4000), Remarks nvarchar(4000));
CREATE TABLE RasiTurn (PlanetName nvarchar(50), FromRasi nvarchar(50), ToRasi nvarchar(50), TurnTime datetime);
CREATE TABLE MarriageBureau (RegNo INTEGER PRIMARY KEY AUTOINCREMENT, RegDate datetime, Name nvarchar(200), Sex bit, BTime datetime, State nvarchar(100), District nvarchar(255), Star nvarchar(100), RasiChart nvarchar(1000), NavamsaChart nvarchar(1000), Address nvarchar(500), Phone nvarchar(50), AstroRem nvarchar(1000));
