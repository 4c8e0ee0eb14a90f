/*
 * Drives the application's lifetime: startup checks, choosing and validating the SQL server,
 * making sure a user exists, loading settings, starting background threads and showing the main
 * form. That sequence repeats whenever LogoutDb requests it. It also hands out data contexts and
 * refreshes the main form's grids when stored change times move forward. It keeps two editors from
 * opening for one document and limits the program to one instance through a named event handle.
 * State lives in static fields shared by all callers.
 */
using GardeVo.Databases;
using GardeVo.Forms;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace GardeVo.Classes
{
    class AssistantManager
    {
        public static MainForm MainForm;

        /// <summary>
        /// Each call builds a new data context over the connection SqlManager returns; callers wrap
        /// it in using so it is disposed.
        /// </summary>
        public static AssistantDbDataContext GetDb(bool NewConnection = false)
        {
            return new AssistantDbDataContext(SqlManager.GetConnection(NewConnection, true));
        }

        /// <summary>
        /// Last change times seen by RefreshGrids. Null means none seen yet, so the next non-null
        /// time triggers a refresh.
        /// </summary>
        private static DateTime? _LastDbChange = null;
        private static DateTime? _LastSubiektDocumentChange = null;
        /// <summary>
        /// Subiekt document ids whose shipment editor is currently open.
        /// </summary>
        public static List<int> EditedShipmentsDocumentIds = new List<int>();

        public static void Run()
        {
            InstallationManager.CheckOnlineNotices();

            if (!InstallationManager.RegistryCheckProcedure())
            {
                Exit(); return;
            }

            while (_MainLoopContiniueFlag)
            {
                // Cleared at the start of each pass, so closing the main form ends the program
                // unless LogoutDb has set the flag again to return to server selection.
                _MainLoopContiniueFlag = false;

                do
                {
                    SqlServerSelectForm Form = new SqlServerSelectForm();
                    Form.ShowDialog();
                    // Cancelling server selection ends the process; otherwise the dialog repeats
                    // until both the database version check and the database check pass.
                    if (!Form.Result)
                    {
                        Exit();
                    }
                }
                while (!InstallationManager.CheckCompatibleSubiektDbVersion() || !InstallationManager.DbCheckProcedure());

                // At least one DRAVARIO user must exist before the main form opens; cancelling the
                // editor ends the process.
                if (DravarioUserManager.CountDravarioUsers() == 0)
                {
                    DravarioUserEditForm Form = new DravarioUserEditForm();
                    Form.ShowDialog();
                    if (!Form.Result)
                    {
                        Exit();
                    }
                }

                if (InstallationManager.IsFirstRunByRegistry)
                {
                    SettingsManager.FirstInit();
                }
                else
                {
                    SettingsManager.Load();
                }

                BackgroundThreads.RunAll();
                DravarioUserManager.LoadAll();

                MainForm = new MainForm();
                RefreshGrids(false, true);
                Application.DoEvents();
                // Blocks until the main form closes, either by the user or by LogoutDb through
                // CloseMainForm.
                MainForm.ShowDialog();
            }

            Exit();
        }

        /// <summary>
        /// Force, or a newer settings-side change time, refreshes all three grids and records both
        /// times. Otherwise only the dok__Dokument time is checked, and only the Subiekt documents
        /// grid is refreshed when it moved forward. For example, cached 10:00 and table 10:05
        /// refreshes that grid, while an equal time refreshes nothing.
        /// </summary>
        public static void RefreshGrids(bool KeepSelection = true, bool Force = false)
        {
            if (MainForm == null || MainForm.IsDisposed)
            {
                return;
            }

            DateTime? LastDbChange;

            LastDbChange = SettingsManager.LastDbContentChanged;

            if (Force || (LastDbChange.HasValue && (!_LastDbChange.HasValue || LastDbChange > _LastDbChange)))
            {
                _LastDbChange = LastDbChange;
                _LastSubiektDocumentChange = SqlManager.CheckTableLastModificationTime("dok__Dokument");

                MainForm.RefreshShipmentsGrid(KeepSelection);
                MainForm.RefreshSubiektDocumentsGrid(KeepSelection);
                MainForm.RefreshShipmentCenterGrid(KeepSelection);
            }
            else
            {
                DateTime? LastSubiektDocumentChange;

                LastSubiektDocumentChange = SqlManager.CheckTableLastModificationTime("dok__Dokument");
                // With no table time there is nothing to compare, so the grids are left alone.
                if(LastSubiektDocumentChange == null)
                {
                    return;
                }

                if (!_LastSubiektDocumentChange.HasValue || (LastSubiektDocumentChange > _LastSubiektDocumentChange))
                {
                    _LastSubiektDocumentChange = LastSubiektDocumentChange;
                    MainForm.RefreshSubiektDocumentsGrid(KeepSelection);
                }
            }
        }

        public static void ReloadDbDependedComboBoxes()
        {
            if (MainForm == null || MainForm.IsDisposed || !MainForm.IsHandleCreated)
            {
                return;
            }
            MainForm.ReloadDbDependedComboBoxes();
        }

        public static void EditShipment(Shipment Shipment, bool ShowImportErrorMessage = true)
        {
            ShipmentManager.CheckShipmentChangedInDb(Shipment);

            if (Shipment.IdSubiektDocument.HasValue)
            {
                // A second request for a document whose editor is already open returns without
                // showing anything; shipments without a document id are never blocked.
                if (EditedShipmentsDocumentIds.Contains(Shipment.IdSubiektDocument.Value))
                {
                    return;
                }
                EditedShipmentsDocumentIds.Add(Shipment.IdSubiektDocument.Value);
            }

            try
            {
                ShipmentEditFrom EditForm = new ShipmentEditFrom(Shipment, ShowImportErrorMessage);
                EditForm.BringToFront();
                EditForm.ShowDialog(MainForm);
            }
            finally
            {
                // Also when the dialog throws, so the document can be edited again.
                if (Shipment.IdSubiektDocument.HasValue)
                {
                    EditedShipmentsDocumentIds.Remove(Shipment.IdSubiektDocument.Value);
                }
            }
            RefreshGrids(true, true);
        }

        /// <summary>
        /// Nulling the field makes RefreshGrids and ReloadDbDependedComboBoxes return early
        /// afterwards.
        /// </summary>
        public static void CloseMainForm()
        {
            MainForm.Close();
            MainForm.Dispose();
            MainForm = null;
        }
        public static void Exit()
        {
            Environment.Exit(0);
        }

        private static bool _MainLoopContiniueFlag = true;
        /// <summary>
        /// Stops background threads with a wait, clears cached change times and settings, sets the
        /// loop flag and resets connections, then closes the main form. Closing ends ShowDialog in
        /// Run, whose loop then starts over at server selection.
        /// </summary>
        public static void LogoutDb()
        {
            BackgroundThreads.StopAllWithWait();
            BackgroundThreads.ResetLastDocumentId();
            BackgroundThreads.FreezeNewDocumentWatchdogThread = false;
            DravarioUserManager.ResetLastModificationTimes();
            ShipperPresetManager.ResetLastModificationTimes();
            ShipmentPresetManager.ResetLastModificationTimes();
            SettingsManager.ResetLastModificationTimes();

            SettingsManager.ActualSettings = new Settings();
            ResetLastModificationTimes();
            InstallationManager.IsDbVersionIncompatibile = false;
            InstallationManager.IsFirstRunByRegistry = false;
            _MainLoopContiniueFlag = true;
            SqlManager.ResetConnections();
            CloseMainForm();
        }

        public static string GetAppGuid()
        {
            // Reads the GuidAttribute of the assembly holding Program; an assembly without one
            // makes the [0] index throw.
            return ((System.Runtime.InteropServices.GuidAttribute)typeof(Program).Assembly.GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), true)[0]).Value;
        }

        private static EventWaitHandle _RunMutex;

        public static bool CanAppRun()
        {
            Boolean instanceExists;
            // The handle is kept in a static field, never disposed, so it lives for the whole
            // process. The returned flag is true only when this call created it, so a second
            // instance gets false.
            _RunMutex = new EventWaitHandle(false, EventResetMode.ManualReset, string.Format("{0}#run", GetAppGuid()), out instanceExists);
            return instanceExists;
        }

        public static void ResetLastModificationTimes()
        {
            _LastDbChange = null;
            _LastSubiektDocumentChange = null;
        }
    }
}
