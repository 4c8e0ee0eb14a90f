CREATE TABLE [dbo].[dhla_Setting](
	[Key] NVARCHAR(64) NOT NULL,
	[Value] NVARCHAR(255) NOT NULL,
	CONSTRAINT [PK_dhla_Setting] PRIMARY KEY CLUSTERED ([Key] ASC)
)
GO
CREATE TABLE [dbo].[dhla_DravarioUser](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[Name] NVARCHAR(32) NOT NULL,
	[Login24] NVARCHAR(32) NOT NULL CONSTRAINT [DF_dhla_DravarioUser_Login24] DEFAULT (N''),
	[Password24] NVARCHAR(32) NOT NULL CONSTRAINT [DF_dhla_DravarioUser_Password24] DEFAULT (N''),
	[LoginPs] NVARCHAR(32) NOT NULL CONSTRAINT [DF_dhla_DravarioUser_LoginPs] DEFAULT (N''),
	[PasswordPs] NVARCHAR(32) NOT NULL CONSTRAINT [DF_dhla_DravarioUser_PasswordPs] DEFAULT (N''),
	CONSTRAINT [PK_dhla_DravarioUser] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO
CREATE TABLE [dbo].[dhla_Address](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[Name] NVARCHAR(60) NOT NULL,
	[PostalCode] NVARCHAR(10) NOT NULL,
	[City] NVARCHAR(40) NOT NULL,
	[Street] NVARCHAR(60) NOT NULL,
	[HouseNumber] NVARCHAR(10) NOT NULL,
	[ApartmentNumber] NVARCHAR(10) NOT NULL,
	[Phone] NVARCHAR(35) NOT NULL,
	[Email] NVARCHAR(100) NOT NULL,
	[Country] NVARCHAR(16) NOT NULL,
	[IsDEPackStation] BIT NOT NULL,
	[IsDEPost] BIT NOT NULL,
	[DEPostNummer] NVARCHAR(20) NOT NULL,
	[OriginalAddressString] NVARCHAR(512) NOT NULL,
	[AddressParseAlert] BIT NOT NULL,
	[CountryParseAlert] BIT NOT NULL,
	[BrutalCutAddress] BIT NOT NULL,
	[DECustomNummer] NVARCHAR(20) NOT NULL,
	CONSTRAINT [PK_dhla_Address] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO
CREATE TABLE [dbo].[dhla_Contact](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[Name] NVARCHAR(50) NOT NULL,
	[Phone] NVARCHAR(35) NOT NULL,
	[Email] NVARCHAR(100) NOT NULL,
	CONSTRAINT [PK_dhla_Contact] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO
CREATE TABLE [dbo].[dhla_PackageItemInfo](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[Type] NVARCHAR(16) NOT NULL,
	[Weight] INT NULL,
	[Width] INT NULL,
	[Height] INT NULL,
	[Length] INT NULL,
	[Quantity] INT NOT NULL,
	[NonStandard] BIT NOT NULL,
	[EuroReturn] BIT NOT NULL,
	CONSTRAINT [PK_dhla_PackageItemInfo] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO
CREATE TABLE [dbo].[dhla_ShipmentSpecialServices](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[S_1722] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_1722] DEFAULT (0),
	[S_SOBOTA] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_SOBOTA] DEFAULT (0),
	[S_NAD_SOBOTA] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_NAD_SOBOTA] DEFAULT (0),
	[S_UBEZP] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_UBEZP] DEFAULT (0),
	[S_COD] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_COD] DEFAULT (0),
	[S_PDI] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_PDI] DEFAULT (0),
	[S_ROD] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_ROD] DEFAULT (0),
	[S_POD] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_POD] DEFAULT (0),
	[S_SAS] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_SAS] DEFAULT (0),
	[S_ODB] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_S_ODB] DEFAULT (0),
	[UBEZP_Value] FLOAT NULL,
	[COD_Value] FLOAT NULL,
	[COD_PaymentType] NVARCHAR(16) NULL,
	[ROD_Instruction] NVARCHAR(32) NULL,
	[OriginalCODValue] NVARCHAR(16) NULL,
	[OriginalUBEZPValue] NVARCHAR(16) NULL,
	[OriginalCurrencyUnit] NVARCHAR(16) NULL,
	[UBEZP_CurrencyUnitAlert] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_UBEZP_CurrencyUnitAlert] DEFAULT (0),
	[COD_CurrencyUnitAlert] BIT NULL CONSTRAINT [DF_dhla_ShipmentSpecialServices_COD_CurrencyUnitAlert] DEFAULT (0),
	CONSTRAINT [PK_dhla_ShipmentSpecialServices] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO
CREATE TABLE [dbo].[dhla_ShipmentSide](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[IdAddress] INT NULL,
	[IdContact] INT NULL,
	[IdPreaviso] INT NULL,
	CONSTRAINT [PK_dhla_ShipmentSide] PRIMARY KEY CLUSTERED ([Id] ASC),
	CONSTRAINT [FK_dhla_ShipmentSide_dhla_Address] FOREIGN KEY ([IdAddress]) REFERENCES [dbo].[dhla_Address] ([Id]),
	CONSTRAINT [FK_dhla_ShipmentSide_dhla_Contact] FOREIGN KEY ([IdContact]) REFERENCES [dbo].[dhla_Contact] ([Id]),
	CONSTRAINT [FK_dhla_ShipmentSide_dhla_Contact1] FOREIGN KEY ([IdPreaviso]) REFERENCES [dbo].[dhla_Contact] ([Id])
)
GO
CREATE TABLE [dbo].[dhla_ShipperPreset](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[Name] NVARCHAR(30) NOT NULL,
	[IdShipper] INT NULL,
	[BillingAccountNumber] INT NULL,
	[CostsCenter] NVARCHAR(20) NOT NULL,
	CONSTRAINT [PK_dhla_ShipperPreset] PRIMARY KEY CLUSTERED ([Id] ASC),
	CONSTRAINT [FK_dhla_ShipperPreset_dhla_ShipmentSide] FOREIGN KEY ([IdShipper]) REFERENCES [dbo].[dhla_ShipmentSide] ([Id])
)
GO
CREATE TABLE [dbo].[dhla_ShipmentPreset](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[Name] NVARCHAR(30) NOT NULL,
	[DropOffType] NVARCHAR(16) NOT NULL,
	[ServiceType] NVARCHAR(3) NULL,
	[LabelType] NVARCHAR(4) NOT NULL,
	[Content] NVARCHAR(30) NOT NULL,
	[Comment] NVARCHAR(100) NOT NULL,
	[IdShipmentSpecialServices] INT NULL,
	[ShipmentStartHour] NVARCHAR(5) NOT NULL,
	[ShipmentEndHour] NVARCHAR(5) NOT NULL,
	[IdPackageItemInfo] INT NULL,
	CONSTRAINT [PK_dhla_ShipmentPreset] PRIMARY KEY CLUSTERED ([Id] ASC),
	CONSTRAINT [FK_dhla_ShipmentPreset_dhla_ShipmentSpecialServices] FOREIGN KEY ([IdShipmentSpecialServices]) REFERENCES [dbo].[dhla_ShipmentSpecialServices] ([Id]),
	CONSTRAINT [FK_dhla_ShipmentPreset_dhla_PackageItemInfo] FOREIGN KEY ([IdPackageItemInfo]) REFERENCES [dbo].[dhla_PackageItemInfo] ([Id])
)
GO
CREATE TABLE [dbo].[dhla_Shipment](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[IdDravarioUser] INT NULL,
	[IdSubiektDocument] INT NULL,
	[DravarioShipmentId] NVARCHAR(32) NULL,
	[DravarioOrderId] NVARCHAR(32) NULL,
	[DravarioShipmentCreationDateTime] DATETIME NULL,
	[DropOffType] NVARCHAR(16) NOT NULL,
	[ServiceType] NVARCHAR(3) NULL,
	[LabelType] NVARCHAR(4) NOT NULL,
	[Content] NVARCHAR(30) NOT NULL,
	[Comment] NVARCHAR(100) NOT NULL,
	[Reference] NVARCHAR(20) NOT NULL,
	[ShippingPaymentType] NVARCHAR(16) NOT NULL,
	[BillingAccountNumber] INT NULL,
	[PaymentType] NVARCHAR(16) NOT NULL,
	[CostsCenter] NVARCHAR(20) NOT NULL,
	[IdShipmentSpecialServices] INT NULL,
	[ShipmentDate] DATETIME NULL,
	[ShipmentStartHour] NVARCHAR(5) NOT NULL,
	[ShipmentEndHour] NVARCHAR(5) NOT NULL,
	[IdShipper] INT NULL,
	[IdReceiver] INT NULL,
	[IdNeighbour] INT NULL,
	[IdPackageItemInfo] INT NULL,
	[CreationDateTime] DATETIME NOT NULL CONSTRAINT [DF_dhla_Shipment_CreationDateTime] DEFAULT (GETDATE()),
	[ModificationDateTime] DATETIME NULL CONSTRAINT [DF_dhla_Shipment_ModificationDateTime] DEFAULT (GETDATE()),
	[ReceiverNick] NVARCHAR(64) NOT NULL,
	[ParcelShopSap] NVARCHAR(7) NOT NULL,
	[HasError] BIT NOT NULL,
	[ErrorMessage] TEXT NOT NULL,
	[IdShipperPreset] INT NULL,
	[IdShipmentPreset] INT NULL,
	[IsInShipmentCenter] BIT NOT NULL,
	[ManuallyModified] BIT NOT NULL,
	CONSTRAINT [PK_dhla_Shipment] PRIMARY KEY CLUSTERED ([Id] ASC),
	CONSTRAINT [FK_dhla_Shipment_dhla_DravarioUser] FOREIGN KEY ([IdDravarioUser]) REFERENCES [dbo].[dhla_DravarioUser] ([Id]) ON DELETE CASCADE,
	CONSTRAINT [FK_dhla_Shipment_dhla_ShipmentSpecialServices] FOREIGN KEY ([IdShipmentSpecialServices]) REFERENCES [dbo].[dhla_ShipmentSpecialServices] ([Id]),
	CONSTRAINT [FK_dhla_Shipment_dhla_ShipmentSide] FOREIGN KEY ([IdReceiver]) REFERENCES [dbo].[dhla_ShipmentSide] ([Id]),
	CONSTRAINT [FK_dhla_Shipment_dhla_ShipmentSide1] FOREIGN KEY ([IdShipper]) REFERENCES [dbo].[dhla_ShipmentSide] ([Id]),
	CONSTRAINT [FK_dhla_Shipment_dhla_Address] FOREIGN KEY ([IdNeighbour]) REFERENCES [dbo].[dhla_Address] ([Id]),
	CONSTRAINT [FK_dhla_Shipment_dhla_PackageItemInfo] FOREIGN KEY ([IdPackageItemInfo]) REFERENCES [dbo].[dhla_PackageItemInfo] ([Id]),
	CONSTRAINT [FK_dhla_Shipment_dhla_ShipperPreset] FOREIGN KEY ([IdShipperPreset]) REFERENCES [dbo].[dhla_ShipperPreset] ([Id]) ON DELETE SET NULL,
	CONSTRAINT [FK_dhla_Shipment_dhla_ShipmentPreset] FOREIGN KEY ([IdShipmentPreset]) REFERENCES [dbo].[dhla_ShipmentPreset] ([Id]) ON DELETE SET NULL
)
GO
CREATE INDEX [IX_dhla_Shipment_IdSubiektDocument] ON [dbo].[dhla_Shipment] ([IdSubiektDocument])
GO
CREATE TRIGGER [dbo].[TR_dhla_Shipment_ModificationDateTime] ON [dbo].[dhla_Shipment]
AFTER UPDATE
AS
BEGIN
	SET NOCOUNT ON;
	UPDATE [dbo].[dhla_Shipment] SET [ModificationDateTime] = GETDATE() WHERE [Id] IN (SELECT [Id] FROM inserted)
END
GO
CREATE TABLE [dbo].[dhla_AddressBook](
	[Id] INT IDENTITY(1,1) NOT NULL,
	[Name] NVARCHAR(32) NOT NULL,
	[IdKontrahent] INT NULL,
	[IdReceiver] INT NULL,
	[Recent] BIT NOT NULL,
	CONSTRAINT [PK_dhla_AddressBook] PRIMARY KEY CLUSTERED ([Id] ASC),
	CONSTRAINT [FK_dhla_AddressBook_dhla_ShipmentSide] FOREIGN KEY ([IdReceiver]) REFERENCES [dbo].[dhla_ShipmentSide] ([Id])
)
GO
INSERT INTO [dbo].[dhla_Setting] ([Key], [Value]) VALUES (N'version', N'1.1.0')
INSERT INTO [dbo].[dhla_Setting] ([Key], [Value]) VALUES (N'last_db_change', CONVERT(NVARCHAR(19), GETDATE(), 120))
