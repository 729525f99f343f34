-- The Users table that Mono's SqliteMembershipProvider reads and writes; it creates none itself.
CREATE TABLE Users (
    pId char(36) NOT NULL PRIMARY KEY,
    Username nvarchar(255) NOT NULL,
    ApplicationName nvarchar(255) NOT NULL,
    Email nvarchar(128),
    Comment nvarchar(128),
    Password nvarchar(255) NOT NULL,
    PasswordQuestion nvarchar(255),
    PasswordAnswer nvarchar(255),
    IsApproved bit,
    LastActivityDate datetime,
    LastLoginDate datetime,
    LastPasswordChangedDate datetime,
    CreationDate datetime,
    IsOnLine bit,
    IsLockedOut bit,
    LastLockedOutDate datetime,
    FailedPasswordAttemptCount int,
    FailedPasswordAttemptWindowStart datetime,
    FailedPasswordAnswerAttemptCount int,
    FailedPasswordAnswerAttemptWindowStart datetime,
    UNIQUE (Username, ApplicationName)
);
