/*
 * Drives each dialog of the program end to end through its real handlers, against the installed
 * database that the shared Installed fixture provides. A test opens the dialog the way its caller
 * does, fills controls by name and invokes click handlers by name. It then checks both the message
 * boxes raised on the way and what ended up in the database, the settings or the grids. Static
 * helpers wrap the Ui driver: Drive returns the texts of the message boxes shown while a dialog
 * ran, Set, Rows, Names and Pick work on controls and bound grid rows, and Printed reads back
 * print jobs that land as files under Spool. Tests share the static SettingsManager.ActualSettings
 * and AssistantManager.MainForm, so tests that change settings restore them in a finally block,
 * and Dispose tears the main window down after every test.
 */
using GardeVo.Classes;
using GardeVo.Enums;
using GardeVo.Forms;
using GardeVo.Forms.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace GardeVo.Tests
{
    /// <summary>
    /// The program's dialogs, each opened by its caller (main window, settings window, error handler,
    /// shipment import) and driven through its own handlers.
    /// </summary>
    public class DialogTests : IClassFixture<Installed>, IDisposable
    {
        /// <summary>
        /// xUnit builds this fixture once for the class and passes it to each new instance; it
        /// supplies the test database connection (Env.Sql) and the user that the tests treat as the
        /// default (Env.User).
        /// </summary>
        private readonly Installed Env;
        /// <summary>
        /// One spool directory per test run, named with a fresh GUID so that jobs left by earlier
        /// runs are never counted. Nothing here creates it; Printed treats a missing subdirectory
        /// as no jobs.
        /// </summary>
        private static readonly string Spool = Path.Combine(Path.GetTempPath(), "gardevo-spool-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit calls this before every test, so each test reconnects to the fixture's database
        /// and points WINSPOOL_DIR at Spool before any dialog prints.
        /// </summary>
        public DialogTests(Installed Env)
        {
            this.Env = Env;
            Env.Sql.Connect();
            Environment.SetEnvironmentVariable("WINSPOOL_DIR", Spool);
        }

        /// <summary>
        /// xUnit runs this after every test; disposing and clearing the static MainForm means the
        /// next test's OpenMain starts from a fresh window and no window is left open between
        /// tests.
        /// </summary>
        public void Dispose()
        {
            if (AssistantManager.MainForm != null) AssistantManager.MainForm.Dispose();
            AssistantManager.MainForm = null;
        }


        /// <summary>
        /// Ui.Drive answering every message box Yes.
        /// </summary>
        static List<string> Drive<T>(Action Call, Action<T> OnForm) where T : Form
        {
            // Because every prompt is accepted, deletions and similar confirmations go ahead;
            // tests that need another answer call Ui.Answering or Ui.Run instead.
            return Ui.Drive(Call, OnForm, DialogResult.Yes);
        }

        static void Set(Form Window, string Name, string Text)
        {
            // Writes Text on whatever control carries that designer name, so the same helper fills
            // plain text boxes, masked boxes and the editable server combo box.
            Ui.Find<Control>(Window, Name).Text = Text;
        }

        static object Prop(object Item, string Name)
        {
            // Reads a public property by reflection so grid rows of any bound type can be
            // inspected; if no property has that name, GetProperty returns null and the call
            // throws NullReferenceException.
            return Item.GetType().GetProperty(Name).GetValue(Item);
        }


        static List<object> Rows(Form Window, string Grid)
        {
            // Returns the objects bound to each row in display order, so tests can cast them to
            // the info type the grid shows, such as ShipmentInfo.
            return Ui.Find<DataGridView>(Window, Grid).Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).ToList();
        }

        static List<string> Names(Form Window, string Grid)
        {
            // Assumes the bound type has a string Name property, as the rows of the user and
            // preset grids do.
            return Rows(Window, Grid).Select(r => (string)Prop(r, "Name")).ToList();
        }

        static void Pick(Form Window, string Grid, int? Id)
        {
            var Dgv = Ui.Find<DataGridView>(Window, Grid);
            // Clearing first leaves exactly one selected row, so a handler that reads the
            // selection acts on this item and not on one left selected by an earlier step.
            Dgv.ClearSelection();
            // Object.Equals compares the boxed values, so an int Id of 5 matches an int? of 5, and
            // a null Id matches a null row Id; if no row matches, First throws
            // InvalidOperationException and the test fails here.
            Dgv.Rows.Cast<DataGridViewRow>().First(r => Equals(Prop(r.DataBoundItem, "Id"), Id)).Selected = true;
        }

        /// <summary>
        /// The main window as AssistantManager.Run opens it (shown without blocking).
        /// </summary>
        static MainForm OpenMain()
        {
            AssistantManager.MainForm = new MainForm();
            // Show does not block, so the test keeps control and calls menu handlers directly;
            // RefreshGrids then fills the grids that the tests pick rows from.
            AssistantManager.MainForm.Show();
            AssistantManager.RefreshGrids(false, true);
            return AssistantManager.MainForm;
        }

        static SettingsManagerForm OpenSettings()
        {
            // Opened non-modally like the main window, so its Add, Edit and Delete handlers can be
            // invoked while its grids stay live; callers dispose it with using.
            var Window = new SettingsManagerForm();
            Window.Show();
            return Window;
        }

        static Shipment Sent(int DocumentId)
        {
            // The sender and pickup date the edit form or the shipment centre always adds.
            var Shipment = SubiektWrapper.GetShipmentForDocumentId(DocumentId);
            // ShowsTrackingHistory expects the first history entry to end with this city.
            Shipment.Shipper.Address = new Address() { Name = "Firma", PostalCode = "00950", City = "Warszawa", Street = "Długa", HouseNumber = "5", Country = DRAVARIO_Enums.Country.PL };
            Shipment.ShipmentDate = DateTime.Today;
            // Sending gives the shipment the IdSql that later tests pick grid rows by; before this
            // step, label requests are refused, as ReprintsLabelOfChosenType checks.
            Shipment.SendToDravario();
            return Shipment;
        }

        /// <summary>
        /// PDFs go RAW to the printer Name, Zebra labels to Name-zebra.
        /// </summary>
        static void PrintTo(string Name)
        {
            // RAW hands the PDF bytes straight to the printer, which is why Printed can check each
            // job for the '%PDF-' header.
            SettingsManager.ActualSettings.DefaultPdfPrintingMethod = Classes.Settings.PdfPrintingMethod.RAW;
            SettingsManager.ActualSettings.DefaultDocumentPrinterName = Name;
            // Example: PrintTo("reprint") sends documents to "reprint" and labels to
            // "reprint-zebra", which are two separate spool subdirectories.
            SettingsManager.ActualSettings.DefaultZebraPrinterName = Name + "-zebra";
        }

        static List<string> Printed(string Name)
        {
            string Dir = Path.Combine(Spool, Name);
            // Each job is one file; decoding it as ASCII is enough for the header checks the tests
            // make ('%PDF-', '^XA').
            return Directory.Exists(Dir) ? Directory.GetFiles(Dir).Select(f => Encoding.ASCII.GetString(File.ReadAllBytes(f))).ToList() : new List<string>();
        }

        [Fact]
        public void ConnectsToDatabaseChosenInServerDialog()
        {
            var Dialog = new SqlServerSelectForm();
            // Ui.Drive runs ShowDialog and hands the open dialog to the callback; the returned
            // list holds the text of every message box shown in the meantime.
            var Shown = Drive<SqlServerSelectForm>(() => Dialog.ShowDialog(), w =>
            {
                // The server is given as host,port, the form SQL Server connection strings use for
                // a non-default port.
                Set(w, "ServerComboBox", "127.0.0.1," + Env.Sql.Port);
                // Clearing Windows authentication makes the dialog use the login and password
                // boxes filled below.
                Ui.Find<CheckBox>(w, "WindowsAuthCheckBox").Checked = false;
                Set(w, "LoginTextBox", "sa");
                // A wrong password comes first: listing databases fails, raises the connection
                // error checked below, and leaves the dialog open for a retry.
                Set(w, "PasswordTextBox", "zle");
                Ui.Invoke(w, "DatabaseListButton_Click");
                Set(w, "PasswordTextBox", "GardeVo.1");
                // With the right password the list loads, and the demo database becomes the
                // selected entry.
                Ui.Invoke(w, "DatabaseListButton_Click");
                Assert.Equal("SubiektDemo", Ui.Find<ComboBox>(w, "DatabaseComboBox").Text);
                // Connect uses the database chosen by the list step; it sets Result and ends the
                // dialog.
                Ui.Invoke(w, "ConnectButton_Click");
            });
            // Only the first line of the message box is compared; any further lines are left
            // unchecked.
            Assert.Equal(new[] { "Błąd połączenia z bazą danych!" }, Shown.Select(s => s.Split('\n')[0]));
            Assert.True(Dialog.Result);
            // ConnectionData now points at the chosen catalog, and
            // InstallationManager.IsAssistantDb accepts that database.
            Assert.Equal("SubiektDemo", SqlManager.ConnectionData.Catalog);
            Assert.True(InstallationManager.IsAssistantDb());
            // The next start offers the same server and database; cancelling gives no connection.
            var Next = new SqlServerSelectForm();
            Drive<SqlServerSelectForm>(() => Next.ShowDialog(), w =>
            {
                Assert.Equal("127.0.0.1," + Env.Sql.Port, Ui.Find<ComboBox>(w, "ServerComboBox").Text);
                Assert.Equal("SubiektDemo", Ui.Find<ComboBox>(w, "DatabaseComboBox").Text);
                Ui.Invoke(w, "CancelButton_Click");
            });
            Assert.False(Next.Result);
        }

        [Fact]
        public void ManagesDravarioUsersFromSettingsWindow()
        {
            using (var Settings = OpenSettings())
            {
                // DravarioUsersAdd opens the edit form; three saves run in it, the first two are
                // refused, and only the third is expected to close it.
                var Shown = Drive<DravarioUserEditForm>(() => Ui.Invoke(Settings, "DravarioUsersAdd"), w =>
                {
                    Set(w, "NameTextBox", Env.User.Name);
                    Set(w, "Dravario24LoginTextBox", "test24");
                    // A wrong password is rejected on save with the first message expected below.
                    Set(w, "Dravario24PasswordTextBox", "zle");
                    Ui.Invoke(w, "SaveButton_Click");
                    Set(w, "Dravario24PasswordTextBox", "test24pass");
                    // The credentials now pass, but the name equals the fixture user's, which
                    // gives the duplicate-name message; the expected text shows that this user is
                    // named "Test".
                    Ui.Invoke(w, "SaveButton_Click");
                    Set(w, "NameTextBox", "Drugi");
                    Ui.Invoke(w, "SaveButton_Click");
                });
                Assert.Equal(new[] { "Nieprawidłowy login lub hasło DRAVARIO24 WebAPI!", "W bazie danych istnieje już użytkownik o nazwie \"Test\"" }, Shown);
                Assert.Contains("Drugi", Names(Settings, "DravarioUsersDataGridView"));
                var Added = DravarioUserManager.GetInfoList().Cast<DravarioUserInfo>().Single(u => u.Name == "Drugi").DravarioUser;
                // Only the first pair of credentials was filled, so the user counts as lacking the
                // second pair.
                Assert.False(Added.HasDravarioPsAuthData);

                Pick(Settings, "DravarioUsersDataGridView", Added.Id);
                Drive<DravarioUserEditForm>(() => Ui.Invoke(Settings, "DravarioUsersEdit"), w =>
                {
                    // The edit form reloads the stored password, so it shows the value saved by
                    // the add step.
                    Assert.Equal("test24pass", Ui.Find<TextBox>(w, "Dravario24PasswordTextBox").Text);
                    Set(w, "NameTextBox", "Trzeci");
                    Set(w, "DravarioPsLoginTextBox", "testps");
                    Set(w, "DravarioPsPasswordTextBox", "testpspass");
                    Ui.Invoke(w, "SaveButton_Click");
                });
                Assert.Contains("Trzeci", Names(Settings, "DravarioUsersDataGridView"));
                // Filling both second-pair fields is what makes HasDravarioPsAuthData true when
                // the user is read back by id.
                Assert.True(DravarioUserManager.GetById(Added.Id.Value).HasDravarioPsAuthData);

                Pick(Settings, "DravarioUsersDataGridView", Added.Id);
                // Answering Yes confirms the deletion prompt.
                Ui.Answering(DialogResult.Yes, () => Ui.Invoke(Settings, "DravarioUsersDelete"));
                Assert.Equal(new[] { Env.User.Name }, Names(Settings, "DravarioUsersDataGridView"));
                // The last user cannot be deleted.
                Pick(Settings, "DravarioUsersDataGridView", Env.User.Id);
                Assert.Contains("Nie można skasować wszystkich użytkowników DRAVARIO!", Ui.Answering(DialogResult.Yes, () => Ui.Invoke(Settings, "DravarioUsersDelete")));
                // The last user is refused before anything is deleted, so the count read from the
                // database stays one.
                Assert.Equal(1, DravarioUserManager.CountDravarioUsers());
            }
        }

        [Fact]
        public void ManagesShipperPresetsFromSettingsWindow()
        {
            using (var Settings = OpenSettings())
            {
                // Two saves: the first, with a non-numeric billing account number, is refused; the
                // second stores everything.
                var Shown = Drive<ShipperPresetEditFrom>(() => Ui.Invoke(Settings, "ShipperPresetsAdd"), w =>
                {
                    Set(w, "NameTextBox", "Magazyn");
                    Set(w, "AddressNameTextBox", "Firma");
                    Set(w, "StreetTextBox", "Długa");
                    Set(w, "HouseNumberTextBox", "5");
                    Set(w, "PostalCodeTextBox", "00950");
                    Set(w, "CityTextBox", "Warszawa");
                    Set(w, "CostsCenterTextBox", "MPK1");
                    Set(w, "BillingAccountNumberTextBox", "x");
                    Ui.Invoke(w, "SaveButton_Click");
                    Set(w, "BillingAccountNumberTextBox", "1234567");
                    Ui.Invoke(w, "SaveButton_Click");
                });
                Assert.Equal(new[] { "Numer SAP musi być liczbą całkowitą!" }, Shown);
                var Added = ShipperPresetManager.GetInfoList().Cast<ShipperPresetInfo>().Single(p => p.Name == "Magazyn").ShipperPreset;
                // The billing account number comes back as the int 1234567 parsed from the text,
                // and the postal code is stored as typed, without the mask's dash.
                Assert.Equal(new object[] { "Firma", "00950", 1234567, "MPK1" }, new object[] { Added.Shipper.Address.Name, Added.Shipper.Address.PostalCode, Added.BillingAccountNumber, Added.CostsCenter });
                // A name another preset has is refused, and the refused edit leaves the cached preset as it was.
                Drive<ShipperPresetEditFrom>(() => Ui.Invoke(Settings, "ShipperPresetsAdd"), w => { Set(w, "NameTextBox", "Oddział"); Ui.Invoke(w, "SaveButton_Click"); });
                // The add just above created a second preset named "Oddział"; this reselects the
                // original so the rename collides with it.
                Pick(Settings, "ShipperPresetsDataGridView", Added.Id);
                // The refused save leaves the dialog open, so the callback closes it itself; the
                // city typed along with the name is not stored either.
                Assert.Equal(new[] { "W bazie danych istnieje już predefinicja o nazwie \"Oddział\"" }, Drive<ShipperPresetEditFrom>(() => Ui.Invoke(Settings, "ShipperPresetsEdit"), w => { Set(w, "NameTextBox", "Oddział"); Set(w, "CityTextBox", "Kraków"); Ui.Invoke(w, "SaveButton_Click"); w.Close(); }));
                // Example: reading by id still gives "Magazyn|Warszawa" rather than
                // "Oddział|Kraków".
                Assert.Equal("Magazyn|Warszawa", ShipperPresetManager.GetById(Added.Id.Value).Name + "|" + ShipperPresetManager.GetById(Added.Id.Value).Shipper.Address.City);

                Pick(Settings, "ShipperPresetsDataGridView", Added.Id);
                Drive<ShipperPresetEditFrom>(() => Ui.Invoke(Settings, "ShipperPresetsEdit"), w =>
                {
                    // The masked box shows the stored "00950" as "00-950".
                    Assert.Equal("00-950", Ui.Find<MaskedTextBox>(w, "PostalCodeTextBox").Text);
                    Set(w, "CityTextBox", "Kraków");
                    Ui.Invoke(w, "SaveButton_Click");
                });
                Assert.Equal("Kraków", ShipperPresetManager.GetById(Added.Id.Value).Shipper.Address.City);

                Pick(Settings, "ShipperPresetsDataGridView", Added.Id);
                Ui.Answering(DialogResult.Yes, () => Ui.Invoke(Settings, "ShipperPresetsDelete"));
                Assert.DoesNotContain("Magazyn", Names(Settings, "ShipperPresetsDataGridView"));
                Assert.False(ShipperPresetManager.CheckExistById(Added.Id.Value));
                // Deleting an id that is already gone throws; Assert.Throws requires exactly
                // Exception, not a derived type.
                Assert.Throws<Exception>(() => ShipperPresetManager.DeleteById(Added.Id.Value));
            }
        }

        [Fact]
        public void ManagesShipmentPresetsFromSettingsWindow()
        {
            using (var Settings = OpenSettings())
            {
                var Shown = Drive<ShipmentPresetEditFrom>(() => Ui.Invoke(Settings, "ShipmentPresetsAdd"), w =>
                {
                    Set(w, "NameTextBox", "Paleta");
                    // SelectedValue takes the enum value, so the combo is bound to ServiceType
                    // values; the label types offered then follow this choice.
                    Ui.Find<ComboBox>(w, "ServiceTypeComboBox").SelectedValue = DRAVARIO_Enums.ServiceType.LM;
                    Ui.Find<CheckBox>(w, "S_COD_CheckBox").Checked = true;
                    // The decimal comma is accepted and stored as 12.5.
                    Set(w, "S_COD_ValueTextBox", "12,5");
                    // A non-integer weight is refused with the message checked below, and the form
                    // stays open for the second save.
                    Set(w, "PackageWeightTextBox", "dużo");
                    Ui.Invoke(w, "SaveButton_Click");
                    Set(w, "PackageWeightTextBox", "7");
                    Ui.Find<NumericUpDown>(w, "PackageQuantityUpDown").Value = 3;
                    Ui.Invoke(w, "SaveButton_Click");
                });
                Assert.Equal(new[] { "Pole \"Waga\" musi zawierać liczbę całkowitą!" }, Shown);
                var Added = ShipmentPresetManager.GetInfoList().Cast<ShipmentPresetInfo>().Single(p => p.Name == "Paleta").ShipmentPreset;
                Assert.Equal(DRAVARIO_Enums.ServiceType.LM, Added.ServiceType);
                Assert.Equal(12.5f, Added.SpecialServices.COD_Value);
                Assert.Equal(7, Added.PackageInfo.Weight);
                Assert.Equal(3, Added.PackageInfo.Quantity);
                // The label types offered follow the service (LM has no LP).
                Assert.Equal(DRAVARIO_Enums.LabelType.BLP, Added.LabelType);
                // A name another preset has is refused, and the refused edit leaves the cached preset as it was.
                Drive<ShipmentPresetEditFrom>(() => Ui.Invoke(Settings, "ShipmentPresetsAdd"), w => { Set(w, "NameTextBox", "Koperta"); Ui.Invoke(w, "SaveButton_Click"); });
                // Reselects "Paleta" after the add above created a "Koperta" preset to collide
                // with.
                Pick(Settings, "ShipmentPresetsDataGridView", Added.Id);
                // Close is needed because the refused save leaves the form open; the weight 9
                // typed alongside is discarded.
                Assert.Equal(new[] { "W bazie danych istnieje już predefinicja o nazwie \"Koperta\"" }, Drive<ShipmentPresetEditFrom>(() => Ui.Invoke(Settings, "ShipmentPresetsEdit"), w => { Set(w, "NameTextBox", "Koperta"); Set(w, "PackageWeightTextBox", "9"); Ui.Invoke(w, "SaveButton_Click"); w.Close(); }));
                // Example: the stored preset still reads "Paleta|7", not "Koperta|9".
                Assert.Equal("Paleta|7", ShipmentPresetManager.GetById(Added.Id.Value).Name + "|" + ShipmentPresetManager.GetById(Added.Id.Value).PackageInfo.Weight);

                Pick(Settings, "ShipmentPresetsDataGridView", Added.Id);
                Drive<ShipmentPresetEditFrom>(() => Ui.Invoke(Settings, "ShipmentPresetsEdit"), w =>
                {
                    // The edit form shows the stored integer weight as text.
                    Assert.Equal("7", Ui.Find<TextBox>(w, "PackageWeightTextBox").Text);
                    Set(w, "ContentTextBox", "Części");
                    Ui.Invoke(w, "SaveButton_Click");
                });
                Assert.Equal("Części", ShipmentPresetManager.GetById(Added.Id.Value).Content);

                Pick(Settings, "ShipmentPresetsDataGridView", Added.Id);
                Ui.Answering(DialogResult.Yes, () => Ui.Invoke(Settings, "ShipmentPresetsDelete"));
                Assert.DoesNotContain("Paleta", Names(Settings, "ShipmentPresetsDataGridView"));
                // Reading a deleted id throws, and the message formats the missing id into its
                // text.
                Assert.Equal(string.Format("W bazie danych nie ma predefinicji przesyłki o id {0}", Added.Id), Assert.Throws<Exception>(() => ShipmentPresetManager.GetById(Added.Id.Value)).Message);
            }
        }

        [Fact]
        public void AsksForAnotherUserWhenDefaultLacksTheService()
        {
            // Empty first-pair login and password leave this user with only the second pair of
            // credentials.
            var PsOnly = new DravarioUser() { Name = "Tylko PS", DravarioUser24Login = "", DravarioUser24Password = "", DravarioUserPsLogin = "testps", DravarioUserPsPassword = "testpspass" };
            PsOnly.SaveToDb();
            // Making this user the default is what brings up the select dialog when the shipment
            // for document 3 is built.
            SettingsManager.ActualSettings.DefaultDravarioUserId = PsOnly.Id;
            try
            {
                Shipment Shipment = null;
                string Message = null;
                // Closing the dialog without the button still gives the user shown.
                Drive<DravarioUserSelectForm>(() => Shipment = SubiektWrapper.GetShipmentForDocumentId(3), w => { Message = Ui.Find<Label>(w, "MessageLabel").Text; w.Close(); });
                // Document 3 gets the EK service, and the shipment takes the user the dialog
                // offered, the fixture user, even though the dialog was closed without its button.
                Assert.Equal(DRAVARIO_Enums.ServiceType.EK, Shipment.ServiceType);
                Assert.Equal(Env.User.Id, Shipment.IdDravarioUser);
                // The explanation shown in the dialog names "Niemcy".
                Assert.Contains("Niemcy", Message);
            }
            finally
            {
                // Settings are static and shared by every test, so the default user is put back
                // and the extra user is removed even when an assertion fails.
                SettingsManager.ActualSettings.DefaultDravarioUserId = Env.User.Id;
                DravarioUserManager.DeleteById(PsOnly.Id.Value);
            }
        }

        [Fact]
        public void ShowsExceptionDetailsInDiagnosticMode()
        {
            var Error = new Exception("Zewnętrzny", new InvalidOperationException("Wewnętrzny"));
            // With DebugLog on, ShowError first asks whether to skip the details.
            SettingsManager.ActualSettings.DebugLog = true;
            try
            {
                string Type = null, Details = null;
                var Shown = new List<string>();
                // Ui.Run passes every window opened during the call; the question box is answered
                // No, meaning do not skip, so the details form opens next.
                Ui.Run(() => ErrorHandler.ShowError(Error), w =>
                {
                    if (w is ExceptionDetailsShowForm)
                    {
                        Type = Ui.Find<TextBox>(w, "TypeTextBox").Text;
                        Details = Ui.Find<TextBox>(w, "DetailsTextBox").Text;
                        Ui.Invoke(w, "CloseButton_Click");
                    }
                    else { Shown.Add(Ui.MessageText(w)); w.DialogResult = DialogResult.No; }
                });
                // The question is the exception's message, a newline, and then the prompt.
                Assert.Equal(new[] { "Zewnętrzny\nPominąć szczegóły?" }, Shown);
                Assert.Equal("System.Exception", Type);
                // The details include the inner exception's type and message, not only those of
                // the outer one.
                Assert.Contains("System.InvalidOperationException", Details);
                Assert.Contains("Wewnętrzny", Details);
                // Skipping the details (Yes) shows the plain message instead.
                Assert.Equal(new[] { Shown[0], "Zewnętrzny" }, Ui.Answering(DialogResult.Yes, () => ErrorHandler.ShowError(Error)));
            }
            finally { SettingsManager.ActualSettings.DebugLog = false; }
        }

        [Fact]
        public void AboutShowsVersionAndSupportedSubiektVersions()
        {
            var Main = OpenMain();
            string Version = null, Supported = null;
            // The About menu item opens the dialog modally; the callback reads its labels before
            // OK closes it.
            Drive<AboutForm>(() => Ui.Invoke(Main, "AboutToolStripMenuItem_Click"), w =>
            {
                Version = Ui.Find<Label>(w, "AppVersionLabel").Text;
                Supported = Ui.Find<TextBox>(w, "CompatibleSubiektVersionsTextBox").Text;
                Ui.Invoke(w, "OkButton_Click");
            });
            // The version comes from the application settings; the supported list must contain the
            // first compatible version of AppVersionHistory.Current.
            Assert.Contains(Properties.Settings.Default.AppVersion, Version);
            Assert.Contains(AppVersionHistory.Current.CompatibleSubiektVersion.First(), Supported);
        }

        [Fact]
        public void ReprintsLabelOfChosenType()
        {
            // Not sent yet: refused before the service is asked.
            Assert.Equal("Ta przesyłka nie została jeszcze zlecona!", Assert.Throws<Exception>(() => Dravario24Wrapper.GetLabel(SubiektWrapper.GetShipmentForDocumentId(1), DRAVARIO_Enums.LabelType.BLP)).Message);
            // Once sent, the shipment's label can be printed, and PrintTo routes both kinds of job
            // into the "reprint" spool folders.
            var Shipment = Sent(1);
            PrintTo("reprint");
            var Main = OpenMain();
            // Selects the shipment row again before each menu call so the command targets it; a
            // null type cancels the dialog, and the result is the list of messages shown during
            // the call.
            Func<DRAVARIO_Enums.LabelType?, List<string>> Print = Type =>
            {
                Pick(Main, "ShipmentsDataGridView", Shipment.IdSql);
                return Drive<LabelTypeSelectForm>(() => Ui.Invoke(Main, "PrintLabelToolStripMenuItem_Click"), w =>
                {
                    if (Type == null) { Ui.Invoke(w, "CancelButton_Click"); return; }
                    Ui.Find<ComboBox>(w, "LabelTypeComboBox").SelectedValue = Type.Value;
                    Ui.Invoke(w, "SelectButton_Click");
                });
            };
            // A PDF label type prints one job on the document printer, starting with the PDF
            // header.
            Assert.Empty(Print(DRAVARIO_Enums.LabelType.BLP));
            Assert.StartsWith("%PDF-", Assert.Single(Printed("reprint")));
            // ZBLP goes to the label printer as a ZPL job, which begins with "^XA".
            Assert.Empty(Print(DRAVARIO_Enums.LabelType.ZBLP));
            Assert.StartsWith("^XA", Assert.Single(Printed("reprint-zebra")));
            // A printer that refuses the job is reported.
            SettingsManager.ActualSettings.DefaultZebraPrinterName = "brak/zebra";
            // Printing to this name fails, and the message quotes the printer name.
            Assert.Equal(new[] { "Nie udało się wydrukować na drukarce \"brak/zebra\"!" }, Print(DRAVARIO_Enums.LabelType.ZBLP));
            // Cancelling prints nothing; "none" prints nothing and is kept for the shipment.
            Assert.Empty(Print(null));
            Assert.Empty(Print(DRAVARIO_Enums.LabelType.None));
            // The job counts are unchanged, so neither the failed print, the cancel nor None added
            // a file.
            Assert.Single(Printed("reprint"));
            Assert.Single(Printed("reprint-zebra"));
            Assert.Equal(DRAVARIO_Enums.LabelType.None, ShipmentManager.GetById(Shipment.IdSql.Value).LabelType);
        }

        [Fact]
        public void BooksAndCancelsCourierForSentShipment()
        {
            var Shipment = Sent(2);
            DateTime Tomorrow = DateTime.Today.AddDays(1);
            var Main = OpenMain();
            Pick(Main, "ShipmentsDataGridView", Shipment.IdSql);
            var Shown = Drive<CourierBookForm>(() => Ui.Invoke(Main, "BookCourierToolStripMenuItem_Click"), w =>
            {
                Ui.Find<DateTimePicker>(w, "PickupDateDateTimePicker").Value = Tomorrow;
                var Hours = Ui.Find<ComboBox>(w, "StartHourComboBox");
                // The start is set to the last hour and the end to the first, giving an end before
                // the start.
                Hours.SelectedIndex = Hours.Items.Count - 1;
                Ui.Find<ComboBox>(w, "EndHourComboBox").SelectedIndex = 0;
                // The service refuses an end before the start; the form stays open.
                Ui.Invoke(w, "BookButton_Click");
                // Then first to last gives the widest window, stored below as 08:00 to 18:00; the
                // end combo is assumed to hold as many items as the start combo.
                Hours.SelectedIndex = 0;
                Ui.Find<ComboBox>(w, "EndHourComboBox").SelectedIndex = Hours.Items.Count - 1;
                Ui.Invoke(w, "BookButton_Click");
            });
            // The refusal text is matched only in part.
            Assert.Contains(Shown, s => s.Contains("musi być wcześniejsza"));
            var Booked = ShipmentManager.GetById(Shipment.IdSql.Value);
            Assert.NotNull(Booked.DravarioOrderId);
            Assert.Equal(Tomorrow, Booked.ShipmentDate.Value.Date);
            Assert.Equal(new[] { "08:00", "18:00" }, new[] { Booked.ShipmentStartHour, Booked.ShipmentEndHour });
            // Booking from this form records a courier request as the drop-off type.
            Assert.Equal(DRAVARIO_Enums.DropOffType.REQUEST_COURIER, Booked.DropOffType);
            // The main grid shows the new order id after booking.
            Assert.Contains(Rows(Main, "ShipmentsDataGridView").Cast<ShipmentInfo>(), r => r.DravarioOrderId == Booked.DravarioOrderId);
            // A second booking for a shipment that already has a courier is refused with this
            // message.
            Assert.Equal("Ta przesyłka ma już zamówionego kuriera!", Assert.Throws<Exception>(() => Dravario24Wrapper.BookCourier(Booked, Tomorrow, "10:00", "14:00")).Message);

            // Cancelled from the same menu; the service refuses the cancelled order with its reason.
            Pick(Main, "ShipmentsDataGridView", Shipment.IdSql);
            // No message box is expected, so the list is empty, and the stored shipment then has
            // no booked courier.
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Invoke(Main, "CancelCourierToolStripMenuItem_Click")));
            Assert.False(ShipmentManager.GetById(Shipment.IdSql.Value).HasBookedCourier);
            // Booked still holds the old order id, so cancelling it again is refused with a
            // message naming that order as already cancelled.
            Assert.Equal($"Zlecenie kuriera {Booked.DravarioOrderId} zostało już anulowane.", Assert.Throws<Exception>(() => Dravario24Wrapper.CancelCourierBooking(Booked)).Message);
        }

        [Fact]
        public void ShowsTrackingHistory()
        {
            var Shipment = Sent(9);
            // The booking adds the second history entry, after registration.
            Shipment.BookCourier(DateTime.Today.AddDays(1), "10:00", "14:00");
            var Main = OpenMain();
            Pick(Main, "ShipmentsDataGridView", Shipment.IdSql);
            List<string> Lines = null;
            Drive<TrackAndTraceInfoForm>(() => Ui.Invoke(Main, "ShowTrackInfoToolStripMenuItem_Click"), w =>
            {
                // The window title contains the shipment reference.
                Assert.Contains(Shipment.Reference, w.Text);
                Lines = Ui.Find<ListBox>(w, "HistoryListBox").Items.Cast<object>().Select(i => i.ToString()).ToList();
                Ui.Invoke(w, "CloseButton_Click");
            });
            // Registered, then the courier booked; each with its time and terminal.
            Assert.Equal(2, Lines.Count);
            // The first entry ends with the terminal in brackets, here the sender city set by
            // Sent.
            Assert.EndsWith(", Warszawa] Dane przesyłki zarejestrowane w systemie", Lines[0]);
            Assert.Contains("] Zamówiono kuriera", Lines[1]);
            // Characters 1 to 19, after the opening bracket, hold the timestamp as yyyy-MM-dd
            // HH:mm:ss; it must be under five minutes old, so the entry comes from this run. A
            // null provider makes ParseExact use the current culture.
            Assert.True((DateTime.Now - DateTime.ParseExact(Lines[0].Substring(1, 19), "yyyy-MM-dd HH:mm:ss", null)).TotalMinutes < 5);
        }

        [Fact]
        public void FetchesAndPrintsPnpReport()
        {
            PrintTo("pnp");
            var Main = OpenMain();
            // One report per web API, so two PDF jobs end up in the "pnp" spool folder.
            foreach (var Api in new[] { DRAVARIO_Enums.DravarioWebApi.DRAVARIO24, DRAVARIO_Enums.DravarioWebApi.DHLPS })
            {
                Drive<PnpSelectForm>(() => Ui.Invoke(Main, "MainMenuStripGetPnpReportToolStripMenuItem_Click"), w =>
                {
                    Ui.Find<ComboBox>(w, "WebApiComboBox").SelectedValue = Api;
                    // The form enables the package type combo only when the first of the two APIs
                    // is selected.
                    Assert.Equal(Api == DRAVARIO_Enums.DravarioWebApi.DRAVARIO24, Ui.Find<ComboBox>(w, "PackageTypeComboBox").Enabled);
                    Ui.Invoke(w, "PrintButton_Click");
                });
            }
            var Reports = Printed("pnp");
            Assert.Equal(2, Reports.Count);
            Assert.All(Reports, r => Assert.StartsWith("%PDF-", r));
        }

        [Fact]
        public void DocumentGridFollowsCheckedFilters()
        {
            var Main = OpenMain();
            // Each change to these CheckedComboBox controls refilters the document grid at once,
            // as the assertion after each change shows.
            var Types = Ui.Find<CheckedComboBox>(Main, "SubiektDocumentsDgvFilterDocTypesCheckedComboBox");
            var Categories = Ui.Find<CheckedComboBox>(Main, "SubiektDocumentsDgvFilterCategoriesCheckedComboBox");
            // Re-reads the grid rows on every call, so each assertion sees the current filter.
            Func<List<SubiektDocumentInfo>> Documents = () => Rows(Main, "SubiektDocumentsDataGridView").Cast<SubiektDocumentInfo>().ToList();
            // Issued 60 to 14 days ago: only the old invoice.
            Ui.Find<DateTimePicker>(Main, "SubiektDocumentsDgvFilterCreatedFromDateTimePicker").Value = DateTime.Today.AddDays(-60);
            Ui.Find<DateTimePicker>(Main, "SubiektDocumentsDgvFilterCreatedToDateTimePicker").Value = DateTime.Today.AddDays(-14);
            Assert.Equal(new[] { 8 }, Documents().Select(d => d.Id));
            // Resetting widens the range again, as the invoice check after it shows.
            Ui.Invoke(Main, "ResetFiltersButton_Click");
            Assert.Contains(Documents(), d => d.DocumentType == "Faktura sprzedaży");

            // Unchecking every type but the customer order leaves only orders.
            var Items = Types.Items.Cast<CCBoxItem>().ToList();
            // Items are unchecked by their index in the snapshot, which keeps the order of
            // Types.Items; only the item with value 16 stays checked.
            foreach (var Item in Items.Where(i => i.Value != 16)) Types.SetItemChecked(Items.IndexOf(Item), false);
            // The box text lists the checked items, here the single one left.
            Assert.Equal("Zamówienie klienta", Types.Text);
            Assert.NotEmpty(Documents());
            Assert.All(Documents(), d => Assert.Equal("Zamówienie klienta", d.DocumentType));
            // Checking the item with value 2 again brings back rows of type "Faktura sprzedaży".
            Types.SetItemChecked(Items.FindIndex(i => i.Value == 2), true);
            Assert.Contains(Documents(), d => d.DocumentType == "Faktura sprzedaży");

            // Only "<brak>" checked: the orders without a category.
            var Cats = Categories.Items.Cast<CCBoxItem>().ToList();
            // The item with a null value is the one shown as "<brak>"; every other category is
            // unchecked.
            foreach (var Item in Cats.Where(i => i.Value != null)) Categories.SetItemChecked(Cats.IndexOf(Item), false);
            Assert.NotEmpty(Documents());
            Assert.All(Documents(), d => Assert.Equal("<brak>", d.Category));
            // After ClearSelected the box text is expected to be empty.
            Categories.ClearSelected();
            Assert.Equal("", Categories.Text);
        }
    }
}
