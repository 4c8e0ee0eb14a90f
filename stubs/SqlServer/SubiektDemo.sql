-- Subiekt GT stand-in database (catalog SubiektDemo) for GardeVo: the ERP tables and columns the program maps or reads,
-- the database version property `wer`, and a small set of sample rows. Loaded by the SQL Server stand-in on its first
-- start (through its own T-SQL translator); document dates are relative to the load day.
CREATE TABLE [dbo].[dok__Dokument](
	[dok_Id] INT NOT NULL,
	[dok_Typ] INT NOT NULL DEFAULT (0),
	[dok_Podtyp] INT NOT NULL DEFAULT (0),
	[dok_MagId] INT NULL,
	[dok_Nr] INT NULL,
	[dok_NrRoz] CHAR(3) NULL,
	[dok_NrPelny] VARCHAR(30) NOT NULL DEFAULT (''),
	[dok_NrPelnyOryg] VARCHAR(30) NOT NULL DEFAULT (''),
	[dok_DoDokId] INT NULL,
	[dok_DoDokNrPelny] VARCHAR(30) NOT NULL DEFAULT (''),
	[dok_DoDokDataWyst] DATETIME NULL,
	[dok_MscWyst] VARCHAR(40) NOT NULL DEFAULT (''),
	[dok_DataWyst] DATETIME NOT NULL DEFAULT (0),
	[dok_DataMag] DATETIME NOT NULL DEFAULT (0),
	[dok_DataOtrzym] DATETIME NULL,
	[dok_PlatnikId] INT NULL,
	[dok_PlatnikAdreshId] INT NULL,
	[dok_OdbiorcaId] INT NULL,
	[dok_OdbiorcaAdreshId] INT NULL,
	[dok_PlatId] INT NULL,
	[dok_PlatTermin] DATETIME NULL,
	[dok_Wystawil] VARCHAR(40) NOT NULL DEFAULT (''),
	[dok_Odebral] VARCHAR(40) NOT NULL DEFAULT (''),
	[dok_PersonelId] INT NULL,
	[dok_CenyPoziom] INT NULL,
	[dok_CenyTyp] INT NULL,
	[dok_CenyKurs] MONEY NULL,
	[dok_CenyNarzut] MONEY NOT NULL DEFAULT (0),
	[dok_RabatProc] MONEY NOT NULL DEFAULT (0),
	[dok_WartUsNetto] MONEY NOT NULL DEFAULT (0),
	[dok_WartUsBrutto] MONEY NOT NULL DEFAULT (0),
	[dok_WartTwNetto] MONEY NOT NULL DEFAULT (0),
	[dok_WartTwBrutto] MONEY NOT NULL DEFAULT (0),
	[dok_WartOpZwr] MONEY NOT NULL DEFAULT (0),
	[dok_WartOpWyd] MONEY NOT NULL DEFAULT (0),
	[dok_WartMag] MONEY NOT NULL DEFAULT (0),
	[dok_WartMagP] MONEY NOT NULL DEFAULT (0),
	[dok_WartMagR] MONEY NOT NULL DEFAULT (0),
	[dok_WartNetto] MONEY NOT NULL DEFAULT (0),
	[dok_WartVat] MONEY NOT NULL DEFAULT (0),
	[dok_WartBrutto] MONEY NOT NULL DEFAULT (0),
	[dok_KwWartosc] MONEY NULL,
	[dok_KwGotowka] MONEY NULL,
	[dok_KwKarta] MONEY NULL,
	[dok_KwDoZaplaty] MONEY NULL,
	[dok_KwKredyt] MONEY NULL,
	[dok_KwReszta] MONEY NULL,
	[dok_Waluta] CHAR(3) NULL,
	[dok_WalutaKurs] MONEY NOT NULL DEFAULT (1),
	[dok_Uwagi] VARCHAR(500) NOT NULL DEFAULT (''),
	[dok_KatId] INT NULL,
	[dok_Tytul] VARCHAR(50) NOT NULL DEFAULT (''),
	[dok_Podtytul] VARCHAR(50) NOT NULL DEFAULT (''),
	[dok_Status] INT NOT NULL DEFAULT (0),
	[dok_StatusKsieg] INT NOT NULL DEFAULT (0),
	[dok_StatusFiskal] INT NOT NULL DEFAULT (0),
	[dok_StatusBlok] BIT NOT NULL DEFAULT (0),
	[dok_JestTylkoDoOdczytu] BIT NOT NULL DEFAULT (0),
	[dok_JestRuchMag] BIT NOT NULL DEFAULT (0),
	[dok_JestZmianaDatyDokKas] BIT NOT NULL DEFAULT (0),
	[dok_JestHOP] BIT NOT NULL DEFAULT (0),
	[dok_JestVatNaEksport] BIT NOT NULL DEFAULT (0),
	[dok_JestVatAuto] BIT NOT NULL DEFAULT (0),
	[dok_Algorytm] INT NOT NULL DEFAULT (0),
	[dok_KartaId] INT NULL,
	[dok_KredytId] INT NULL,
	[dok_RodzajOperacjiVat] INT NOT NULL DEFAULT (0),
	[dok_KodRodzajuTransakcji] INT NULL,
	[dok_StatusEx] INT NULL,
	[dok_ObiektGT] INT NULL,
	[dok_Rozliczony] BIT NOT NULL DEFAULT (0),
	[dok_RejId] INT NULL,
	[dok_TerminRealizacji] DATETIME NULL,
	[dok_WalutaLiczbaJednostek] INT NOT NULL DEFAULT (1),
	[dok_WalutaRodzajKursu] INT NULL,
	[dok_WalutaDataKursu] DATETIME NULL,
	[dok_WalutaIdBanku] INT NULL,
	[dok_CenyLiczbaJednostek] INT NOT NULL DEFAULT (1),
	[dok_CenyRodzajKursu] INT NULL,
	[dok_CenyDataKursu] DATETIME NULL,
	[dok_CenyIdBanku] INT NULL,
	[dok_KwPrzelew] MONEY NULL,
	[dok_KwGotowkaPrzedplata] MONEY NULL,
	[dok_KwPrzelewPrzedplata] MONEY NULL,
	[dok_DefiniowalnyId] INT NULL,
	[dok_TransakcjaId] INT NULL,
	[dok_TransakcjaSymbol] VARCHAR(30) NULL,
	[dok_TransakcjaData] DATETIME NULL,
	[dok_PodsumaVatFSzk] INT NULL,
	[dok_ZlecenieId] INT NULL,
	[dok_NaliczajFundusze] BIT NOT NULL DEFAULT (0),
	[dok_PrzetworzonoZKwZD] BIT NULL,
	[dok_VatMarza] BIT NULL,
	[dok_DstNr] INT NULL,
	[dok_DstNrRoz] CHAR(3) NULL,
	[dok_DstNrPelny] VARCHAR(30) NULL,
	[dok_ObslugaDokDost] INT NULL,
	[dok_AkcyzaZwolnienieId] INT NULL,
	[dok_ProceduraMarzy] INT NOT NULL DEFAULT (0),
	[dok_FakturaUproszczona] BIT NOT NULL DEFAULT (0),
	[dok_DataZakonczenia] DATETIME NULL,
	[dok_MetodaKasowa] BIT NOT NULL DEFAULT (0),
	[dok_TypNrIdentNabywcy] INT NOT NULL DEFAULT (0),
	[dok_NrIdentNabywcy] VARCHAR(20) NULL,
	[dok_AdresDostawyId] INT NULL,
	[dok_AdresDostawyAdreshId] INT NULL,
	[dok_VenderoId] INT NULL,
	[dok_VenderoSymbol] VARCHAR(30) NULL,
	[dok_VenderoData] DATETIME NULL,
	[dok_SelloId] INT NULL,
	[dok_SelloSymbol] VARCHAR(100) NULL,
	[dok_SelloData] DATETIME NULL,
	CONSTRAINT [PK_dok__Dokument] PRIMARY KEY CLUSTERED ([dok_Id] ASC)
)
GO
CREATE TABLE [dbo].[dok_Pozycja](
	[ob_Id] INT NOT NULL,
	[ob_DoId] INT NULL,
	[ob_Znak] SMALLINT NOT NULL DEFAULT (0),
	[ob_Status] INT NULL,
	[ob_DokHanId] INT NULL,
	[ob_DokMagId] INT NULL,
	[ob_TowId] INT NULL,
	[ob_TowRodzaj] INT NOT NULL DEFAULT (0),
	[ob_Opis] VARCHAR(255) NULL,
	[ob_DokHanLp] INT NULL,
	[ob_DokMagLp] INT NULL,
	[ob_Ilosc] MONEY NOT NULL DEFAULT (0),
	[ob_IloscMag] MONEY NOT NULL DEFAULT (0),
	[ob_Jm] VARCHAR(10) NULL,
	[ob_CenaMag] MONEY NOT NULL DEFAULT (0),
	[ob_CenaWaluta] MONEY NOT NULL DEFAULT (0),
	[ob_CenaNetto] MONEY NOT NULL DEFAULT (0),
	[ob_CenaBrutto] MONEY NOT NULL DEFAULT (0),
	[ob_Rabat] MONEY NOT NULL DEFAULT (0),
	[ob_WartMag] MONEY NOT NULL DEFAULT (0),
	[ob_WartNetto] MONEY NOT NULL DEFAULT (0),
	[ob_WartVat] MONEY NOT NULL DEFAULT (0),
	[ob_WartBrutto] MONEY NOT NULL DEFAULT (0),
	[ob_VatId] INT NULL,
	[ob_VatProc] MONEY NOT NULL DEFAULT (0),
	[ob_Termin] DATETIME NULL,
	[ob_MagId] INT NULL,
	[ob_NumerSeryjny] VARCHAR(40) NULL,
	[ob_KategoriaId] INT NULL,
	[ob_Akcyza] BIT NULL,
	[ob_AkcyzaKwota] MONEY NULL,
	[ob_AkcyzaWartosc] MONEY NULL,
	[ob_CenaNabycia] MONEY NULL,
	[ob_WartNabycia] MONEY NULL,
	[ob_PrzyczynaKorektyId] INT NULL,
	CONSTRAINT [PK_dok_Pozycja] PRIMARY KEY CLUSTERED ([ob_Id] ASC)
)
GO
CREATE TABLE [dbo].[adr_Historia](
	[adrh_Id] INT NOT NULL,
	[adrh_IdAdresu] INT NOT NULL DEFAULT (0),
	[adrh_Nazwa] VARCHAR(51) NOT NULL DEFAULT (''),
	[adrh_NazwaPelna] VARCHAR(255) NOT NULL DEFAULT (''),
	[adrh_Telefon] VARCHAR(35) NOT NULL DEFAULT (''),
	[adrh_Faks] VARCHAR(35) NOT NULL DEFAULT (''),
	[adrh_Ulica] VARCHAR(60) NOT NULL DEFAULT (''),
	[adrh_NrDomu] VARCHAR(10) NOT NULL DEFAULT (''),
	[adrh_NrLokalu] VARCHAR(10) NOT NULL DEFAULT (''),
	[adrh_Adres] VARCHAR(82) NOT NULL DEFAULT (''),
	[adrh_Kod] VARCHAR(8) NOT NULL DEFAULT (''),
	[adrh_Miejscowosc] VARCHAR(40) NOT NULL DEFAULT (''),
	[adrh_IdWojewodztwo] INT NULL,
	[adrh_IdPanstwo] INT NULL,
	[adrh_NIP] VARCHAR(20) NOT NULL DEFAULT (''),
	[adrh_Poczta] VARCHAR(40) NOT NULL DEFAULT (''),
	[adrh_Gmina] VARCHAR(40) NOT NULL DEFAULT (''),
	[adrh_Powiat] VARCHAR(40) NOT NULL DEFAULT (''),
	[adrh_Skrytka] VARCHAR(10) NOT NULL DEFAULT (''),
	[adrh_Symbol] VARCHAR(20) NOT NULL DEFAULT (''),
	[adrh_IdGminy] INT NULL,
	[adrh_IdWersja] INT NULL,
	[adrh_IdZmienil] INT NULL,
	[adrh_DataZmiany] DATETIME NULL,
	CONSTRAINT [PK_adr_Historia] PRIMARY KEY CLUSTERED ([adrh_Id] ASC)
)
GO
CREATE TABLE [dbo].[pd_Uzytkownik](
	[uz_Id] INT NOT NULL,
	[uz_Identyfikator] VARCHAR(3) NOT NULL DEFAULT (''),
	[uz_Nazwisko] VARCHAR(30) NOT NULL DEFAULT (''),
	[uz_Imie] VARCHAR(20) NULL,
	[uz_Login] VARCHAR(255) NOT NULL DEFAULT (''),
	[uz_Haslo] VARCHAR(100) NULL,
	[uz_Status] BIT NOT NULL DEFAULT (0),
	[uz_IdKasy] INT NULL,
	[uz_BlokadaKasy] BIT NOT NULL DEFAULT (0),
	[uz_IdMagazynu] INT NULL,
	[uz_Program] INT NOT NULL DEFAULT (0),
	[uz_PracaZdalna] BIT NOT NULL DEFAULT (0),
	[uz_IdPracownika] INT NULL,
	[uz_IdKompozycji] INT NULL,
	[uz_IdGrupy] INT NULL,
	[uz_EMail] VARCHAR(100) NOT NULL DEFAULT (''),
	[uz_GaduGadu] VARCHAR(20) NOT NULL DEFAULT (''),
	[uz_Skype] VARCHAR(255) NOT NULL DEFAULT (''),
	[uz_RodzajInfoOWierszachListy] INT NOT NULL DEFAULT (0),
	[uz_UruchomCentralke] BIT NULL,
	[uz_PrefiksOsobisty] VARCHAR(50) NULL,
	[uz_LimitStanowisk] INT NULL,
	[uz_StatusPrzypomnieniaZmianyVAT] INT NOT NULL DEFAULT (0),
	[uz_DataPonownegoPrzypomnienia] DATETIME NULL,
	[uz_KlientEmail] INT NOT NULL DEFAULT (0),
	[uz_Domena] VARCHAR(50) NULL,
	[uz_AlarmyInterwal] INT NULL,
	[uz_LokalizacjaPokazuj] BIT NOT NULL DEFAULT (0),
	[uz_Lokalizacja] NVARCHAR(256) NULL,
	CONSTRAINT [PK_pd_Uzytkownik] PRIMARY KEY CLUSTERED ([uz_Id] ASC)
)
GO
CREATE TABLE [dbo].[sl_Kategoria](
	[kat_Id] INT NOT NULL,
	[kat_Nazwa] VARCHAR(50) NOT NULL DEFAULT (''),
	[kat_Typ] INT NOT NULL DEFAULT (0),
	[kat_Podtytul] VARCHAR(60) NOT NULL DEFAULT (''),
	CONSTRAINT [PK_sl_Kategoria] PRIMARY KEY CLUSTERED ([kat_Id] ASC)
)
GO
CREATE TABLE [dbo].[kh__Kontrahent](
	[kh_Id] INT NOT NULL,
	[kh_Symbol] VARCHAR(20) NOT NULL DEFAULT (''),
	[kh_IdOpiekun] INT NULL,
	[kh_IdKategoriaKH] INT NULL,
	CONSTRAINT [PK_kh__Kontrahent] PRIMARY KEY CLUSTERED ([kh_Id] ASC)
)
GO
CREATE TABLE [dbo].[tw__Towar](
	[tw_Id] INT NOT NULL,
	[tw_Symbol] VARCHAR(20) NOT NULL DEFAULT (''),
	[tw_Nazwa] VARCHAR(50) NOT NULL DEFAULT (''),
	[tw_Masa] MONEY NULL,
	CONSTRAINT [PK_tw__Towar] PRIMARY KEY CLUSTERED ([tw_Id] ASC)
)
GO
CREATE TABLE [dbo].[sl_Panstwo](
	[pa_Id] INT NOT NULL,
	[pa_Nazwa] VARCHAR(50) NOT NULL DEFAULT (''),
	[pa_KodPanstwaUE] VARCHAR(2) NULL,
	CONSTRAINT [PK_sl_Panstwo] PRIMARY KEY CLUSTERED ([pa_Id] ASC)
)
GO
CREATE TABLE [dbo].[adr__Ewid](
	[adr_Id] INT NOT NULL,
	[adr_IdObiektu] INT NOT NULL,
	[adr_TypAdresu] INT NOT NULL,
	[adr_IdWersja] INT NULL,
	CONSTRAINT [PK_adr__Ewid] PRIMARY KEY CLUSTERED ([adr_Id] ASC)
)
GO
CREATE TABLE [dbo].[adr_Email](
	[am_Id] INT NOT NULL,
	[am_IdAdres] INT NOT NULL,
	[am_Email] VARCHAR(100) NOT NULL DEFAULT (''),
	[am_Rodzaj] INT NOT NULL DEFAULT (1),
	[am_Podstawowy] BIT NOT NULL DEFAULT (0),
	CONSTRAINT [PK_adr_Email] PRIMARY KEY CLUSTERED ([am_Id] ASC)
)
GO
CREATE TABLE [dbo].[sl_FormaPlatnosci](
	[fp_Id] INT NOT NULL,
	[fp_Nazwa] VARCHAR(50) NOT NULL DEFAULT (''),
	[fp_Typ] INT NOT NULL DEFAULT (0),
	CONSTRAINT [PK_sl_FormaPlatnosci] PRIMARY KEY CLUSTERED ([fp_Id] ASC)
)
GO
CREATE INDEX [IX_dok_Pozycja_ob_DokHanId] ON [dbo].[dok_Pozycja] ([ob_DokHanId])
GO
EXEC sys.sp_addextendedproperty @name = N'wer', @value = N'1.3708.60.3318'
GO

-- Dictionaries: countries (1 = PL and 22 = DE are the ones the program maps), users, categories (kat_Typ 2 = documents),
-- payment forms (fp_Typ 0 are offered for cash-on-delivery detection).
INSERT INTO [dbo].[sl_Panstwo] ([pa_Id], [pa_Nazwa], [pa_KodPanstwaUE]) VALUES (1, 'Polska', 'PL'), (22, 'Niemcy', 'DE'), (39, 'Czechy', 'CZ')
INSERT INTO [dbo].[pd_Uzytkownik] ([uz_Id], [uz_Identyfikator], [uz_Nazwisko], [uz_Imie], [uz_Login], [uz_Status]) VALUES
	(1, 'ADM', 'Administrator', NULL, 'Szef', 1),
	(2, 'AKO', 'Kowalczyk', 'Anna', 'akowalczyk', 1),
	(3, 'PNO', 'Nowak', 'Piotr', 'pnowak', 1)
INSERT INTO [dbo].[sl_Kategoria] ([kat_Id], [kat_Nazwa], [kat_Typ], [kat_Podtytul]) VALUES
	(1, 'Sprzedaż detaliczna', 2, 'Sprzedaż detaliczna'),
	(2, 'Sklep internetowy', 2, 'Zamówienie internetowe'),
	(3, 'Sprzedaż hurtowa i eksport', 2, 'Hurt'),
	(4, 'Odbiorcy hurtowi', 5, '')
INSERT INTO [dbo].[sl_FormaPlatnosci] ([fp_Id], [fp_Nazwa], [fp_Typ]) VALUES
	(1, 'gotówka', 0), (2, 'przelew', 0), (3, 'pobranie', 0), (4, 'karta płatnicza', 0), (5, 'kredyt kupiecki', 1)

-- Contractors: 1 domestic (main address in two versions, blank correspondence address, delivery address),
-- 2 German (with a delivery address), 3 wholesale payer, 4 Czech (country the program does not map), 5 long street without a house number.
INSERT INTO [dbo].[kh__Kontrahent] ([kh_Id], [kh_Symbol], [kh_IdOpiekun], [kh_IdKategoriaKH]) VALUES
	(1, 'KOWALSKI', 2, NULL), (2, 'MUELLER', 3, NULL), (3, 'HURTEX', 1, 4), (4, 'PRAHATRADE', NULL, NULL), (5, 'ZIELONY', 2, NULL)
INSERT INTO [dbo].[adr__Ewid] ([adr_Id], [adr_IdObiektu], [adr_TypAdresu], [adr_IdWersja]) VALUES
	(11, 1, 1, 2), (12, 1, 2, 1), (13, 1, 11, 1), (21, 2, 1, 1), (23, 2, 11, 1), (31, 3, 1, 1), (41, 4, 1, 1), (51, 5, 1, 1)
INSERT INTO [dbo].[adr_Historia] ([adrh_Id], [adrh_IdAdresu], [adrh_IdWersja], [adrh_Nazwa], [adrh_NazwaPelna], [adrh_Telefon], [adrh_Ulica], [adrh_NrDomu], [adrh_NrLokalu], [adrh_Adres], [adrh_Kod], [adrh_Miejscowosc], [adrh_IdPanstwo], [adrh_NIP], [adrh_Symbol], [adrh_DataZmiany]) VALUES
	(101, 11, 1, 'Jan Kowalski', 'Jan Kowalski', '601234567', 'Polna', '1', '', 'Polna 1', '02-495', 'Warszawa', 1, '', 'KOWALSKI', DATEADD(day, -400, GETDATE())),
	(102, 11, 2, 'Jan Kowalski', 'Jan Kowalski', '601234567', 'Kwiatowa', '5', '2', 'Kwiatowa 5/2', '00-950', 'Warszawa', 1, '', 'KOWALSKI', DATEADD(day, -30, GETDATE())),
	(103, 12, 1, '', '', '', '', '', '', '', '', '', 1, '', 'KOWALSKI', DATEADD(day, -400, GETDATE())),
	(104, 13, 1, 'Jan Kowalski - warsztat', 'Jan Kowalski - warsztat', '', 'Magazynowa', '12', '', 'Magazynowa 12', '05-800', 'Pruszków', 1, '', 'KOWALSKI', DATEADD(day, -30, GETDATE())),
	(201, 21, 1, 'Müller GmbH', 'Müller Haushaltswaren GmbH', '+49 30 1234567', 'Hauptstraße', '10', '', 'Hauptstraße 10', '10115', 'Berlin', 22, 'DE123456789', 'MUELLER', DATEADD(day, -200, GETDATE())),
	(202, 23, 1, 'Müller GmbH Lager', 'Müller Haushaltswaren GmbH Lager', '+49 40 7654321', 'Lagerweg', '3', '', 'Lagerweg 3', '20095', 'Hamburg', 22, '', 'MUELLER', DATEADD(day, -200, GETDATE())),
	(301, 31, 1, 'Hurtex Sp. z o.o.', 'Hurtex Spółka z ograniczoną odpowiedzialnością', '618765432', 'Przemysłowa', '7', '', 'Przemysłowa 7', '61-001', 'Poznań', 1, '7781234567', 'HURTEX', DATEADD(day, -300, GETDATE())),
	(401, 41, 1, 'Praha Trade s.r.o.', 'Praha Trade s.r.o.', '+420 222 333 444', 'Vodičkova', '12', '', 'Vodičkova 12', '110 00', 'Praha', 39, 'CZ12345678', 'PRAHATRADE', DATEADD(day, -100, GETDATE())),
	(501, 51, 1, 'Sklep Zielony Ewa Zielińska', 'Sklep Zielony Ewa Zielińska', '502111222', 'ul. Długa 15 lok. 3', '', '', 'ul. Długa 15 lok. 3', '80-827', 'Gdańsk', 1, '5831112223', 'ZIELONY', DATEADD(day, -50, GETDATE()))
INSERT INTO [dbo].[adr_Email] ([am_Id], [am_IdAdres], [am_Email], [am_Podstawowy]) VALUES
	(1, 11, 'biuro.kowalski@example.pl', 0), (2, 11, 'jan.kowalski@example.pl', 1), (3, 21, 'versand@mueller.example.de', 1),
	(4, 31, 'zamowienia@hurtex.example.pl', 1), (5, 51, 'sklep@zielony.example.pl', 1)

-- Products: with mass, without mass (a service), a name longer than 30 characters.
INSERT INTO [dbo].[tw__Towar] ([tw_Id], [tw_Symbol], [tw_Nazwa], [tw_Masa]) VALUES
	(1, 'KUBEK-01', 'Kubek ceramiczny 300 ml', 0.35), (2, 'CZAJNIK-01', 'Czajnik elektryczny 1,7 l', 1.2),
	(3, 'TRANSPORT', 'Usługa transportowa', NULL), (4, 'GARNKI-12', 'Zestaw garnków ze stali nierdzewnej 12 el.', 6.5)

-- Documents: types 2 (FS), 4 (PA), 16 (ZK), 21 (RS) within the last 14 days, a type 1 (FZ) the program hides, and an old one
-- without a receiver. Payment form 3 with an amount to pay = cash on delivery.
INSERT INTO [dbo].[dok__Dokument] ([dok_Id], [dok_Typ], [dok_Nr], [dok_NrPelny], [dok_NrPelnyOryg], [dok_MscWyst], [dok_DataWyst], [dok_DataMag], [dok_PlatnikId], [dok_PlatnikAdreshId], [dok_OdbiorcaId], [dok_OdbiorcaAdreshId], [dok_AdresDostawyId], [dok_AdresDostawyAdreshId], [dok_PlatId], [dok_PersonelId], [dok_KatId], [dok_Waluta], [dok_WalutaKurs], [dok_WartNetto], [dok_WartVat], [dok_WartBrutto], [dok_KwWartosc], [dok_KwDoZaplaty], [dok_Wystawil], [dok_Uwagi], [dok_Status]) VALUES
	(1, 2, 1, 'FS 1/DEMO', 'FS 1/DEMO', 'Warszawa', CAST(DATEADD(day, -1, GETDATE()) AS date), CAST(DATEADD(day, -1, GETDATE()) AS date), 1, 102, 1, 102, 13, 104, 2, 1, 1, 'PLN', 1, 100.00, 23.00, 123.00, 123.00, 0, 'Administrator', '', 1),
	(2, 4, 1, 'PA 1/DEMO', 'PA 1/DEMO', 'Warszawa', CAST(DATEADD(day, -2, GETDATE()) AS date), CAST(DATEADD(day, -2, GETDATE()) AS date), 1, 102, 1, 102, NULL, NULL, 1, 2, 1, 'PLN', 1, 36.99, 8.51, 45.50, 45.50, 0, 'Anna Kowalczyk', '', 1),
	(3, 16, 1, 'ZK 1/DEMO', 'ZK 1/DEMO', 'Warszawa', CAST(DATEADD(day, -3, GETDATE()) AS date), CAST(DATEADD(day, -3, GETDATE()) AS date), 2, 201, 2, 201, NULL, NULL, 3, 3, 2, 'EUR', 4.3, 250.00, 0, 250.00, 250.00, 250.00, 'Piotr Nowak', 'Lieferung bitte vormittags', 1),
	(4, 21, 1, 'RS 1/DEMO', 'RS 1/DEMO', 'Warszawa', CAST(DATEADD(day, -4, GETDATE()) AS date), CAST(DATEADD(day, -4, GETDATE()) AS date), 5, 501, 5, 501, NULL, NULL, 3, NULL, 2, 'PLN', 1, 89.99, 0, 89.99, 89.99, 89.99, 'Administrator', '', 1),
	(5, 2, 2, 'FS 2/DEMO', 'FS 2/DEMO', 'Warszawa', CAST(DATEADD(day, -5, GETDATE()) AS date), CAST(DATEADD(day, -5, GETDATE()) AS date), 3, 301, 2, 201, 23, 202, 2, 1, 3, 'PLN', 1, 195.12, 44.88, 240.00, 240.00, 0, 'Administrator', '', 1),
	(6, 16, 2, 'ZK 2/DEMO', 'ZK 2/DEMO', 'Warszawa', CAST(DATEADD(day, -6, GETDATE()) AS date), CAST(DATEADD(day, -6, GETDATE()) AS date), 4, 401, 4, 401, NULL, NULL, 2, 2, NULL, 'PLN', 1, 25.00, 0, 25.00, 25.00, 0, 'Anna Kowalczyk', '', 1),
	(7, 1, 1, 'FZ 1/DEMO', 'FZ 1/DEMO', 'Warszawa', CAST(DATEADD(day, -1, GETDATE()) AS date), CAST(DATEADD(day, -1, GETDATE()) AS date), 3, 301, 3, 301, NULL, NULL, 2, 1, 1, 'PLN', 1, 80.00, 18.40, 98.40, 98.40, 0, 'Administrator', '', 1),
	(8, 2, 3, 'FS 3/DEMO', 'FS 3/DEMO', 'Warszawa', CAST(DATEADD(day, -30, GETDATE()) AS date), CAST(DATEADD(day, -30, GETDATE()) AS date), NULL, NULL, NULL, NULL, NULL, NULL, 1, 1, 1, 'PLN', 1, 10.00, 2.30, 12.30, 12.30, 0, 'Administrator', '', 1),
	(9, 16, 3, 'ZK 3/DEMO', 'ZK 3/DEMO', 'Warszawa', CAST(GETDATE() AS date), CAST(GETDATE() AS date), 1, 102, 1, 102, NULL, NULL, 3, 3, 3, 'PLN', 1, 252.36, 58.04, 310.40, 310.40, 310.40, 'Piotr Nowak', '', 1)
INSERT INTO [dbo].[dok_Pozycja] ([ob_Id], [ob_DokHanId], [ob_DokHanLp], [ob_TowId], [ob_Znak], [ob_Ilosc], [ob_IloscMag], [ob_Jm], [ob_CenaNetto], [ob_CenaBrutto], [ob_WartNetto], [ob_WartVat], [ob_WartBrutto], [ob_VatProc]) VALUES
	(1, 1, 1, 1, -1, 4, 4, 'szt.', 10.00, 12.30, 40.00, 9.20, 49.20, 23), (2, 1, 2, 2, -1, 1, 1, 'szt.', 60.00, 73.80, 60.00, 13.80, 73.80, 23),
	(3, 2, 1, 1, -1, 1, 1, 'szt.', 36.99, 45.50, 36.99, 8.51, 45.50, 23),
	(4, 3, 1, 4, -1, 1, 1, 'kpl.', 250.00, 250.00, 250.00, 0, 250.00, 0),
	(5, 4, 1, 3, -1, 1, 1, 'usł.', 20.00, 20.00, 20.00, 0, 20.00, 0), (6, 4, 2, 1, -1, 2, 2, 'szt.', 34.995, 34.995, 69.99, 0, 69.99, 0),
	(7, 5, 1, 2, -1, 2, 2, 'szt.', 97.56, 120.00, 195.12, 44.88, 240.00, 23),
	(8, 6, 1, 1, -1, 3, 3, 'szt.', 8.33, 8.33, 25.00, 0, 25.00, 0),
	(9, 7, 1, 2, 1, 1, 1, 'szt.', 80.00, 98.40, 80.00, 18.40, 98.40, 23),
	(10, 8, 1, 1, -1, 1, 1, 'szt.', 10.00, 12.30, 10.00, 2.30, 12.30, 23),
	(11, 9, 1, 4, -1, 1, 1, 'kpl.', 203.58, 250.40, 203.58, 46.82, 250.40, 23), (12, 9, 2, 1, -1, 2, 2, 'szt.', 24.39, 30.00, 48.78, 11.22, 60.00, 23)
