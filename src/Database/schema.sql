-- Schema of the Cyvitec SQLite database (DBTMSChartiy), matching Model/DBTMSChartiy.ssdl,
-- followed by the rows a first start needs. Dates are DATETIME columns holding
-- System.Data.SQLite's default ISO8601 text; BIT columns hold 0/1.

CREATE TABLE IF NOT EXISTS "TB_Custody" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "CustodyName1" NVARCHAR,
    "CustodyName2" NVARCHAR,
    "CustodyName3" NVARCHAR,
    "CustodyName4" NVARCHAR,
    "CustodyName5" NVARCHAR,
    "CustodyName6" NVARCHAR,
    "CustodyName7" NVARCHAR,
    "CustodyName8" NVARCHAR,
    "CustodyName9" NVARCHAR,
    "CustodyName10" NVARCHAR,
    "CustodyName11" NVARCHAR,
    "CustodyName12" NVARCHAR,
    "CustodyName13" NVARCHAR,
    "CustodyName14" NVARCHAR,
    "CustodyName15" NVARCHAR,
    "Qty1" INT,
    "Qty2" INT,
    "Qty3" INT,
    "Qty4" INT,
    "Qty5" INT,
    "Qty6" INT,
    "Qty7" INT,
    "Qty8" INT,
    "Qty9" INT,
    "Qty10" INT,
    "Qty11" INT,
    "Qty12" INT,
    "Qty13" INT,
    "Qty14" INT,
    "Qty15" INT,
    "State1" NVARCHAR,
    "State2" NVARCHAR,
    "State3" NVARCHAR,
    "State4" NVARCHAR,
    "State5" NVARCHAR,
    "State6" NVARCHAR,
    "State7" NVARCHAR,
    "State8" NVARCHAR,
    "State9" NVARCHAR,
    "State10" NVARCHAR,
    "State11" NVARCHAR,
    "State12" NVARCHAR,
    "State13" NVARCHAR,
    "State14" NVARCHAR,
    "State15" NVARCHAR,
    "Details1" NVARCHAR,
    "Details2" NVARCHAR,
    "Details3" NVARCHAR,
    "Details4" NVARCHAR,
    "Details5" NVARCHAR,
    "Details6" NVARCHAR,
    "Details7" NVARCHAR,
    "Details8" NVARCHAR,
    "Details9" NVARCHAR,
    "Details10" NVARCHAR,
    "Details11" NVARCHAR,
    "Details12" NVARCHAR,
    "Details13" NVARCHAR,
    "Details14" NVARCHAR,
    "Details15" NVARCHAR,
    "JobName" NVARCHAR,
    "EmployeeNmae" NVARCHAR,
    "SectionName" NVARCHAR,
    "AddedDate" DATETIME,
    "CustodyDate" DATETIME
);

CREATE TABLE IF NOT EXISTS "TB_Messages" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "MessageTitle" NVARCHAR,
    "MessageFrom" NVARCHAR,
    "MessageTo" NVARCHAR,
    "MessageType" NVARCHAR,
    "Message" NVARCHAR,
    "AddDate" DATETIME,
    "Read" NVARCHAR,
    "FileName" NVARCHAR,
    "FileFile" BLOB,
    "FileExt" NVARCHAR,
    "FileSize" FLOAT,
    "DeletedBySender" BIT,
    "DeletedByIncoming" BIT
);

CREATE TABLE IF NOT EXISTS "TB_MonthlyReports" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "Title" NVARCHAR,
    "SenderUsername" NVARCHAR,
    "SenderSection" NVARCHAR,
    "Details" NVARCHAR,
    "FileName" NVARCHAR,
    "FileFile" BLOB,
    "FileExt" NVARCHAR,
    "FileSize" FLOAT,
    "AddDate" DATETIME
);

CREATE TABLE IF NOT EXISTS "TB_Notifications" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "Message" NVARCHAR,
    "Sender" NVARCHAR,
    "Reciver" NVARCHAR,
    "IsRead" BIT,
    "AddedDate" DATETIME,
    "RelatedTaskId" INT,
    "RelatedType" NVARCHAR
);

CREATE TABLE IF NOT EXISTS "TB_OrderOutputExchange" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "ApplicantPlaceName" NVARCHAR,
    "ApplicantReciverName" NVARCHAR,
    "ApplicantState" NVARCHAR,
    "ApplicantLetter" BIT,
    "ApplicantInvoices" BIT,
    "ApplicantOther" BIT,
    "ApplicantReciver" NVARCHAR,
    "ApplicantAmountNumber" NVARCHAR,
    "ApplicantAmoundText" NVARCHAR,
    "ApplicantInvoiceNumber" NVARCHAR,
    "ApplicantOrderDate" DATETIME,
    "ApplicantProviderName" NVARCHAR,
    "ManagerAdminName" NVARCHAR,
    "ManagerAgree" BIT,
    "ManagerReject" BIT,
    "ManagerState" NVARCHAR,
    "FinancialAdminName" NVARCHAR,
    "FinancialAgree" BIT,
    "FinancialReject" BIT,
    "FinancialState" NVARCHAR,
    "FinancialManagerNmae" NVARCHAR,
    "FinancialManagerAgree" BIT,
    "FinancialManagerReject" BIT,
    "FinancialManagerState" NVARCHAR,
    "FileName" NVARCHAR,
    "FileFile" BLOB,
    "FileExt" NVARCHAR,
    "FileSize" FLOAT,
    "AddedDate" DATETIME
);

CREATE TABLE IF NOT EXISTS "TB_Orders" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "OrderTitle" NVARCHAR,
    "Code" NVARCHAR,
    "SenderUsername" NVARCHAR,
    "SenderSectionName" NVARCHAR,
    "ReciverUsername" NVARCHAR,
    "Receiver" NVARCHAR,
    "Details" NVARCHAR,
    "WhyResend" NVARCHAR,
    "Role1" NVARCHAR,
    "Role2" NVARCHAR,
    "Role3" NVARCHAR,
    "FileName1" NVARCHAR,
    "FileFile1" BLOB,
    "FileExt1" NVARCHAR,
    "FileSize1" FLOAT,
    "FileName2" NVARCHAR,
    "FileFile2" BLOB,
    "FileExt2" NVARCHAR,
    "FileSize2" FLOAT,
    "FileName3" NVARCHAR,
    "FileFile3" BLOB,
    "FileExt3" NVARCHAR,
    "FileSize3" FLOAT,
    "AddDate" DATETIME,
    "DeletedBySender" BIT,
    "DeletedByIncoming" BIT,
    "State" NVARCHAR,
    "WhyLaterAndIgnore" NVARCHAR,
    "AnswersAndDetails" NVARCHAR,
    "ManagerState" NVARCHAR
);

CREATE TABLE IF NOT EXISTS "TB_Projects" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "Name" NVARCHAR,
    "Code" NVARCHAR,
    "ProjectSender" NVARCHAR,
    "ProjectResponsible" NVARCHAR,
    "Description" NVARCHAR,
    "AnswersAndDetails" NVARCHAR,
    "StartDate" DATETIME,
    "EndDate" DATETIME,
    "Duration" INT,
    "State" NVARCHAR,
    "ReasonLate" NVARCHAR,
    "AddDate" DATETIME,
    "FileName" NVARCHAR,
    "FileFile" BLOB,
    "FileExt" NVARCHAR,
    "FileSize" FLOAT
);

CREATE TABLE IF NOT EXISTS "TB_Roles" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "RoleName" NVARCHAR,
    "RoleDetails" NVARCHAR,
    "AddDate" DATETIME
);

CREATE TABLE IF NOT EXISTS "TB_Sections" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "SectionName" NVARCHAR,
    "SectionDetails" NVARCHAR,
    "AddDate" DATETIME
);

CREATE TABLE IF NOT EXISTS "TB_Settings" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "MessageText" NVARCHAR,
    "CompanyName" NVARCHAR,
    "CompanyLogo" BLOB,
    "StoreLink" NVARCHAR,
    "WebsiteLink" NVARCHAR,
    "SnapchatLink" NVARCHAR,
    "InstagramLink" NVARCHAR,
    "TikTokLink" NVARCHAR,
    "LinkedInLink" NVARCHAR,
    "TwitterLink" NVARCHAR,
    "TelgramLink" NVARCHAR,
    "YoutubeLink" NVARCHAR,
    "WhatupLink" NVARCHAR,
    "BG" BLOB
);

CREATE TABLE IF NOT EXISTS "TB_SystemRecrods" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "Username" NVARCHAR,
    "SectionName" NVARCHAR,
    "Procedure" NVARCHAR,
    "Details" NVARCHAR,
    "TaskType" NVARCHAR,
    "AddedDate" DATETIME
);

CREATE TABLE IF NOT EXISTS "TB_Tasks" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "IdProject" INT REFERENCES "TB_Projects" ("Id"),
    "IdUser" INT REFERENCES "TB_Users" ("Id"),
    "TaskName" NVARCHAR,
    "Code" NVARCHAR,
    "TaskDescription" NVARCHAR,
    "TaskUser" NVARCHAR,
    "TaskAdmin" NVARCHAR,
    "TaskProject" NVARCHAR,
    "AnswersAndDetails" NVARCHAR,
    "TaskStart" DATETIME,
    "TaskEnd" DATETIME,
    "TaskDuration" INT,
    "TaskState" NVARCHAR,
    "ReasonLate" NVARCHAR,
    "Read" NVARCHAR,
    "FileName" NVARCHAR,
    "FileFile" BLOB,
    "FileExt" NVARCHAR,
    "FileSize" FLOAT,
    "AddDate" DATETIME
);

CREATE TABLE IF NOT EXISTS "TB_UserActions" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "Username" NVARCHAR,
    "Section" NVARCHAR,
    "ActionType" NVARCHAR,
    "TaskType" NVARCHAR,
    "Details" NVARCHAR,
    "AddedDate" DATETIME
);

CREATE TABLE IF NOT EXISTS "TB_Users" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "Fullname" NVARCHAR,
    "Username" NVARCHAR,
    "Password" NVARCHAR,
    "PhoneNumber" NVARCHAR,
    "Email" NVARCHAR,
    "Role" NVARCHAR,
    "Section" NVARCHAR,
    "Image" BLOB,
    "VacationBalance" INT,
    "AddDate" DATETIME,
    "FileName" NVARCHAR,
    "FileFile" BLOB,
    "FileExt" NVARCHAR,
    "FileSize" FLOAT,
    "Sign" BLOB
);

CREATE TABLE IF NOT EXISTS "TB_VacationReason" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "Name" NVARCHAR,
    "Details" NVARCHAR,
    "AddDate" DATETIME
);

CREATE TABLE IF NOT EXISTS "TB_Vacations" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL,
    "Name" NVARCHAR,
    "OtherEmployee" NVARCHAR,
    "VacationReason" NVARCHAR,
    "StartDate" DATETIME,
    "EndDate" DATETIME,
    "Duration" NVARCHAR,
    "OrderAgreeOrderManager" NVARCHAR,
    "OrderAgreeOrderSectionManager" NVARCHAR,
    "TellHR" NVARCHAR,
    "StateFromManager" NVARCHAR,
    "StateFromSectionManager" NVARCHAR,
    "ReasonManager" NVARCHAR,
    "ReasonSectionManager" NVARCHAR,
    "AddedDate" DATETIME
);

CREATE INDEX IF NOT EXISTS "IX_TB_Tasks_IdProject" ON "TB_Tasks" ("IdProject");
CREATE INDEX IF NOT EXISTS "IX_TB_Tasks_IdUser" ON "TB_Tasks" ("IdUser");

-- First-start rows, added only while their table is empty.
INSERT INTO "TB_Users" ("Fullname", "Username", "Password", "Role", "Section", "Email", "VacationBalance", "AddDate")
SELECT 'مدير النظام', 'admin', 'admin', 'مدير', 'الإدارة', 'admin@example.com', 30, strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime')
WHERE NOT EXISTS (SELECT 1 FROM "TB_Users");

INSERT INTO "TB_Sections" ("SectionName", "SectionDetails", "AddDate")
SELECT "SectionName", "SectionDetails", strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime') FROM (
    SELECT 'الإدارة' AS "SectionName", 'الإدارة العامة' AS "SectionDetails"
    UNION ALL SELECT 'الموارد البشرية', 'شؤون الموظفين'
    UNION ALL SELECT 'المالية', 'الشؤون المالية'
    UNION ALL SELECT 'تقنية المعلومات', 'الدعم الفني والأنظمة')
WHERE NOT EXISTS (SELECT 1 FROM "TB_Sections");

INSERT INTO "TB_VacationReason" ("Name", "Details", "AddDate")
SELECT "Name", "Details", strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime') FROM (
    SELECT 'إجازة سنوية' AS "Name", 'من الرصيد السنوي' AS "Details"
    UNION ALL SELECT 'إجازة مرضية', 'بتقرير طبي'
    UNION ALL SELECT 'إجازة اضطرارية', 'لظرف طارئ')
WHERE NOT EXISTS (SELECT 1 FROM "TB_VacationReason");
