/*
 * Tests the main window's actions and the settings window by creating the main window directly,
 * setting grid selections and combo values, and calling the private click handlers by reflection.
 * Shipments are prepared the way an import or the shipment centre would leave them: InCentre saves
 * a fresh shipment, and Sent also sends it. This is usually done before OpenMain, so the first
 * load shows them; data changed after opening only appears after a refresh. The constructor
 * reloads the registry settings and points WINSPOOL_DIR at this class's spool folder, and Dispose
 * closes any main window still registered, so each test starts from saved settings with no window
 * open.
 */
using GardeVo.Classes;
using GardeVo.Enums;
using GardeVo.Forms;
using GardeVo.Forms.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GardeVo.Tests
{
    /// <summary>
    /// The main window's jobs (log out, refresh, import, shipment centre, sent-shipment actions) and
    /// the workstation settings, driven through the windows' own handlers.
    /// </summary>
    public class MainFormTests : IClassFixture<Installed>, IDisposable
    {
        private readonly Installed Env;
        /// <summary>
        /// Static, so every test in the class shares one folder. A test that reads it expects a
        /// single file in the subfolder named after its own printer.
        /// </summary>
        private static readonly string Spool = Path.Combine(Path.GetTempPath(), "gardevo-spool-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test.
        /// </summary>
        public MainFormTests(Installed Env)
        {
            this.Env = Env;
            Env.Sql.Connect();
            // Each test starts from the settings stored in the registry.
            SettingsManager.ActualSettings.Load();
            // The spool folder is set again for every test, because other classes set the same
            // variable to their own folders.
            Environment.SetEnvironmentVariable("WINSPOOL_DIR", Spool);
        }

        /// <summary>
        /// Runs after each test. CloseMainForm is only called while a window is still registered;
        /// after a logout MainForm is already null.
        /// </summary>
        public void Dispose()
        {
            if (AssistantManager.MainForm != null) AssistantManager.CloseMainForm();
        }


        /// <summary>
        /// The main window as AssistantManager.Run opens it (shown without blocking).
        /// </summary>
        static MainForm OpenMain()
        {
            AssistantManager.MainForm = new MainForm();
            AssistantManager.MainForm.Show();
            AssistantManager.RefreshGrids(false, true);
            return AssistantManager.MainForm;
        }


        /// <summary>
        /// A button's own handler, called with that button as sender; returns the messages shown.
        /// </summary>
        static List<string> Click(Form Window, string Button, string Handler = null)
        {
            // The handler defaults to "<Button>_Click" and is looked up among private instance
            // methods. A missing handler leaves Method null, and the call then throws
            // NullReferenceException.
            MethodInfo Method = Window.GetType().GetMethod(Handler ?? Button + "_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            return Ui.Answering(DialogResult.OK, () => Method.Invoke(Window, new object[] { Ui.Find<Button>(Window, Button), EventArgs.Empty }));
        }

        /// <summary>The text of a combo entry (KeyValuePair).</summary>
        static string Text(object Item)
        {
            // Combo items are KeyValuePair values of varying type arguments, so Value is read by
            // reflection; a value that is not a string throws InvalidCastException.
            return (string)Item.GetType().GetProperty("Value").GetValue(Item);
        }

        static List<T> Rows<T>(Form Window, string Grid, bool SelectedOnly = false)
        {
            // Casts each row's bound item to T and keeps grid order; with SelectedOnly set, only
            // selected rows are returned.
            return Ui.Find<DataGridView>(Window, Grid).Rows.Cast<DataGridViewRow>().Where(r => !SelectedOnly || r.Selected).Select(r => (T)r.DataBoundItem).ToList();
        }

        static void Select<T>(Form Window, string Grid, Func<T, bool> Which)
        {
            // Clears the selection first, then sets Selected on every row explicitly, so only the
            // rows that match Which end up selected.
            var Dgv = Ui.Find<DataGridView>(Window, Grid);
            Dgv.ClearSelection();
            foreach (DataGridViewRow Row in Dgv.Rows) Row.Selected = Which((T)Row.DataBoundItem);
        }

        static List<int?> Centre(Form Main)
        {
            return Rows<ShipmentInfo>(Main, "ShipmentCenterDataGridView").Select(s => s.Id).ToList();
        }

        static List<int> Documents(Form Main)
        {
            return Rows<SubiektDocumentInfo>(Main, "SubiektDocumentsDataGridView").Select(d => d.Id).ToList();
        }

        /// <summary>
        /// The shipment of a document waiting in the shipment centre, saved as an import saves it.
        /// </summary>
        static Shipment InCentre(int DocumentId, ShipperPreset Shipper = null)
        {
            // Built with markAsNotNew set, as the import builds it. The optional shipper preset is
            // applied before SaveToDb, and the saved IdSql is used by tests to find the row.
            var Shipment = SubiektWrapper.GetShipmentForDocumentId(DocumentId, markAsNotNew: true);
            if (Shipper != null) Shipment.ApplyShipperPreset(Shipper);
            Shipment.SaveToDb();
            return Shipment;
        }

        static ShipperPreset NewShipper(string Name)
        {
            // The cost centre is "MPK-" plus the name's length, so "Magazyn centrum" (15
            // characters) gives "MPK-15".
            var Preset = new ShipperPreset() { Name = Name, CostsCenter = "MPK-" + Name.Length };
            Preset.Shipper.Address = new Address() { Name = "Firma", PostalCode = "00950", City = "Warszawa", Street = "Długa", HouseNumber = "5", Country = DRAVARIO_Enums.Country.PL };
            Preset.SaveToDb();
            return Preset;
        }

        /// <summary>
        /// Each call makes a shipper preset named with a new Guid, so every sent shipment has its
        /// own sender preset.
        /// </summary>
        static Shipment Sent(int DocumentId)
        {
            // As the shipment centre sends it, with a sender and its pickup date.
            var Shipment = InCentre(DocumentId, NewShipper("Nadawca " + Guid.NewGuid().ToString("N")));
            Shipment.ShipmentDate = DateTime.Today;
            // Sending happens before any main window is opened, so the shipment is already in the
            // sent list on first load.
            Shipment.SendToDravario();
            return Shipment;
        }

        [Fact]
        public void LogsOutAndLogsInAgain()
        {
            var Main = OpenMain();
            // Starts the background threads so that logging out can be shown to stop them.
            BackgroundThreads.RunAll();
            // Reads BackgroundThreads' private static thread fields by name. The references are
            // kept, so IsAlive can still be checked after the fields change.
            Func<string, Thread> Running = Name => (Thread)typeof(BackgroundThreads).GetField(Name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var Threads = new[] { Running("_NewDocumentWatchdogThread"), Running("_RefreshThread") };
            Assert.All(Threads, T => Assert.True(T.IsAlive));
            // Logging out disposes the window, clears AssistantManager.MainForm, stops both
            // threads and clears the default user id.
            Ui.Invoke(Main, "MainMenuStripDbLogoutToolStripMenuItem_Click");
            Assert.True(Main.IsDisposed);
            Assert.Null(AssistantManager.MainForm);
            Assert.All(Threads, T => Assert.False(T.IsAlive));
            Assert.Null(SettingsManager.ActualSettings.DefaultDravarioUserId);

            // The start steps of AssistantManager.Run again, from server selection to the main window.
            var Dialog = new SqlServerSelectForm();
            // Server, SQL login and database list are filled in as a user would fill them, then
            // ConnectButton is pressed.
            Ui.Drive<SqlServerSelectForm>(() => Dialog.ShowDialog(), w =>
            {
                Ui.Find<ComboBox>(w, "ServerComboBox").Text = "127.0.0.1," + Env.Sql.Port;
                Ui.Find<CheckBox>(w, "WindowsAuthCheckBox").Checked = false;
                Ui.Find<TextBox>(w, "LoginTextBox").Text = "sa";
                Ui.Find<TextBox>(w, "PasswordTextBox").Text = "GardeVo.1";
                Ui.Invoke(w, "DatabaseListButton_Click");
                Ui.Invoke(w, "ConnectButton_Click");
            });
            // The dialog reports a successful connection.
            Assert.True(Dialog.Result);
            // Repeats the start-up checks: a compatible database version, the database procedure
            // check, at least one user, and the registry no longer marking a first run.
            Assert.True(InstallationManager.CheckCompatibleSubiektDbVersion() && InstallationManager.DbCheckProcedure());
            Assert.NotEqual(0, DravarioUserManager.CountDravarioUsers());
            Assert.False(InstallationManager.IsFirstRunByRegistry);
            SettingsManager.Load();
            BackgroundThreads.RunAll();
            // StopAllWithWait runs in finally, so the restarted threads never outlive the test,
            // even when an assertion fails.
            try
            {
                DravarioUserManager.LoadAll();
                Main = OpenMain();
                // The default user id is filled again after logging back in.
                Assert.Equal(Env.User.Id, SettingsManager.ActualSettings.DefaultDravarioUserId);
                Assert.NotEmpty(Documents(Main));
            }
            finally { BackgroundThreads.StopAllWithWait(); }
        }

        [Fact]
        public void RefreshShowsChangesAndResetRestoresFilters()
        {
            var Main = OpenMain();
            // Saved after the window has loaded, so the centre only shows it after the refresh
            // button.
            var Shipment = InCentre(2);
            Assert.DoesNotContain(Shipment.IdSql, Centre(Main));
            Ui.Invoke(Main, "RefreshGridsButton_Click");
            Assert.Contains(Shipment.IdSql, Centre(Main));

            var Service = Ui.Find<ComboBox>(Main, "ShipmentDgvFilterServiceTypeComboBox");
            var From = Ui.Find<DateTimePicker>(Main, "SubiektDocumentsDgvFilterCreatedFromDateTimePicker");
            var Types = Ui.Find<CheckedComboBox>(Main, "SubiektDocumentsDgvFilterDocTypesCheckedComboBox");
            // Baseline counts, taken before any filter changes.
            int Checked = Types.CheckedItems.Count, Count = Documents(Main).Count;
            // Filters apply as soon as they change, and together they shorten the document list.
            Service.SelectedIndex = 1;
            From.Value = DateTime.Today;
            Types.SetItemChecked(0, false);
            Assert.True(Documents(Main).Count < Count);
            // Reset puts the service filter back on its first entry, the created-from date back to
            // 14 days ago and the document types back as they were, which restores the full list.
            Ui.Invoke(Main, "ResetFiltersButton_Click");
            Assert.Equal(0, Service.SelectedIndex);
            Assert.Equal(DateTime.Today.AddDays(-14), From.Value);
            Assert.Equal(Checked, Types.CheckedItems.Count);
            Assert.Equal(Count, Documents(Main).Count);
        }

        [Fact]
        public void ImportsSelectedDocumentsIntoTheCentre()
        {
            var Main = OpenMain();
            // Documents 5 and 6 are selected while both are still listed.
            Select<SubiektDocumentInfo>(Main, "SubiektDocumentsDataGridView", d => d.Id == 5 || d.Id == 6);
            // The symbol is read now, because the warning names the document by it.
            string Stale = Rows<SubiektDocumentInfo>(Main, "SubiektDocumentsDataGridView").Single(d => d.Id == 6).Symbol;
            // Meanwhile another workstation gives document 6 a shipment.
            InCentre(6);
            // The import reports the conflict for document 6 in a single message box and still
            // imports document 5.
            var Shown = Click(Main, "MultiImportButton", "MultiImportButton_Click");
            Assert.Equal(new[] { "Napotkano następujące problemy:\n - " + Stale + ": Dla tego dokumentu została w międzyczasie zdefiniowana przesyłka!" }, Shown);
            var Imported = Rows<ShipmentInfo>(Main, "ShipmentCenterDataGridView").Where(s => s.Shipment.IdSubiektDocument == 5).ToList();
            Assert.Single(Imported);
            // An imported shipment is not marked as changed by hand.
            Assert.False(Imported[0].Shipment.ManuallyModified);
            // Neither document stays in the document list: 5 was imported, and 6 now has a
            // shipment.
            Assert.DoesNotContain(5, Documents(Main));
            Assert.DoesNotContain(6, Documents(Main));
        }

        [Fact]
        public void QuickSelectPicksRowsByStatus()
        {
            // Document 8 has no receiver: its shipment has an error; document 1's has none.
            int? Faulty = InCentre(8).IdSql, Good = InCentre(1).IdSql;
            var Main = OpenMain();
            var Combo = Ui.Find<ComboBox>(Main, "ShipmentCenterShipmentSelectComboBox");
            // Wszystkie / Bez błędów / Z błędami / Żaden; the combo goes blank again after each pick.
            var Expected = new[] { new[] { Faulty, Good }, new[] { Good }, new[] { Faulty }, new int?[0] };
            // Expected is indexed by the pick: 0 selects all, 1 those without errors, 2 those with
            // errors, 3 none. The picks come in the order 2, 1, 0, 3, and the selection is cut
            // down to these two ids so other rows in the centre do not matter.
            foreach (var Pick in new[] { 2, 1, 0, 3 })
            {
                Combo.SelectedIndex = Pick;
                Assert.Equal(-1, Combo.SelectedIndex);
                Assert.Equal(Expected[Pick], Rows<ShipmentInfo>(Main, "ShipmentCenterDataGridView", true).Select(s => s.Id).Where(Id => Id == Faulty || Id == Good).OrderBy(i => i));
            }
        }

        [Fact]
        public void AssignsUserAndPresetsToSelectedRows()
        {
            var Shipper = NewShipper("Magazyn centrum");
            // The weight of 3 is what the second round expects to see on the row.
            var Parcel = new ShipmentPreset() { Name = "Paczka centrum", ServiceType = DRAVARIO_Enums.ServiceType.AH, LabelType = DRAVARIO_Enums.LabelType.LP, DropOffType = DRAVARIO_Enums.DropOffType.REGULAR_PICKUP, Content = "Kubki" };
            Parcel.PackageInfo.Weight = 3;
            Parcel.SaveToDb();
            var First = InCentre(1);
            var Second = InCentre(2);
            // Document 1's shipment is marked as modified by hand; applying a shipper preset
            // clears the flag, as checked below.
            First.ManuallyModified = true;
            First.SaveToDb();
            var Main = OpenMain();
            // Selects the entry whose text matches. FindIndex gives -1 when no entry has that
            // text, which leaves the combo without a selection.
            Action<string, string> Choose = (Combo, Name) =>
            {
                var Box = Ui.Find<ComboBox>(Main, Combo);
                Box.SelectedIndex = Box.Items.Cast<object>().ToList().FindIndex(i => Text(i) == Name);
            };
            Func<int?, bool> Mine = Id => Id == First.IdSql || Id == Second.IdSql;

            // Only the shipper preset chosen: user and shipment preset stay as they were.
            Choose("ShipmentCenterShipperPresetSetComboBox", Shipper.Name);
            // Both shipments are selected for the first set.
            Select<ShipmentInfo>(Main, "ShipmentCenterDataGridView", s => Mine(s.Id));
            // Setting values shows no message box.
            Assert.Empty(Click(Main, "ShipmentCenterSetButton"));
            foreach (var Id in new[] { First.IdSql, Second.IdSql })
            {
                var Read = ShipmentManager.GetById(Id.Value);
                // The shipper preset is set, the shipment preset is still empty, the user is
                // unchanged, the hand-modified flag is cleared and the sender address comes from
                // the preset.
                Assert.Equal(Shipper.Id, Read.IdShipperPreset);
                Assert.Null(Read.IdShipmentPreset);
                Assert.Equal(Env.User.Id, Read.IdDravarioUser);
                Assert.False(Read.ManuallyModified);
                Assert.Equal("Firma", Read.Shipper.Address.Name);
            }

            // User and shipment preset chosen, shipper preset empty: the shipper stays.
            Choose("ShipmentCenterShipperPresetSetComboBox", "");
            Choose("ShipmentCenterDravarioUserSetComboBox", Env.User.Name);
            Choose("ShipmentCenterShipmentPresetSetComboBox", Parcel.Name);
            // This time only the second shipment is selected.
            Select<ShipmentInfo>(Main, "ShipmentCenterDataGridView", s => s.Id == Second.IdSql);
            Assert.Empty(Click(Main, "ShipmentCenterSetButton"));
            var Row = Rows<ShipmentInfo>(Main, "ShipmentCenterDataGridView").Single(s => s.Id == Second.IdSql);
            // The shipper preset from the first round is kept on the second shipment, and the
            // shipment preset's weight is applied to it.
            Assert.Equal(new[] { Shipper.Name, Parcel.Name }, new[] { Row.ShipperPresetName, Row.ShipmentPresetName });
            Assert.Equal(3, Row.Shipment.PackageInfo.Weight);
            // The first shipment was not selected this time, so it still has no shipment preset.
            Assert.Null(ShipmentManager.GetById(First.IdSql.Value).IdShipmentPreset);
        }

        [Fact]
        public void SendsSelectedRowsWithTheirPickupDateAndPrintsLabels()
        {
            // Good has a shipper preset and Bad has none, so sending Bad fails.
            var Good = InCentre(2, NewShipper("Nadawca centrum"));
            var Bad = InCentre(1);
            SettingsManager.ActualSettings.DefaultPdfPrintingMethod = Classes.Settings.PdfPrintingMethod.RAW;
            SettingsManager.ActualSettings.DefaultDocumentPrinterName = "centrum";
            var Main = OpenMain();
            // The pickup date set in the centre is written onto each sent shipment.
            var Pickup = DateTime.Today.AddDays(2);
            Ui.Find<DateTimePicker>(Main, "ShipmentCenterPickupDateTimePicker").Value = Pickup;

            // Nothing selected: nothing happens.
            Ui.Find<DataGridView>(Main, "ShipmentCenterDataGridView").ClearSelection();
            // With no row selected, the send shows nothing and sends nothing.
            Assert.Empty(Click(Main, "ShipmentCenterSendButton"));
            // With document sync on and an unsupported Subiekt version, "No" stops the send.
            SettingsManager.ActualSettings.SynchronizeSendedDocuments = true;
            InstallationManager.IsDbVersionIncompatibile = true;
            try
            {
                Select<ShipmentInfo>(Main, "ShipmentCenterDataGridView", s => s.Id == Good.IdSql || s.Id == Bad.IdSql);
                // Answering No to the single warning leaves both shipments unsent. The flags are
                // reset in finally so later tests do not inherit them.
                var Asked = Ui.Answering(DialogResult.No, () => Ui.Invoke(Main, "ShipmentCenterSendButton_Click"));
                Assert.StartsWith("UWAGA!", Assert.Single(Asked));
            }
            finally
            {
                SettingsManager.ActualSettings.SynchronizeSendedDocuments = false;
                InstallationManager.IsDbVersionIncompatibile = false;
            }
            // After answering No, the good shipment still has no id.
            Assert.Null(ShipmentManager.GetById(Good.IdSql.Value).DravarioShipmentId);

            // Every box is answered OK; the first box is the summary: 2 in total, 1 sent and 1
            // with an error.
            var Shown = Click(Main, "ShipmentCenterSendButton");
            Assert.Equal("Łącznie przesyłek: 2\n - pomyślnie zleconych: 1\n - z błędem: 1", Shown[0]);
            var Sent = ShipmentManager.GetById(Good.IdSql.Value);
            Assert.NotNull(Sent.DravarioShipmentId);
            // Only the date part is compared with the chosen pickup day.
            Assert.Equal(Pickup, Sent.ShipmentDate.Value.Date);
            Assert.Contains(Rows<ShipmentInfo>(Main, "ShipmentsDataGridView"), s => s.Id == Good.IdSql);
            // The label spooled for the printer "centrum" is the only file in that folder, and it
            // is a PDF.
            Assert.StartsWith("%PDF-", File.ReadAllText(Directory.GetFiles(Path.Combine(Spool, "centrum")).Single()));
            var Failed = Rows<ShipmentInfo>(Main, "ShipmentCenterDataGridView").Single(s => s.Id == Bad.IdSql);
            Assert.StartsWith("Błąd: ", Failed.Status);
            // The failed row is marked red until the next manual refresh.
            var Red = typeof(MainForm).GetField("_LastSendingShipmentIdsWithError", BindingFlags.NonPublic | BindingFlags.Instance);
            // The failed row's id is kept in the window's private list.
            Assert.Equal(new[] { Bad.IdSql.Value }, (List<int>)Red.GetValue(Main));
            Ui.Invoke(Main, "RefreshGridsButton_Click");
            // A manual refresh empties that list.
            Assert.Empty((List<int>)Red.GetValue(Main));
        }

        [Fact]
        public void RemovesSelectedRowsFromTheCentre()
        {
            var Shipment = InCentre(4);
            var Main = OpenMain();
            // A document whose shipment waits in the centre is left out of the document list.
            Assert.DoesNotContain(4, Documents(Main));
            Select<ShipmentInfo>(Main, "ShipmentCenterDataGridView", s => s.Id == Shipment.IdSql);
            // Deleting shows no message box.
            Assert.Empty(Click(Main, "ShipmentCenterDeleteFromListButton"));
            Assert.DoesNotContain(Shipment.IdSql, Centre(Main));
            // Deleting removes the shipment from the database, so GetById throws with its
            // not-found message.
            Assert.Equal("Tej przesyłki nie ma w bazie danych!", Assert.Throws<Exception>(() => ShipmentManager.GetById(Shipment.IdSql.Value)).Message);
            Assert.Contains(4, Documents(Main));
        }

        [Fact]
        public void EditFormOpensSettingsOnThePresetTabs()
        {
            var Tabs = new List<string>();
            var Added = new List<string>();
            // Each window handed to the callback is sorted. The settings window records its
            // selected tab, adds a shipper preset and cancels. The edit window opens settings from
            // both manage buttons, reads its shipper preset entries and closes. Any other window
            // is answered OK.
            Ui.Drive<Form>(() => AssistantManager.EditShipment(SubiektWrapper.GetShipmentForDocumentId(2, markAsNotNew: true)), w =>
            {
                if (w is SettingsManagerForm)
                {
                    Tabs.Add(Ui.Find<TabControl>(w, "SettingsManagerTabControl").SelectedTab.Name);
                    // A preset added meanwhile is offered by the edit form afterwards.
                    NewShipper("Z ustawień " + Tabs.Count);
                    Ui.Invoke(w, "CancelButton_Click");
                }
                else if (w is ShipmentEditFrom)
                {
                    Ui.Invoke(w, "ShipperPresetsManageButton_Click");
                    Ui.Invoke(w, "ShipmentPresetsManageButton_Click");
                    // Both presets added in the settings windows are offered afterwards.
                    Added.AddRange(Ui.Find<ComboBox>(w, "ShipperPresetCB").Items.Cast<object>().Select(Text));
                    w.Close();
                }
                else w.DialogResult = DialogResult.OK;
            });
            Assert.Equal(new[] { "ShipperPresetsTabPage", "ShipmentPresetsTabPage" }, Tabs);
            Assert.Contains("Z ustawień 1", Added);
            Assert.Contains("Z ustawień 2", Added);
        }

        [Fact]
        public void PreviewOpensSentShipmentReadOnly()
        {
            var Shipment = Sent(3);
            var Main = OpenMain();
            // The shipment sent before the window opened is selected in the sent grid.
            Select<ShipmentInfo>(Main, "ShipmentsDataGridView", s => s.Id == Shipment.IdSql);
            string Number = null;
            // The edit menu item on a sent shipment opens the edit window as a preview.
            Ui.Drive<ShipmentEditFrom>(() => Ui.Invoke(Main, "EditShipmentsEvent_ShipmentDataGridView_ToolStripMenuItem_Click"), w =>
            {
                Number = Ui.Find<TextBox>(w, "ShipmentInfoDravarioShipmentIdTextBox").Text;
                Assert.Contains(Shipment.DravarioShipmentId, Ui.Find<Control>(w, "ShipmentInfoTrackLinkTextBox").Text);
                // Every editing section and both Save and Send are disabled; the part name becomes
                // the assertion's message.
                foreach (var Part in new[] { "ReceiverGroupBox", "ShipmentGroupBox", "SpecialServicesGroupBox", "PaymentGroupBox", "SaveButton", "SendButton" })
                    Assert.False(Ui.Find<Control>(w, Part).Enabled, Part);
                // The preview shows no error panel.
                Assert.False(Ui.Find<Panel>(w, "ErrorPanel").Visible);
                w.Close();
            });
            // The id shown in the preview matches the stored shipment id.
            Assert.Equal(Shipment.DravarioShipmentId, Number);
        }

        [Fact]
        public void PrintsTheScannedWaybillOnTheSystemPrinter()
        {
            // The cups-pdf queue "PDF" writes each job as a PDF into ~/PDF.
            string Out = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // Files already in the folder are remembered, so only the new job is picked up.
            var Before = Directory.Exists(Out) ? Directory.GetFiles(Out) : new string[0];
            var Shipment = Sent(2);
            SettingsManager.ActualSettings.DefaultDocumentPrinterName = "PDF";
            var Main = OpenMain();
            Select<ShipmentInfo>(Main, "ShipmentsDataGridView", s => s.Id == Shipment.IdSql);
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Invoke(Main, "PrintShipmentScanStripMenuItem_Click")));
            // The printed file appears later, so the folder is polled every 200 ms for up to 30
            // seconds.
            var Watch = Stopwatch.StartNew();
            while (Watch.ElapsedMilliseconds < 30000 && (!Directory.Exists(Out) || Directory.GetFiles(Out).Length == Before.Length)) Thread.Sleep(200);
            // The new file is read and then deleted, so the folder holds no extra file afterwards.
            string Printed = Directory.GetFiles(Out).Except(Before).Single(), Pdf = File.ReadAllText(Printed);
            File.Delete(Printed);
            Assert.StartsWith("%PDF-", Pdf);
            // The PDF holds an image.
            Assert.Contains("/Subtype/Image", Pdf);
            // "[1-9]\d{2,}" matches three or more digits without a leading zero, so the width is
            // at least 100: 120 or 2480 match, 99 does not.
            Assert.Matches(@"/Width [1-9]\d{2,}", Pdf);
        }

        [Fact]
        public void SavedSettingsComeBackFromTheRegistryAndSetTheDocumentFilters()
        {
            var Main = OpenMain();
            // The loaded settings object is kept, then restored and saved in finally, which undoes
            // the registry changes.
            var Before = SettingsManager.ActualSettings;
            // The system's default printer name, which the dialog should pick when answered OK.
            string Default = new System.Drawing.Printing.PrinterSettings().PrinterName;
            try
            {
                var Shown = Ui.Drive<SettingsManagerForm>(() => Ui.Invoke(Main, "MainMenuStripSettingsToolStripMenuItem_Click"), W =>
                {
                    var Save = Ui.Find<Button>(W, "SaveButton");
                    // Save is enabled only after a change.
                    Assert.False(Save.Enabled);
                    var Types = Ui.Find<CheckedComboBox>(W, "CheckNewDocumentsForDocTypesCheckedComboBox");
                    // Only the type whose value is 16 is ticked.
                    for (int i = 0; i < Types.Items.Count; i++) Types.SetItemChecked(i, ((CCBoxItem)Types.Items[i]).Value == 16);
                    Ui.Find<ComboBox>(W, "CheckNewDocumentsForOwnerComboBox").SelectedValue = 3;
                    Ui.Find<ComboBox>(W, "PdfPrintingMethodComboBox").SelectedValue = Classes.Settings.PdfPrintingMethod.RAW;
                    Assert.True(Save.Enabled);
                    // The TALLADOR format needs the document sync.
                    var Tallador = Ui.Find<CheckBox>(W, "SynchronizeFormatTalladorCheckBox");
                    // Disabled until document sync is ticked.
                    Assert.False(Tallador.Enabled);
                    Ui.Find<CheckBox>(W, "SynchronizeSendedDocumentsCheckBox").Checked = true;
                    Assert.True(Tallador.Enabled);
                    // Unticking "zawsze pytaj" without a printer opens the printer dialog at once (answered OK: the system's default).
                    Ui.Find<CheckBox>(W, "DocumentDefaultPrinterAlwaysAskCheckBox").Checked = false;
                    // Answering OK leaves the system default printer shown.
                    Assert.Equal(Default, Ui.Find<Label>(W, "DocumentDefaultPrinterLabel").Text);
                    Ui.Invoke(W, "SaveButton_Click");
                    // Saving disables Save again until the next change.
                    Assert.False(Save.Enabled);
                    Ui.Invoke(W, "CancelButton_Click");
                });
                Assert.Single(Shown);
                // A new Settings object loaded from the registry shows what was saved.
                var Read = new Classes.Settings();
                Read.Load();
                Assert.Equal(new int?[] { 16 }, Read.CheckNewDocumentsTypeIds);
                Assert.Equal(3, Read.CheckNewDocumentsForOwnerId);
                Assert.Equal(Classes.Settings.PdfPrintingMethod.RAW, Read.DefaultPdfPrintingMethod);
                Assert.True(Read.SynchronizeSendedDocuments);
                Assert.Equal(Default, Read.DefaultDocumentPrinterName);
                // The main window's document filters follow the saved settings.
                Assert.Equal("Zamówienie klienta", Ui.Find<CheckedComboBox>(Main, "SubiektDocumentsDgvFilterDocTypesCheckedComboBox").Text);
                Assert.Equal(3, Ui.Find<ComboBox>(Main, "SubiektDocumentsDgvFilterOwnerComboBox").SelectedValue);
                Assert.Contains(9, Documents(Main));
                // Every listed document has type 16 and owner 3, so the saved filters were
                // applied.
                Assert.All(Rows<SubiektDocumentInfo>(Main, "SubiektDocumentsDataGridView"), d => Assert.Equal(new int?[] { 16, 3 }, new int?[] { d.Document.dok_Typ, d.Document.dok_PersonelId }));
            }
            finally
            {
                SettingsManager.ActualSettings = Before;
                Before.Save();
            }
        }
    }
}
