-- LatLon2015SQL: the places (FrmHDI, FrmMuhurtham, frmYearlyPanchangam read SELECT * by column position, so the
-- order of the columns matters). Latitude and longitude in degrees and minutes, zone as hours (text) and minutes.
-- TRIVANDRUM, KERALA is the registry's default place. The SQL Server stand-in turns this into LatLon2015SQL.mdf.
CREATE TABLE LatLon (STCOUNT nvarchar(100), PLACE nvarchar(255), LAT1 smallint, LAT2 smallint, LATNS nvarchar(1), LONG1 smallint, LONG2 smallint, LONGEW nvarchar(1), TZHour varchar(3), TZMin smallint, TZName nvarchar(50));
INSERT INTO LatLon VALUES
('KERALA','TRIVANDRUM, KERALA',8,31,'N',76,56,'E','5',30,'IST'),
('KERALA','KOCHI, KERALA',9,56,'N',76,16,'E','5',30,'IST'),
('KERALA','KOZHIKODE, KERALA',11,16,'N',75,47,'E','5',30,'IST'),
('KERALA','THRISSUR, KERALA',10,32,'N',76,13,'E','5',30,'IST'),
('TAMIL NADU','CHENNAI, TAMIL NADU',13,5,'N',80,16,'E','5',30,'IST'),
('KARNATAKA','BENGALURU, KARNATAKA',12,58,'N',77,36,'E','5',30,'IST'),
('MAHARASHTRA','MUMBAI, MAHARASHTRA',19,5,'N',72,53,'E','5',30,'IST'),
('DELHI','NEW DELHI, DELHI',28,37,'N',77,13,'E','5',30,'IST'),
('WEST BENGAL','KOLKATA, WEST BENGAL',22,34,'N',88,22,'E','5',30,'IST'),
('UAE','DUBAI, UAE',25,12,'N',55,16,'E','4',0,'GST'),
('SRI LANKA','COLOMBO, SRI LANKA',6,56,'N',79,52,'E','5',30,'SLST'),
('SINGAPORE','SINGAPORE, SINGAPORE',1,17,'N',103,51,'E','8',0,'SGT'),
('UK','LONDON, UK',51,30,'N',0,8,'W','0',0,'GMT'),
('USA','NEW YORK, USA',40,43,'N',74,0,'W','-5',0,'EST'),
('AUSTRALIA','SYDNEY, AUSTRALIA',33,52,'S',151,13,'E','10',0,'AEST');
