/*
 * Runs the main window the way the program does and checks its two background threads: a new
 * document shows a prompt that opens a shipment, and a shipment saved elsewhere reaches the grid
 * with no manual refresh. The constructor connects, builds and shows the form, loads the grids and
 * only then starts the threads, so they always find a live form. Dispose undoes this in reverse.
 * PumpUntil keeps the form's messages flowing while a test waits, and Field reads the private
 * state the checks depend on.
 */
using GardeVo.Classes;
using GardeVo.Forms;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GardeVo.Tests
{
    /// <summary>
    /// The watchdog and the refresher working beside an open main window.
    /// </summary>
    public class BackgroundThreadsTests : IClassFixture<Installed>, IDisposable
    {
        public BackgroundThreadsTests(Installed Env)
        {
            // The connection comes first because the form and the grid refresh both read from it.
            Env.Sql.Connect();
            AssistantManager.MainForm = new MainForm();
            AssistantManager.MainForm.Show();
            AssistantManager.RefreshGrids(false, true);
            BackgroundThreads.RunAll();
        }

        public void Dispose()
        {
            // The threads are stopped and waited for before the form closes, so no background work
            // is still running when the form goes away.
            BackgroundThreads.StopAllWithWait();
            if (AssistantManager.MainForm != null) AssistantManager.CloseMainForm();
        }

        /// <summary>
        /// Pumps window messages every 50 ms for at most 20 seconds. It returns Done() once more at
        /// the end, so a condition that turns true on the last pass still counts, and a timeout
        /// gives false rather than throwing.
        /// </summary>
        private static bool PumpUntil(Func<bool> Done)
        {
            var Watch = Stopwatch.StartNew();
            while (!Done() && Watch.ElapsedMilliseconds < 20000) { Application.DoEvents(); Thread.Sleep(50); }
            return Done();
        }

        private static T Field<T>(object Target, Type Type, string Name)
        {
            // Reads a private field, static when Target is null. If the name is not found,
            // GetField gives null and the call throws instead of returning a default.
            return (T)Type.GetField(Name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).GetValue(Target);
        }

        [Fact]
        public void NewDocumentBringsThePromptAndYesOpensItsShipment()
        {
            // The first look only remembers the newest document.
            PumpUntil(() => !Field<bool>(null, typeof(BackgroundThreads), "_RememberNextDocumentId"));
            // The row is inserted only after the first look has remembered the newest id, so the
            // watchdog treats document 100 as new.
            new System.Data.SqlClient.SqlCommand("INSERT INTO [dbo].[dok__Dokument] ([dok_Id], [dok_Typ], [dok_Nr], [dok_NrPelny], [dok_DataWyst], [dok_DataMag], [dok_PlatnikId], [dok_PlatnikAdreshId], [dok_OdbiorcaId], [dok_OdbiorcaAdreshId], [dok_PlatId], [dok_PersonelId], [dok_KatId], [dok_Waluta], [dok_WartBrutto], [dok_KwWartosc], [dok_KwDoZaplaty], [dok_Status]) " +
                "VALUES (100, 2, 100, 'FS 100/DEMO', GETDATE(), GETDATE(), 1, 102, 1, 102, 2, 1, 1, 'PLN', 10.00, 10.00, 0, 1)", SqlManager.GetConnection(true)).ExecuteNonQuery();

            string Question = null;
            bool Opened = false;
            // The handler sorts the windows: the shipment editor sets Opened once document 100 is
            // being edited, which ends the wait; any other window is taken as the question, and
            // its text is kept and answered Yes.
            Ui.Run(() => PumpUntil(() => Opened), Window =>
            {
                if (Window is ShipmentEditFrom)
                {
                    Opened = AssistantManager.EditedShipmentsDocumentIds.Contains(100);
                    Window.Close();
                }
                else
                {
                    Question = Ui.MessageText(Window);
                    Window.DialogResult = DialogResult.Yes;
                }
            });
            Assert.Contains("nowy dokument", Question);
            Assert.True(Opened);
        }

        [Fact]
        public void ShipmentSavedOnAnotherWorkstationShowsWithoutRefresh()
        {
            TabPage Centre = Field<TabPage>(AssistantManager.MainForm, typeof(MainForm), "ShipmentCenterTabPage");
            string Before = Centre.Text;
            DateTime? Seen = SettingsManager.LastDbContentChanged;
            // Another connection saves a shipment a second later (the change time is stored to the
            // second); this workstation has not seen that change.
            Thread.Sleep(1100);
            var Other = new Thread(() => SubiektWrapper.GetShipmentForDocumentId(2, markAsNotNew: true).SaveToDb());
            Other.Start();
            Other.Join();
            // Restoring the stamp read before the save means this process does not count the save
            // as one it has already seen, so the refresher must find it in the database.
            SettingsManager.LastDbContentChanged = Seen;
            // The tab text is passed as the failure message, so a timeout shows the caption
            // actually reached.
            Assert.True(PumpUntil(() => Centre.Text != Before), Centre.Text);
        }
    }
}
