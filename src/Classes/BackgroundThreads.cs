using System;
using System.Threading;
using System.Windows.Forms;

namespace GardeVo.Classes
{
    /// <summary>
    /// Threads that work beside the main window: the new-document watchdog and the refresher that
    /// follows changes made on other workstations. SqlManager keeps one connection per thread, so
    /// each thread queries on its own connection; the main window is only touched on its own thread.
    /// </summary>
    static class BackgroundThreads
    {
        public static bool FreezeNewDocumentWatchdogThread = false;

        private const int _Interval = 2000;
        private static ManualResetEvent _StopEvent = new ManualResetEvent(false);
        private static Thread _NewDocumentWatchdogThread;
        private static Thread _RefreshThread;
        private static int? _LastDocumentId = null;
        private static bool _RememberNextDocumentId = true;

        public static void RunAll()
        {
            _StopEvent.Reset();
            _NewDocumentWatchdogThread = new Thread(_NewDocumentWatchdog) { IsBackground = true };
            _NewDocumentWatchdogThread.Start();
            _RefreshThread = new Thread(_Refresh) { IsBackground = true };
            _RefreshThread.Start();
        }

        public static void StopAllWithWait()
        {
            _StopEvent.Set();
            if (_NewDocumentWatchdogThread != null) _NewDocumentWatchdogThread.Join();
            if (_RefreshThread != null) _RefreshThread.Join();
            _NewDocumentWatchdogThread = _RefreshThread = null;
        }

        /// <summary>
        /// The next look only remembers the newest document, so documents that are already there
        /// bring no question.
        /// </summary>
        public static void ResetLastDocumentId()
        {
            _RememberNextDocumentId = true;
        }

        private static void _NewDocumentWatchdog()
        {
            while (!_StopEvent.WaitOne(_Interval))
            {
                Settings Settings = SettingsManager.ActualSettings;
                if (!Settings.CheckNewDocuments || FreezeNewDocumentWatchdogThread) continue;
                try
                {
                    bool Remember = _RememberNextDocumentId;
                    _RememberNextDocumentId = false;
                    int? DocumentId = SubiektWrapper.GetMostRecentDocumentId(Settings.CheckNewDocumentsTypeIds, Settings.CheckNewDocumentsFromCategoryIds, Settings.CheckNewDocumentsForOwnerId);
                    if (!DocumentId.HasValue || (!Remember && _LastDocumentId.HasValue && DocumentId <= _LastDocumentId)) continue;
                    _LastDocumentId = DocumentId;
                    if (!Remember) _InvokeOnMainForm(() => _AskForShipment(DocumentId.Value));
                }
                catch (Exception)
                {
                    // A failed look is repeated at the next interval.
                }
            }
        }

        private static void _AskForShipment(int DocumentId)
        {
            if (AssistantManager.EditedShipmentsDocumentIds.Contains(DocumentId)) return;
            if (MessageBox.Show(AssistantManager.MainForm, "W Subiekt GT pojawił się nowy dokument. Czy chcesz utworzyć dla niego przesyłkę?", Properties.Settings.Default.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    AssistantManager.EditShipment(SubiektWrapper.GetShipmentForDocumentId(DocumentId, markAsNotNew: true));
                }
                catch (Exception ex)
                {
                    ErrorHandler.ShowError(ex);
                }
            }
        }

        private static void _Refresh()
        {
            while (!_StopEvent.WaitOne(_Interval))
            {
                try
                {
                    bool Changed = SettingsManager.CheckDbContentChanged();
                    // The caches are plain lists that the main window reads, so they reload on its thread.
                    _InvokeOnMainForm(() =>
                    {
                        DravarioUserManager.LoadAll();
                        ShipperPresetManager.LoadAll();
                        ShipmentPresetManager.LoadAll();
                        AssistantManager.RefreshGrids(true, false);
                        if (Changed) AssistantManager.ReloadDbDependedComboBoxes();
                    });
                }
                catch (Exception)
                {
                    // A failed refresh is repeated at the next interval.
                }
            }
        }

        /// <summary>
        /// BeginInvoke, so a thread never waits for the main window while StopAllWithWait waits
        /// for the thread; before the main window exists nothing is done.
        /// </summary>
        private static void _InvokeOnMainForm(Action Action)
        {
            Form MainForm = AssistantManager.MainForm;
            if (MainForm == null || MainForm.IsDisposed || !MainForm.IsHandleCreated) return;
            MainForm.BeginInvoke(Action);
        }
    }
}
