-- Store of the efclonesampleEntities model. Keys are declared int (SQLite would read an integer
-- column as Int64); a row inserted without a key takes its rowid as key, which EF4 reads back
-- through last_insert_rowid().
CREATE TABLE Employee (EMPID int PRIMARY KEY, FirstName nvarchar(50), LastName nvarchar(50), MailId nvarchar(100), Age real, Sex nvarchar(10));
CREATE TABLE EmpAddress (AID int PRIMARY KEY, AddressLN1 nvarchar(100), AddressLN2 nvarchar(100), City nvarchar(50), State nvarchar(50), IsPrimary bit, EMPID int REFERENCES Employee (EMPID));
CREATE TABLE EmpBaseSal (SalID int PRIMARY KEY, EMpid int REFERENCES Employee (EMPID), TotalCTC real, FLexiBenifit real, FromYear datetime, ToYear datetime);
CREATE TABLE EmpSalDetail (DSalID int PRIMARY KEY, SalId int REFERENCES EmpBaseSal (SalID), Basic real, HRA real, Bonus real);

CREATE TRIGGER Employee_Key AFTER INSERT ON Employee WHEN NEW.EMPID IS NULL BEGIN UPDATE Employee SET EMPID = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TRIGGER EmpAddress_Key AFTER INSERT ON EmpAddress WHEN NEW.AID IS NULL BEGIN UPDATE EmpAddress SET AID = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TRIGGER EmpBaseSal_Key AFTER INSERT ON EmpBaseSal WHEN NEW.SalID IS NULL BEGIN UPDATE EmpBaseSal SET SalID = NEW.rowid WHERE rowid = NEW.rowid; END;
CREATE TRIGGER EmpSalDetail_Key AFTER INSERT ON EmpSalDetail WHEN NEW.DSalID IS NULL BEGIN UPDATE EmpSalDetail SET DSalID = NEW.rowid WHERE rowid = NEW.rowid; END;

INSERT INTO Employee VALUES (1, 'Ravi', 'Kumar', 'ravi.kumar@example.com', 34, 'M');
INSERT INTO Employee VALUES (2, 'Anita', 'Shah', 'anita.shah@example.com', 29, 'F');

INSERT INTO EmpAddress VALUES (1, '12 MG Road', 'Flat 4B', 'Bangalore', 'Karnataka', 1, 1);
INSERT INTO EmpAddress VALUES (2, '7 Lake View', NULL, 'Mysore', 'Karnataka', 0, 1);
INSERT INTO EmpAddress VALUES (3, '45 Marine Drive', 'Wing C', 'Mumbai', 'Maharashtra', 1, 2);

INSERT INTO EmpBaseSal VALUES (1, 1, 600000, 50000, '2009-04-01 00:00:00', '2010-03-31 00:00:00');
INSERT INTO EmpBaseSal VALUES (2, 1, 720000, 60000, '2010-04-01 00:00:00', '2011-03-31 00:00:00');
INSERT INTO EmpBaseSal VALUES (3, 2, 540000, 40000, '2010-04-01 00:00:00', '2011-03-31 00:00:00');

INSERT INTO EmpSalDetail VALUES (1, 1, 300000, 120000, 30000);
INSERT INTO EmpSalDetail VALUES (2, 2, 360000, 144000, 36000);
INSERT INTO EmpSalDetail VALUES (3, 2, 0, 0, 24000);
INSERT INTO EmpSalDetail VALUES (4, 3, 270000, 108000, 27000);
