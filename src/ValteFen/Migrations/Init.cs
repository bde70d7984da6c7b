using ValteFen.SQLConnection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace ValteFen.Migrations
{
    /// <summary>
    /// Creates the schema of LCDbContext's model with the DDL that EF Core generates for it on
    /// MySQL/MariaDB, one statement a command.
    /// </summary>
    public partial class Init : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            foreach (var statement in Schema.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                migrationBuilder.Sql(statement);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("DROP TABLE `ProductItem`, `ProductFavorite`, `ProductExpire`, `PlanProduct`, `OrderProduct`, `PartnersAttachment`, `EmployeeRole`, `PlanUser`, `NotificationUser`, `Product`, `WalletHistory`, `Partner`, `Order`, `DirectorAttachment`, `CompanyAttachment`, `BankTransaction`, `Attachment`, `AspNetUserTokens`, `AspNetUserRoles`, `AspNetUserLogins`, `AspNetUserClaims`, `AspNetRoleClaims`, `Settings`, `Role`, `Plan`, `Notification`, `KeyCode`, `Employee`, `Category`, `AspNetUsers`, `AspNetRoles`;");
        }

        const string Schema = """
ALTER DATABASE CHARACTER SET utf8mb4;
CREATE TABLE `AspNetRoles` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Name` varchar(256) NULL,
    `NormalizedName` varchar(256) NULL,
    `ConcurrencyStamp` longtext NULL,
    CONSTRAINT `PK_AspNetRoles` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;
CREATE TABLE `AspNetUsers` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `IncrementNumber` int NOT NULL,
    `FirstName` longtext NULL,
    `LastName` longtext NULL,
    `MiddleName` longtext NULL,
    `AccountStatus` int NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `Balance` double NOT NULL,
    `Code` varchar(255) NOT NULL,
    `CountryId` longtext NULL,
    `CountryName` longtext NULL,
    `CityId` longtext NULL,
    `CityName` longtext NULL,
    `ResetPasswordToken` longtext NULL,
    `ConfirmEmailToken` longtext NULL,
    `RejectReason` longtext NULL,
    `UserType` int NOT NULL,
    `SessionId` char(36) COLLATE ascii_general_ci NULL,
    `FcmToken` longtext NULL,
    `Language` longtext NULL,
    `Discriminator` varchar(21) NOT NULL,
    `CompanyName` longtext NULL,
    `Address` longtext NULL,
    `RegistrationNo` longtext NULL,
    `RegistrationDate` datetime(6) NULL,
    `PartnersCount` int NULL,
    `EmployeesCount` int NULL,
    `DirectorEmail` longtext NULL,
    `CompanyModel_CreationDate` datetime(6) NULL,
    `DirectorName` longtext NULL,
    `CompanyWebsiteLink` longtext NULL,
    `DirectorNationality` longtext NULL,
    `NiceName` longtext NULL,
    `BirthDate` datetime(6) NULL,
    `PassportUrl` longtext NULL,
    `CreationDate` datetime(6) NULL,
    `UserName` varchar(256) NULL,
    `NormalizedUserName` varchar(256) NULL,
    `Email` varchar(256) NULL,
    `NormalizedEmail` varchar(256) NULL,
    `EmailConfirmed` tinyint(1) NOT NULL,
    `PasswordHash` longtext NULL,
    `SecurityStamp` longtext NULL,
    `ConcurrencyStamp` longtext NULL,
    `PhoneNumber` longtext NULL,
    `PhoneNumberConfirmed` tinyint(1) NOT NULL,
    `TwoFactorEnabled` tinyint(1) NOT NULL,
    `LockoutEnd` datetime(6) NULL,
    `LockoutEnabled` tinyint(1) NOT NULL,
    `AccessFailedCount` int NOT NULL,
    CONSTRAINT `PK_AspNetUsers` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;
CREATE TABLE `Category` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `IncrementNumber` int NOT NULL,
    `Name` longtext NOT NULL,
    `Code` varchar(255) NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `Order` int NOT NULL,
    `LogoUrl` longtext NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Category` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;
CREATE TABLE `Employee` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `IncrementNumber` int NOT NULL,
    `FirstName` longtext NOT NULL,
    `MiddleName` longtext NULL,
    `LastName` longtext NOT NULL,
    `PhoneNumber` longtext NULL,
    `Email` varchar(255) NOT NULL,
    `Code` varchar(255) NOT NULL,
    `HashPassword` longtext NOT NULL,
    `IsActive` tinyint(1) NOT NULL,
    `FcmToken` longtext NULL,
    `Language` longtext NULL,
    `IsAdmin` tinyint(1) NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Employee` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;
CREATE TABLE `KeyCode` (
    `Key` int NOT NULL,
    `Value` int NOT NULL,
    CONSTRAINT `PK_KeyCode` PRIMARY KEY (`Key`)
) CHARACTER SET=utf8mb4;
CREATE TABLE `Notification` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Type` int NOT NULL,
    `Body` longtext NOT NULL,
    `Title` longtext NOT NULL,
    `BodyEn` longtext NOT NULL,
    `TitleEn` longtext NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Notification` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;
CREATE TABLE `Plan` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Name` longtext NOT NULL,
    `Code` longtext NOT NULL,
    `IncrementNumber` int NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Plan` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;
CREATE TABLE `Role` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Name` longtext NOT NULL,
    `HasUser` tinyint(1) NOT NULL,
    `HasPlan` tinyint(1) NOT NULL,
    `HasOrder` tinyint(1) NOT NULL,
    `HasProduct` tinyint(1) NOT NULL,
    `HasEmployee` tinyint(1) NOT NULL,
    `HasCategory` tinyint(1) NOT NULL,
    `HasWaitingBoard` tinyint(1) NOT NULL,
    `HasBankTransaction` tinyint(1) NOT NULL,
    `HasLog` tinyint(1) NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Role` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;
CREATE TABLE `Settings` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Value` longtext NOT NULL,
    `FileUrl` longtext NULL,
    `Key` int NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Settings` PRIMARY KEY (`Id`)
) CHARACTER SET=utf8mb4;
CREATE TABLE `AspNetRoleClaims` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `RoleId` char(36) COLLATE ascii_general_ci NOT NULL,
    `ClaimType` longtext NULL,
    `ClaimValue` longtext NULL,
    CONSTRAINT `PK_AspNetRoleClaims` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_AspNetRoleClaims_AspNetRoles_RoleId` FOREIGN KEY (`RoleId`) REFERENCES `AspNetRoles` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `AspNetUserClaims` (
    `Id` int NOT NULL AUTO_INCREMENT,
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    `ClaimType` longtext NULL,
    `ClaimValue` longtext NULL,
    CONSTRAINT `PK_AspNetUserClaims` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_AspNetUserClaims_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `AspNetUserLogins` (
    `LoginProvider` varchar(255) NOT NULL,
    `ProviderKey` varchar(255) NOT NULL,
    `ProviderDisplayName` longtext NULL,
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    CONSTRAINT `PK_AspNetUserLogins` PRIMARY KEY (`LoginProvider`, `ProviderKey`),
    CONSTRAINT `FK_AspNetUserLogins_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `AspNetUserRoles` (
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    `RoleId` char(36) COLLATE ascii_general_ci NOT NULL,
    CONSTRAINT `PK_AspNetUserRoles` PRIMARY KEY (`UserId`, `RoleId`),
    CONSTRAINT `FK_AspNetUserRoles_AspNetRoles_RoleId` FOREIGN KEY (`RoleId`) REFERENCES `AspNetRoles` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_AspNetUserRoles_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `AspNetUserTokens` (
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    `LoginProvider` varchar(255) NOT NULL,
    `Name` varchar(255) NOT NULL,
    `Value` longtext NULL,
    CONSTRAINT `PK_AspNetUserTokens` PRIMARY KEY (`UserId`, `LoginProvider`, `Name`),
    CONSTRAINT `FK_AspNetUserTokens_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `Attachment` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    `FileUrl` longtext NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Attachment` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_Attachment_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `BankTransaction` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `IncrementNumber` int NOT NULL,
    `Code` varchar(255) NOT NULL,
    `Value` double NOT NULL,
    `BankName` longtext NOT NULL,
    `ImageUrl` longtext NOT NULL,
    `PaymentDate` datetime(6) NOT NULL,
    `TransactionNumber` longtext NOT NULL,
    `BankTransactionStatus` int NOT NULL,
    `ResponseDate` datetime(6) NULL,
    `Message` longtext NOT NULL,
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_BankTransaction` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_BankTransaction_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `CompanyAttachment` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `FileUrl` longtext NOT NULL,
    `CompanyId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_CompanyAttachment` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_CompanyAttachment_AspNetUsers_CompanyId` FOREIGN KEY (`CompanyId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `DirectorAttachment` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `FileUrl` longtext NOT NULL,
    `CompanyId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_DirectorAttachment` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_DirectorAttachment_AspNetUsers_CompanyId` FOREIGN KEY (`CompanyId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `Order` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `IncrementNumber` int NOT NULL,
    `Status` int NOT NULL,
    `Note` longtext NULL,
    `ResponseDate` datetime(6) NULL,
    `TotalPrice` double NOT NULL,
    `Code` varchar(255) NOT NULL,
    `Password` longtext NULL,
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Order` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_Order_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `Partner` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Name` longtext NULL,
    `CompanyId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Partner` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_Partner_AspNetUsers_CompanyId` FOREIGN KEY (`CompanyId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `WalletHistory` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Value` double NOT NULL,
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_WalletHistory` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_WalletHistory_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `Product` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Order` int NOT NULL,
    `IncrementNumber` int NOT NULL,
    `Code` varchar(255) NOT NULL,
    `Name` longtext NOT NULL,
    `Price` double NOT NULL,
    `PhotoUrl` longtext NOT NULL,
    `CategoryId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_Product` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_Product_Category_CategoryId` FOREIGN KEY (`CategoryId`) REFERENCES `Category` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `NotificationUser` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsRead` tinyint(1) NOT NULL,
    `ObjectId` char(36) COLLATE ascii_general_ci NULL,
    `ObjectCode` longtext NULL,
    `NotificationId` char(36) COLLATE ascii_general_ci NOT NULL,
    `UserId` char(36) COLLATE ascii_general_ci NULL,
    `EmployeeId` char(36) COLLATE ascii_general_ci NULL,
    `SenderId` char(36) COLLATE ascii_general_ci NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_NotificationUser` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_NotificationUser_AspNetUsers_SenderId` FOREIGN KEY (`SenderId`) REFERENCES `AspNetUsers` (`Id`),
    CONSTRAINT `FK_NotificationUser_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`),
    CONSTRAINT `FK_NotificationUser_Employee_EmployeeId` FOREIGN KEY (`EmployeeId`) REFERENCES `Employee` (`Id`),
    CONSTRAINT `FK_NotificationUser_Notification_NotificationId` FOREIGN KEY (`NotificationId`) REFERENCES `Notification` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `PlanUser` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    `PlanId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_PlanUser` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_PlanUser_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_PlanUser_Plan_PlanId` FOREIGN KEY (`PlanId`) REFERENCES `Plan` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `EmployeeRole` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `RoleId` char(36) COLLATE ascii_general_ci NOT NULL,
    `EmployeeId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_EmployeeRole` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_EmployeeRole_Employee_EmployeeId` FOREIGN KEY (`EmployeeId`) REFERENCES `Employee` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_EmployeeRole_Role_RoleId` FOREIGN KEY (`RoleId`) REFERENCES `Role` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `PartnersAttachment` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `PartnerId` char(36) COLLATE ascii_general_ci NOT NULL,
    `FileUrl` longtext NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_PartnersAttachment` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_PartnersAttachment_Partner_PartnerId` FOREIGN KEY (`PartnerId`) REFERENCES `Partner` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `OrderProduct` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Quantity` int NOT NULL,
    `Price` double NOT NULL,
    `ProductId` char(36) COLLATE ascii_general_ci NOT NULL,
    `OrderId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_OrderProduct` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_OrderProduct_Order_OrderId` FOREIGN KEY (`OrderId`) REFERENCES `Order` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_OrderProduct_Product_ProductId` FOREIGN KEY (`ProductId`) REFERENCES `Product` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `PlanProduct` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Price` double NOT NULL,
    `PlanId` char(36) COLLATE ascii_general_ci NOT NULL,
    `ProductId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_PlanProduct` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_PlanProduct_Plan_PlanId` FOREIGN KEY (`PlanId`) REFERENCES `Plan` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_PlanProduct_Product_ProductId` FOREIGN KEY (`ProductId`) REFERENCES `Product` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `ProductExpire` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `ExpireDate` datetime(6) NOT NULL,
    `ProductId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_ProductExpire` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_ProductExpire_Product_ProductId` FOREIGN KEY (`ProductId`) REFERENCES `Product` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `ProductFavorite` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `ProductId` char(36) COLLATE ascii_general_ci NOT NULL,
    `UserId` char(36) COLLATE ascii_general_ci NOT NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_ProductFavorite` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_ProductFavorite_AspNetUsers_UserId` FOREIGN KEY (`UserId`) REFERENCES `AspNetUsers` (`Id`) ON DELETE CASCADE,
    CONSTRAINT `FK_ProductFavorite_Product_ProductId` FOREIGN KEY (`ProductId`) REFERENCES `Product` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE TABLE `ProductItem` (
    `Id` char(36) COLLATE ascii_general_ci NOT NULL,
    `Code` longtext NULL,
    `SerialNumber` longtext NULL,
    `ProductExpireId` char(36) COLLATE ascii_general_ci NOT NULL,
    `OrderId` char(36) COLLATE ascii_general_ci NULL,
    `IsValid` tinyint(1) NOT NULL,
    `CreateDate` datetime(6) NOT NULL,
    CONSTRAINT `PK_ProductItem` PRIMARY KEY (`Id`),
    CONSTRAINT `FK_ProductItem_Order_OrderId` FOREIGN KEY (`OrderId`) REFERENCES `Order` (`Id`),
    CONSTRAINT `FK_ProductItem_ProductExpire_ProductExpireId` FOREIGN KEY (`ProductExpireId`) REFERENCES `ProductExpire` (`Id`) ON DELETE CASCADE
) CHARACTER SET=utf8mb4;
CREATE INDEX `IX_AspNetRoleClaims_RoleId` ON `AspNetRoleClaims` (`RoleId`);
CREATE UNIQUE INDEX `RoleNameIndex` ON `AspNetRoles` (`NormalizedName`);
CREATE INDEX `IX_AspNetUserClaims_UserId` ON `AspNetUserClaims` (`UserId`);
CREATE INDEX `IX_AspNetUserLogins_UserId` ON `AspNetUserLogins` (`UserId`);
CREATE INDEX `IX_AspNetUserRoles_RoleId` ON `AspNetUserRoles` (`RoleId`);
CREATE INDEX `EmailIndex` ON `AspNetUsers` (`NormalizedEmail`);
CREATE INDEX `IX_AspNetUsers_Code` ON `AspNetUsers` (`Code`);
CREATE INDEX `IX_AspNetUsers_IncrementNumber` ON `AspNetUsers` (`IncrementNumber`);
CREATE UNIQUE INDEX `UserNameIndex` ON `AspNetUsers` (`NormalizedUserName`);
CREATE INDEX `IX_Attachment_UserId` ON `Attachment` (`UserId`);
CREATE INDEX `IX_BankTransaction_Code` ON `BankTransaction` (`Code`);
CREATE INDEX `IX_BankTransaction_IncrementNumber` ON `BankTransaction` (`IncrementNumber`);
CREATE INDEX `IX_BankTransaction_UserId` ON `BankTransaction` (`UserId`);
CREATE INDEX `IX_Category_Code` ON `Category` (`Code`);
CREATE INDEX `IX_Category_IncrementNumber` ON `Category` (`IncrementNumber`);
CREATE INDEX `IX_CompanyAttachment_CompanyId` ON `CompanyAttachment` (`CompanyId`);
CREATE INDEX `IX_DirectorAttachment_CompanyId` ON `DirectorAttachment` (`CompanyId`);
CREATE INDEX `IX_Employee_Code` ON `Employee` (`Code`);
CREATE UNIQUE INDEX `IX_Employee_Email` ON `Employee` (`Email`);
CREATE INDEX `IX_Employee_IncrementNumber` ON `Employee` (`IncrementNumber`);
CREATE INDEX `IX_EmployeeRole_EmployeeId` ON `EmployeeRole` (`EmployeeId`);
CREATE INDEX `IX_EmployeeRole_RoleId` ON `EmployeeRole` (`RoleId`);
CREATE INDEX `IX_NotificationUser_EmployeeId` ON `NotificationUser` (`EmployeeId`);
CREATE INDEX `IX_NotificationUser_NotificationId` ON `NotificationUser` (`NotificationId`);
CREATE INDEX `IX_NotificationUser_SenderId` ON `NotificationUser` (`SenderId`);
CREATE INDEX `IX_NotificationUser_UserId` ON `NotificationUser` (`UserId`);
CREATE UNIQUE INDEX `IX_Order_Code` ON `Order` (`Code`);
CREATE UNIQUE INDEX `IX_Order_IncrementNumber` ON `Order` (`IncrementNumber`);
CREATE INDEX `IX_Order_UserId` ON `Order` (`UserId`);
CREATE INDEX `IX_OrderProduct_OrderId` ON `OrderProduct` (`OrderId`);
CREATE INDEX `IX_OrderProduct_ProductId` ON `OrderProduct` (`ProductId`);
CREATE INDEX `IX_Partner_CompanyId` ON `Partner` (`CompanyId`);
CREATE INDEX `IX_PartnersAttachment_PartnerId` ON `PartnersAttachment` (`PartnerId`);
CREATE INDEX `IX_PlanProduct_PlanId` ON `PlanProduct` (`PlanId`);
CREATE INDEX `IX_PlanProduct_ProductId` ON `PlanProduct` (`ProductId`);
CREATE INDEX `IX_PlanUser_PlanId` ON `PlanUser` (`PlanId`);
CREATE INDEX `IX_PlanUser_UserId` ON `PlanUser` (`UserId`);
CREATE INDEX `IX_Product_CategoryId` ON `Product` (`CategoryId`);
CREATE INDEX `IX_Product_Code` ON `Product` (`Code`);
CREATE INDEX `IX_Product_IncrementNumber` ON `Product` (`IncrementNumber`);
CREATE INDEX `IX_ProductExpire_ProductId` ON `ProductExpire` (`ProductId`);
CREATE INDEX `IX_ProductFavorite_ProductId` ON `ProductFavorite` (`ProductId`);
CREATE INDEX `IX_ProductFavorite_UserId` ON `ProductFavorite` (`UserId`);
CREATE INDEX `IX_ProductItem_OrderId` ON `ProductItem` (`OrderId`);
CREATE INDEX `IX_ProductItem_ProductExpireId` ON `ProductItem` (`ProductExpireId`);
CREATE INDEX `IX_WalletHistory_UserId` ON `WalletHistory` (`UserId`);
""";
    }
}
