-- Stand-in for the Informant records system's database: schema and seed data for the stand-in
-- in stubs/InformantHost (MariaDB). Load with: mariadb informant < stubs/informant.sql
DROP TABLE IF EXISTS Users, UserSession, UserAccount, UserPermission, ModuleOption, ValueTable,
  Street, TicketViolation, Employee, TicketOfficer, Ticket, Vehicle;

CREATE TABLE Users (UserId VARCHAR(30) PRIMARY KEY, Password VARCHAR(50) NOT NULL);
CREATE TABLE UserSession (SessionId VARCHAR(40) PRIMARY KEY, UserId VARCHAR(30) NOT NULL,
  SessionType INT NOT NULL, ComputerName VARCHAR(60));
CREATE TABLE UserAccount (UserId VARCHAR(30) PRIMARY KEY, OfficerNo INT NULL);
CREATE TABLE UserPermission (UserId VARCHAR(30) NOT NULL, ModuleKey VARCHAR(30) NOT NULL,
  PRIMARY KEY (UserId, ModuleKey));
CREATE TABLE ModuleOption (ModuleKey VARCHAR(30) NOT NULL, OptionName VARCHAR(60) NOT NULL,
  OptionOn INT NOT NULL DEFAULT 0, OptionValue VARCHAR(100), PRIMARY KEY (ModuleKey, OptionName));
CREATE TABLE ValueTable (TableNo INT NOT NULL, ValueNo INT NOT NULL, ValueCode VARCHAR(60) NOT NULL,
  ActiveFlag INT NOT NULL DEFAULT 1, PRIMARY KEY (TableNo, ValueNo));
CREATE TABLE Street (StreetNo INT PRIMARY KEY, Prefix VARCHAR(10), Name VARCHAR(60) NOT NULL, Suffix VARCHAR(10));
CREATE TABLE TicketViolation (ViolationNo INT PRIMARY KEY, Name VARCHAR(80) NOT NULL, ActiveFlag BOOLEAN NOT NULL,
  Fine DECIMAL(10,2) NOT NULL, GracePeriodDays INT, PenaltyAmount DECIMAL(10,2));
CREATE TABLE Employee (EmployeeNo INT PRIMARY KEY, BadgeNo VARCHAR(20));
CREATE TABLE Vehicle (VehicleNo INT AUTO_INCREMENT PRIMARY KEY, RegNumber VARCHAR(20), PermitNbr VARCHAR(20),
  RegState INT, VehMakeNo INT, VehModel VARCHAR(40), VehStyleNo INT, VehColorNo INT, CurrStatusNo INT);
CREATE TABLE Ticket (TicketNo INT AUTO_INCREMENT PRIMARY KEY, TicketId VARCHAR(20), VehicleNo INT,
  TcktTypeNo INT, ViolationNo INT, CurrStatusNo INT, Fine DECIMAL(10,2), DateIssued DATETIME, DatePaid DATETIME,
  Description VARCHAR(400), MeterNbr VARCHAR(20), SiteNo INT, SiteTypeNo INT, LocCodeNo INT, Location VARCHAR(100));
CREATE TABLE TicketOfficer (TicketNo INT NOT NULL, OfficerNo INT, OfficerRoleNo INT);

INSERT INTO Users VALUES ('ADMIN', 'secret'), ('JSMITH', 'ticket1'), ('GUEST', 'guest');
INSERT INTO UserAccount VALUES ('ADMIN', 1), ('JSMITH', 2), ('GUEST', NULL);
INSERT INTO UserPermission VALUES ('ADMIN', 'MIVehicle'), ('JSMITH', 'MIVehicle');
INSERT INTO ModuleOption VALUES ('MIVehicle', 'Collect Permit Information', 1, NULL);
INSERT INTO Employee VALUES (1, 'B-100'), (2, 'B-200');

-- Value tables, numbered as BelriTo.itTableNumbers.
INSERT INTO ValueTable VALUES
  (1, 1, 'MD', 1), (1, 2, 'VA', 1), (1, 3, 'DC', 0),
  (2, 1, 'Red', 1), (2, 2, 'Blue', 1), (2, 3, 'Black', 1),
  (3, 1, 'Ford', 1), (3, 2, 'Toyota', 1),
  (4, 1, 'Sedan', 1), (4, 2, 'Pickup', 1),
  (5, 1, 'Passenger', 1), (5, 2, 'Commercial', 1),
  (6, 1, 'Registered', 1), (6, 2, 'Towed', 1),
  (7, 1, 'Open', 1), (7, 2, 'Paid', 1), (7, 3, 'Void', 1),
  (8, 1, 'Parking', 1), (8, 2, 'Moving', 1),
  (9, 1, 'Expired meter', 1),
  (10, 1, 'North Lot', 1), (10, 2, 'South Lot', 1),
  (11, 1, 'Main Campus', 1),
  (12, 1, 'Garage', 1), (12, 2, 'Surface lot', 1),
  (13, 1, 'Main', 1),
  (14, 0, 'Issuing officer', 1), (14, 1, 'Witness', 1);
INSERT INTO Street VALUES (1, 'N', 'Charles', 'St'), (2, NULL, 'Baltimore', 'Ave');
INSERT INTO TicketViolation VALUES (1, 'Expired meter', TRUE, 25.00, 14, 10.00),
  (2, 'No parking zone', TRUE, 50.00, 0, NULL), (3, 'Retired code', FALSE, 5.00, NULL, NULL);

INSERT INTO Vehicle VALUES (1, 'ABC123', 'P-1', 1, 1, 'Focus', 1, 1, 1), (2, 'XYZ789', NULL, 2, 2, 'Tacoma', 2, 3, 1);
INSERT INTO Ticket VALUES
  (1, 'T-0001', 1, 1, 1, 1, 25.00, '2026-12-01 09:30:00', NULL, 'Meter expired at 9:15', 'M-12', 1, 1, 1, '100 N Charles St'),
  (2, 'T-0002', 1, 1, 2, 2, 50.00, '2026-12-02 14:00:00', '2026-12-05 10:00:00', '', NULL, 1, 2, 2, 'South Lot');
INSERT INTO TicketOfficer VALUES (1, 1, 0), (2, 2, 0);
