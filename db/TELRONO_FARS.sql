-- TELRONO_FARS: the settings each installed copy reads, kept by the per-installation forms.
CREATE TABLE IF NOT EXISTS TELRONO_DBCONFIG (
    SESSION      nvarchar(50),
    TOTITEM      int, TOTEMP int, TOTSUPP int, TOTCUST int, TOTBILL int,
    TOTSR        int, TOTPUR int, TOTWAST int, TOTRETURN int, TOTTISSUE int,
    TOTTRECEIPT  int, TOTTINTERNAL int, TOTAR int, TOTAS int, TOTDB int,
    TOTORDER     int, TOTJOB int, TOTPACKAGE int, TOTPOS int, TOTFIRM int,
    PLANTYPE     nvarchar(10),
    DF           nvarchar(10),
    SOFTWARETYPE nvarchar(50),
    MACHINE_NAME nvarchar(100),
    LICENSENO    nvarchar(100),
    LOCATION     nvarchar(100),
    FIRM         nvarchar(100)
);

CREATE TABLE IF NOT EXISTS TELRONO_FTPINFO (
    ServerName        nvarchar(100),
    UserId            nvarchar(100),
    Password          nvarchar(100),
    DatabaseName      nvarchar(100),
    FtpHost           nvarchar(200),
    FtpPath           nvarchar(200),
    FtpUid            nvarchar(100),
    FtpPwd            nvarchar(100),
    GDriveFolderId    nvarchar(200),
    OAuthClientId     nvarchar(200),
    OAuthClientSecret nvarchar(200),
    ReceiverMailId    nvarchar(200),
    SenderMailId      nvarchar(200),
    SenderPassword    nvarchar(100),
    BackupPath        nvarchar(200),
    PathLink          nvarchar(200),
    BackupTime        int,
    Active            nvarchar(10),
    SoftwareType      nvarchar(50),
    LicenseNo         nvarchar(100),
    Location          nvarchar(100),
    Session           nvarchar(50),
    Firm              nvarchar(100)
);

CREATE TABLE IF NOT EXISTS TELRONO_ADMINNO (
    Machine_Name nvarchar(100),
    SoftwareType nvarchar(50),
    LicenseNo    nvarchar(100),
    Location     nvarchar(100),
    Firm         nvarchar(100)
);

CREATE TABLE IF NOT EXISTS TELRONO_ATTRIBUTES (
    Attributes   nvarchar(200),
    Active       nvarchar(10),
    Machine_Name nvarchar(100),
    SoftwareType nvarchar(50),
    LicenseNo    nvarchar(100),
    Location     nvarchar(100),
    Firm         nvarchar(100)
);

CREATE TABLE IF NOT EXISTS TELRONO_ACTIVEFEATURE (
    SoftwareType nvarchar(50),
    Module_Name  nvarchar(200),
    Active       nvarchar(10),
    LicenseNo    nvarchar(100),
    Location     nvarchar(100),
    Firm         nvarchar(100)
);
