-- PCSNPLICENSE: the licence register that LICENSEHOME, PAYMENTFORM and RPDETAIL read and write.
-- Plain types that both SQL Server and MariaDB read.
CREATE TABLE IF NOT EXISTS LICENSEDETAIL (
    FirmName    nvarchar(100) NOT NULL,
    MachineName nvarchar(100),
    LicenseNo   nvarchar(100) NOT NULL,
    LicenseDate datetime,
    OtherDetail nvarchar(500),
    Status      nvarchar(20)
);

CREATE TABLE IF NOT EXISTS PAYMENTDETAIL (
    FirmName    nvarchar(100) NOT NULL,
    PaymentDate datetime,
    Amount      decimal(18,2),
    Remark      nvarchar(500)
);
