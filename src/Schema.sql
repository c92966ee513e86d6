-- The tables that the expiry checks read (ExpiredContracts, ExpiredPartner). Status 0 is open.
CREATE TABLE ContractTodo (Id int NOT NULL PRIMARY KEY, ContractId int NOT NULL, Status int NOT NULL, Deadline datetime NOT NULL);
CREATE TABLE ContractLicensing (Id int NOT NULL PRIMARY KEY, ContractId int NOT NULL, Status int NOT NULL, ExpiryDate datetime NOT NULL);
CREATE TABLE ContractSetting (DeadlineDay int NOT NULL);
CREATE TABLE Contract (Id int NOT NULL PRIMARY KEY, Status int NOT NULL, EndDate datetime NOT NULL);
CREATE TABLE ContractInvoicing (Id int NOT NULL PRIMARY KEY, ContractId int NOT NULL, Status int NOT NULL, InvoiceDate datetime NOT NULL);
CREATE TABLE PartnerTodo (Id int NOT NULL PRIMARY KEY, PartnerId int NOT NULL, Deadline datetime NOT NULL);
