CREATE TABLE Site (
	SiteID uniqueidentifier NOT NULL PRIMARY KEY,
	FTPEnabled bit NOT NULL DEFAULT 0,
	FTPSEnabled bit NOT NULL DEFAULT 0,
	FTPSImplicitEnabled bit NOT NULL DEFAULT 0,
	SFTPEnabled bit NOT NULL DEFAULT 0,
	SCPEnabled bit NOT NULL DEFAULT 0,
	SSHTerminalEnabled bit NOT NULL DEFAULT 0,
	Timeout int NOT NULL DEFAULT 0,
	MaxSessions int NOT NULL DEFAULT 0,
	BufferSize int NOT NULL DEFAULT 0
);
CREATE TABLE Users (
	UserID uniqueidentifier NOT NULL PRIMARY KEY,
	UserName nvarchar(100) NOT NULL,
	PasswordHash nvarchar(100),
	Enabled bit NOT NULL
);
