CREATE TABLE journal_analyticsInfo (
    ConnectionID nvarchar(255) NOT NULL PRIMARY KEY,
    TrackerID nvarchar(255) NULL,
    HasAppointment int NULL,
    Processed int NOT NULL DEFAULT 0,
    StartTime datetime NULL,
    StopTime datetime NULL,
    PhoneNumber nvarchar(255) NULL,
    LineUserName nvarchar(255) NULL,
    Busy int NULL
)
