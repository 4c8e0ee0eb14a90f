/*
 * Lets the user edit the application settings and manage three lists: DRAVARIO users, shipper
 * presets and shipment presets. The constructor fills the choice controls from SubiektWrapper,
 * rebuilds the two default-choice combo boxes, loads SettingsManager.ActualSettings through
 * FillFromSettings and binds the grids. After that it clears SaveButton so a freshly opened form
 * counts as unchanged. Each edit handler wired in the designer calls _EnableSaveButton, unless
 * _EnableSaveButtonLock is set while a combo box is rebuilt in code. SaveButton_Click turns the
 * controls back into a new Settings through GetAsSettings. The add, edit and delete handlers
 * change the lists through their managers, then rebuild the matching default combo box and the
 * grids.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

using GardeVo.Classes;
using GardeVo.Classes.Extensions;

using GardeVo.Forms.Extensions;

namespace GardeVo.Forms
{
    public partial class SettingsManagerForm : Form
    {
        #region Behaviour

        /// <summary>
        /// While true, _EnableSaveButton does nothing, so SelectedIndexChanged events raised while
        /// the two default-choice combo boxes are rebound in code do not mark the form as changed;
        /// only the two _Init methods set and clear it.
        /// </summary>
        private bool _EnableSaveButtonLock = false;

        public SettingsManagerForm()
        {
            InitializeComponent();

            // The columns come from the designer with DataPropertyName bindings; without this,
            // binding the info lists would add an extra column for each public property of the
            // bound objects.
            DravarioUsersDataGridView.AutoGenerateColumns = false;
            ShipmentPresetsDataGridView.AutoGenerateColumns = false;
            ShipperPresetsDataGridView.AutoGenerateColumns = false;

            // SelectedValue then yields the Key of the selected entry, which GetAsSettings casts
            // back to Settings.PdfPrintingMethod.
            PdfPrintingMethodComboBox.ValueMember = "Key";
            PdfPrintingMethodComboBox.DisplayMember = "Value";
            PdfPrintingMethodComboBox.DataSource = ExtendedEnums.ToList<Settings.PdfPrintingMethod>();

            cbCODData.MaxDropDownItems = 4;
            cbCODData.DisplayMember = "Name";
            cbCODData.ValueSeparator = ", ";

            // Items are added in the order GetPaymentTypes returns them, and FillFromSettings
            // checks them by index against a second call to the same method, so both calls must
            // return the same entries in the same order. Each CCBoxItem keeps the nullable id,
            // which GetAsSettings reads back through Value.
            foreach (KeyValuePair<int?, string> pair in SubiektWrapper.GetPaymentTypes())
            {
                cbCODData.Items.Add(new CCBoxItem(pair.Value, pair.Key));
            }

            CheckNewDocumentsForDocTypesCheckedComboBox.MaxDropDownItems = 4;
            CheckNewDocumentsForDocTypesCheckedComboBox.DisplayMember = "Name";
            CheckNewDocumentsForDocTypesCheckedComboBox.ValueSeparator = ", ";

            // Same index pairing as the payment types: FillFromSettings walks GetDocumentTypes
            // again and checks item i when entry i's key is in the setting list.
            foreach (KeyValuePair<int?, string> pair in SubiektWrapper.GetDocumentTypes())
            {
                CheckNewDocumentsForDocTypesCheckedComboBox.Items.Add(new CCBoxItem(pair.Value, pair.Key));
            }

            CheckNewDocumentsForCategoryCheckedComboBox.MaxDropDownItems = 10;
            CheckNewDocumentsForCategoryCheckedComboBox.DisplayMember = "Name";
            CheckNewDocumentsForCategoryCheckedComboBox.ValueSeparator = ", ";

            // Categories get a taller drop-down (10 items) than the other two checked lists (4),
            // but they are matched by index in the same way.
            foreach (KeyValuePair<int?, string> pair in SubiektWrapper.GetCategories())
            {
                CheckNewDocumentsForCategoryCheckedComboBox.Items.Add(new CCBoxItem(pair.Value, pair.Key));
            }

            // The leading null-key "<dowolny>" entry lets index 0 stand for any owner; choosing it
            // makes SelectedValue null, which GetAsSettings stores as a null
            // CheckNewDocumentsForOwnerId.
            ArrayList Users = new ArrayList();
            Users.Add(new KeyValuePair<int?, string>(null, "<dowolny>"));
            Users.AddRange(SubiektWrapper.GetUsers());

            CheckNewDocumentsForOwnerComboBox.ValueMember = "Key";
            CheckNewDocumentsForOwnerComboBox.DisplayMember = "Value";
            CheckNewDocumentsForOwnerComboBox.DataSource = Users;

            // Both combo boxes get their data sources here, before FillFromSettings assigns their
            // SelectedValue, because an assignment made before binding has no list to match
            // against.
            _InitDefaultDravarioUserComboBox();
            _InitDefaultShipperPresetComboBox();

            FillFromSettings(SettingsManager.ActualSettings);
            RefreshGrids();

            // FillFromSettings sets check boxes whose CheckedChanged handlers are not covered by
            // the lock and so enable SaveButton; resetting it last makes the form start with
            // nothing to save.
            SaveButton.Enabled = false;
        }

        /// <summary>
        /// Rebinds the default-user combo box to a fresh DravarioUserManager list after users
        /// change, keeps the earlier selection when it still matches, and otherwise falls back to
        /// the saved default. The combo box values are DravarioUser objects, not ids (GetAsSettings
        /// casts SelectedValue to DravarioUser).
        /// </summary>
        private void _InitDefaultDravarioUserComboBox()
        {
            _EnableSaveButtonLock = true;

            // Read before DataSource is replaced, because rebinding resets the selection; on the
            // constructor's first call there is no data source yet, so this is null.
            object OldValue = DefaultDravarioUserComboBox.SelectedValue;

            DefaultDravarioUserComboBox.ValueMember = "Key";
            DefaultDravarioUserComboBox.DisplayMember = "Value";
            DefaultDravarioUserComboBox.DataSource = DravarioUserManager.GetList();

            if (OldValue != null)
            {
                DefaultDravarioUserComboBox.SelectedValue = OldValue;
            }

            // When no item matches the old value, or there was none, SelectedValue reads null and
            // the saved default user is selected instead.
            if (DefaultDravarioUserComboBox.SelectedValue == null)
            {
                DefaultDravarioUserComboBox.SelectedValue = SettingsManager.ActualSettings.DefaultDravarioUser;
            }

            _EnableSaveButtonLock = false;
        }

        /// <summary>
        /// Same rebuild for shipper presets, but with a leading "&lt;brak&gt;" entry whose key is
        /// null, so having no default preset is a selectable choice.
        /// </summary>
        private void _InitDefaultShipperPresetComboBox()
        {
            _EnableSaveButtonLock = true;

            ArrayList PresetList = new ArrayList();
            PresetList.Add(new KeyValuePair<ShipperPreset, string>(null, "<brak>"));
            PresetList.AddRange(ShipperPresetManager.GetList());

            object OldValue = DefaultShipperPresetComboBox.SelectedValue;

            DefaultShipperPresetComboBox.ValueMember = "Key";
            DefaultShipperPresetComboBox.DisplayMember = "Value";
            DefaultShipperPresetComboBox.DataSource = PresetList;
            // Starts from a defined selection, the "<brak>" row, before the old value or saved
            // default is tried.
            DefaultShipperPresetComboBox.SelectedIndex = 0;

            if (OldValue != null)
            {
                DefaultShipperPresetComboBox.SelectedValue = OldValue;
            }

            // A null SelectedValue arises both when "<brak>" is selected and when nothing matched,
            // so the saved default is applied whenever one exists, and index 0 otherwise.
            if (DefaultShipperPresetComboBox.SelectedValue == null)
            {
                if (SettingsManager.ActualSettings.DefaultShipperPreset != null)
                {
                    DefaultShipperPresetComboBox.SelectedValue = SettingsManager.ActualSettings.DefaultShipperPreset;
                }
                else
                {
                    DefaultShipperPresetComboBox.SelectedIndex = 0;
                }
            }

            _EnableSaveButtonLock = false;
        }

        #endregion
        #region Settings

        /// <summary>
        /// Copies a Settings object into the controls. For the three checked lists it only ever
        /// checks items and never unchecks them, so items already checked stay checked. Example: if
        /// GetPaymentTypes returns ids [1, 2] and CheckCodData is [2], only item 1 of cbCODData is
        /// checked.
        /// </summary>
        public void FillFromSettings(Settings Settings)
        {
            // General
            PdfPrintingMethodComboBox.SelectedValue = Settings.DefaultPdfPrintingMethod;

            DocumentDefaultPrinterAlwaysAskCheckBox.Checked = Settings.AlwasAskAtDocumentPrinting;
            // A null printer name is shown as "<brak>", and GetAsSettings turns that text back
            // into null, so the label text doubles as the stored value.
            DocumentDefaultPrinterLabel.Text = Settings.DefaultDocumentPrinterName ?? "<brak>";

            ZebraDefaultPrinterAlwaysAskCheckBox.Checked = Settings.AlwasAskAtZebraPrinting;
            ZebraDefaultPrinterLabel.Text = Settings.DefaultZebraPrinterName ?? "<brak>";

            CheckNewDocumentsCheckBox.Checked = Settings.CheckNewDocuments;

            List<KeyValuePair<int?, string>> _PaymentTypes = SubiektWrapper.GetPaymentTypes();

            for (int i = 0; i < _PaymentTypes.Count; i++)
            {
                // Contains on a List<int?> also matches a null key against a null entry in the
                // setting list.
                if (Settings.CheckCodData.Contains(_PaymentTypes[i].Key))
                {
                    cbCODData.SetItemChecked(i, true);
                }
            }

            List<KeyValuePair<int?, string>> _DocumentTypes = SubiektWrapper.GetDocumentTypes();

            for (int i = 0; i < _DocumentTypes.Count; i++)
            {
                if (Settings.CheckNewDocumentsTypeIds.Contains(_DocumentTypes[i].Key))
                {
                    CheckNewDocumentsForDocTypesCheckedComboBox.SetItemChecked(i, true);
                }
            }

            List<KeyValuePair<int?, string>> _Categories = SubiektWrapper.GetCategories();

            for (int i = 0; i < _Categories.Count; i++)
            {
                if (Settings.CheckNewDocumentsFromCategoryIds.Contains(_Categories[i].Key))
                {
                    CheckNewDocumentsForCategoryCheckedComboBox.SetItemChecked(i, true);
                }
            }

            if (Settings.CheckNewDocumentsForOwnerId.HasValue)
            {
                // The combo box keys are int? values from SubiektWrapper.GetUsers, so the id
                // itself is the value to match.
                CheckNewDocumentsForOwnerComboBox.SelectedValue = Settings.CheckNewDocumentsForOwnerId;
            }
            else
            {
                CheckNewDocumentsForOwnerComboBox.SelectedIndex = 0;
            }

            if (Settings.DefaultDravarioUserId.HasValue)
            {
                // The test is on DefaultDravarioUserId, but the combo box holds DravarioUser
                // objects, so the user object is assigned rather than the id.
                DefaultDravarioUserComboBox.SelectedValue = Settings.DefaultDravarioUser;
            }
            else
            {
                DefaultDravarioUserComboBox.SelectedIndex = 0;
            }

            if (Settings.DefaultShipperPresetId.HasValue)
            {
                // Likewise the shipper combo box holds ShipperPreset objects, so the preset is
                // assigned, not DefaultShipperPresetId.
                DefaultShipperPresetComboBox.SelectedValue = Settings.DefaultShipperPreset;
            }
            else
            {
                DefaultShipperPresetComboBox.SelectedIndex = 0;
            }

            SubiektDectectDocumentContentCheckBox.Checked = Settings.DetectDocumentContent;
            SubiektImportCategoryNameAsMpkCheckBox.Checked = Settings.ImportCategoryNameAsMpk;
            SubiektAddDocumentSymbolToCommentCheckBox.Checked = Settings.AddDocumentSymbolToComment;
            SynchronizeSendedDocumentsCheckBox.Checked = Settings.SynchronizeSendedDocuments;
            SynchronizeFormatTalladorCheckBox.Checked = Settings.SynchronizeFormatTallador;

            DebugLogCheckBox.Checked = Settings.DebugLog;

            cbCOD.Checked = Settings.KredytKupiecki;
        }

        /// <summary>
        /// Builds a new Settings purely from the current control state; any Settings member not
        /// assigned below is not carried over from ActualSettings.
        /// </summary>
        public Settings GetAsSettings()
        {
            Settings Settings = new Settings();

            Settings.DefaultPdfPrintingMethod = (Settings.PdfPrintingMethod)PdfPrintingMethodComboBox.SelectedValue;
            // Trace: "always ask" checked gives null whatever the label shows; unchecked with
            // "<brak>" gives null; unchecked with a chosen printer gives the label text, e.g. the
            // selected printer's name.
            Settings.DefaultDocumentPrinterName = DocumentDefaultPrinterAlwaysAskCheckBox.Checked
                                                  ? null : DocumentDefaultPrinterLabel.Text == "<brak>"
                                                  ? null : DocumentDefaultPrinterLabel.Text;
            Settings.DefaultZebraPrinterName = ZebraDefaultPrinterAlwaysAskCheckBox.Checked
                                               ? null : ZebraDefaultPrinterLabel.Text == "<brak>"
                                               ? null : ZebraDefaultPrinterLabel.Text;

            Settings.CheckNewDocuments = CheckNewDocumentsCheckBox.Checked;

            // Fresh lists each time, filled in CheckedItems order from each CCBoxItem.Value; with
            // nothing checked the list is empty, not null.
            Settings.CheckCodData = new List<int?>();
            foreach (CCBoxItem item in cbCODData.CheckedItems)
            {
                Settings.CheckCodData.Add( item.Value );
            }

            Settings.CheckNewDocumentsTypeIds = new List<int?>();
            foreach (CCBoxItem item in CheckNewDocumentsForDocTypesCheckedComboBox.CheckedItems)
            {
                Settings.CheckNewDocumentsTypeIds.Add(item.Value);
            }

            Settings.CheckNewDocumentsFromCategoryIds = new List<int?>();
            foreach (CCBoxItem item in CheckNewDocumentsForCategoryCheckedComboBox.CheckedItems)
            {
                Settings.CheckNewDocumentsFromCategoryIds.Add(item.Value);
            }

            // "<dowolny>" has a null key, so choosing it stores no owner filter.
            Settings.CheckNewDocumentsForOwnerId = (int?)CheckNewDocumentsForOwnerComboBox.SelectedValue;

            // The selected value is a DravarioUser object, and only its Id is stored.
            Settings.DefaultDravarioUserId = ((DravarioUser)DefaultDravarioUserComboBox.SelectedValue).Id;
            // "<brak>" has a null key, so choosing it stores no default preset; otherwise the
            // preset object's Id is stored.
            Settings.DefaultShipperPresetId = DefaultShipperPresetComboBox.SelectedValue == null
                                              ? null
                                              : ((ShipperPreset)DefaultShipperPresetComboBox.SelectedValue).Id;

            Settings.DetectDocumentContent = SubiektDectectDocumentContentCheckBox.Checked;
            Settings.ImportCategoryNameAsMpk = SubiektImportCategoryNameAsMpkCheckBox.Checked;
            Settings.AddDocumentSymbolToComment = SubiektAddDocumentSymbolToCommentCheckBox.Checked;
            Settings.SynchronizeSendedDocuments = SynchronizeSendedDocumentsCheckBox.Checked;
            Settings.SynchronizeFormatTallador = SynchronizeFormatTalladorCheckBox.Checked;
            Settings.KredytKupiecki = cbCOD.Checked;

            Settings.DebugLog = DebugLogCheckBox.Checked;

            return Settings;
        }

        #endregion
        #region UserInterface

        /// <summary>
        /// For each of the three grids, it remembers the Id of the single selected row, rebinds the
        /// grid to a fresh info list from its manager, then reselects that Id and scrolls so the
        /// row shows two rows below the top. Example: row 5 gives first displayed row 3, row 1
        /// gives 0, row 0 stays 0. It then updates which buttons are enabled. With KeepSelection
        /// false the selection is dropped.
        /// </summary>
        public void RefreshGrids(bool KeepSelection = true)
        {
            int? Id = null;

            #region DravarioUsers

            Id = null;
            if (KeepSelection && DravarioUsersDataGridView.SelectedRows.Count == 1)
            {
                // Captured before rebinding, since assigning DataSource discards the current
                // selection.
                Id = ((DravarioUserInfo)DravarioUsersDataGridView.SelectedRows[0].DataBoundItem).Id;
            }

            DravarioUsersDataGridView.DataSource = DravarioUserManager.GetInfoList();

            if (KeepSelection && Id.HasValue)
            {
                foreach (DataGridViewRow row in DravarioUsersDataGridView.Rows)
                {
                    if (((DravarioUserInfo)row.DataBoundItem).Id == Id)
                    {
                        row.Selected = true;
                        int Row = row.Index;
                        if (Row > 1) { Row -= 2; } else if (Row == 1) { Row = 0; }
                        DravarioUsersDataGridView.FirstDisplayedScrollingRowIndex = Row;
                        break;
                    }
                }
            }

            // Delete is disabled while one user or fewer remains, matching the count check in
            // DravarioUsersDelete; Edit stays enabled here.
            bool Enabled = DravarioUserManager.CountDravarioUsers() > 1;
            DravarioUserDeleteButton.Enabled = Enabled;
            DravarioUserDeleteToolStripMenuItem.Enabled = Enabled;

            #endregion
            #region ShipperPresets

            Id = null;
            if (KeepSelection && ShipperPresetsDataGridView.SelectedRows.Count == 1)
            {
                Id = ((ShipperPresetInfo)ShipperPresetsDataGridView.SelectedRows[0].DataBoundItem).Id;
            }

            ShipperPresetsDataGridView.DataSource = ShipperPresetManager.GetInfoList();

            if (KeepSelection && Id.HasValue)
            {
                foreach (DataGridViewRow row in ShipperPresetsDataGridView.Rows)
                {
                    if (((ShipperPresetInfo)row.DataBoundItem).Id == Id)
                    {
                        row.Selected = true;
                        int Row = row.Index;
                        if (Row > 1) { Row -= 2; } else if (Row == 1) { Row = 0; }
                        ShipperPresetsDataGridView.FirstDisplayedScrollingRowIndex = Row;
                        break;
                    }
                }
            }

            // Unlike the users grid, Edit and Delete for shipper presets depend only on the grid
            // having rows.
            Enabled = ShipperPresetsDataGridView.Rows.Count > 0;
            ShipperPresetEditButton.Enabled = Enabled;
            ShipperPresetDeleteButton.Enabled = Enabled;

            #endregion
            #region ShipmentPresets

            Id = null;
            if (KeepSelection && ShipmentPresetsDataGridView.SelectedRows.Count == 1)
            {
                Id = ((ShipmentPresetInfo)ShipmentPresetsDataGridView.SelectedRows[0].DataBoundItem).Id;
            }

            ShipmentPresetsDataGridView.DataSource = ShipmentPresetManager.GetInfoList();

            if (KeepSelection && Id.HasValue)
            {
                foreach (DataGridViewRow row in ShipmentPresetsDataGridView.Rows)
                {
                    if (((ShipmentPresetInfo)row.DataBoundItem).Id == Id)
                    {
                        row.Selected = true;
                        int Row = row.Index;
                        if (Row > 1) { Row -= 2; }
                        else if (Row == 1) { Row = 0; }
                        ShipmentPresetsDataGridView.FirstDisplayedScrollingRowIndex = Row;
                        break;
                    }
                }
            }

            // Same row-count rule for shipment presets.
            Enabled = ShipmentPresetsDataGridView.Rows.Count > 0;
            ShipmentPresetEditButton.Enabled = Enabled;
            ShipmentPresetDeleteButton.Enabled = Enabled;

            #endregion
        }

        /// <summary>
        /// Single gate for marking the form changed; every change handler goes through it so the
        /// lock can silence programmatic updates.
        /// </summary>
        private void _EnableSaveButton()
        {
            if (!_EnableSaveButtonLock)
                SaveButton.Enabled = true;
        }

        // Events

        private void CheckNewDocumentsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _EnableSaveButton();
        }

        private void DocumentDefaultPrinterAlwaysAskCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            bool IsChecked = ((CheckBox)sender).Checked;
            DocumentDefaultPrinterLabel.Enabled = !IsChecked;
            DocumentDefaultPrinterSelectButton.Enabled = !IsChecked;
            // Unticking "always ask" with no printer chosen opens the printer dialog at once by
            // clicking the button that was just enabled. If the dialog returns null the label
            // stays "<brak>", which GetAsSettings saves as a null printer name.
            if(!IsChecked && DocumentDefaultPrinterLabel.Text == "<brak>")
            {
                DocumentDefaultPrinterSelectButton.PerformClick();
            }

            _EnableSaveButton();
        }

        private void ZebraDefaultPrinterAlwaysAskCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            bool IsChecked = ((CheckBox)sender).Checked;
            ZebraDefaultPrinterLabel.Enabled = !IsChecked;
            ZebraDefaultPrinterSelectButton.Enabled = !IsChecked;
            // Same flow for the Zebra label printer.
            if (!IsChecked && ZebraDefaultPrinterLabel.Text == "<brak>")
            {
                ZebraDefaultPrinterSelectButton.PerformClick();
            }

            _EnableSaveButton();
        }

        private void DocumentDefaultPrinterSelectButton_Click(object sender, EventArgs e)
        {
            // A null result from the dialog is shown as "<brak>"; any other string is shown and
            // later saved as the printer name.
            string Path = PrintManager.ShowPrinterSelectDialog();
            DocumentDefaultPrinterLabel.Text = Path == null ? "<brak>" : Path;

            _EnableSaveButton();
        }

        private void ZebraDefaultPrinterSelectButton_Click(object sender, EventArgs e)
        {
            string Path = PrintManager.ShowPrinterSelectDialog();
            ZebraDefaultPrinterLabel.Text = Path == null ? "<brak>" : Path;

            _EnableSaveButton();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // ActualSettings is replaced before Save runs, so if Save throws, the in-memory
            // settings already hold the new values while the error is shown.
            try
            {
                SettingsManager.ActualSettings = GetAsSettings();
                SettingsManager.Save();
                // Disabled only after a save that succeeded, so a failed one can be repeated.
                SaveButton.Enabled = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
            // Close alone only hides a form shown with ShowDialog; Dispose then releases it either
            // way.
            this.Dispose();
        }

        /// <summary>
        /// Loads the full preset by the selected info row's Id, edits it in a modal dialog, then
        /// rebuilds the default-preset combo box so renamed or changed presets show there. The
        /// finally block refreshes the grids even when loading or editing throws.
        /// </summary>
        private void ShipperPresetsEdit(object sender, EventArgs e)
        {
            if (ShipperPresetsDataGridView.SelectedRows.Count == 0)
                return;

            try
            {
                // Id is nullable on the info rows; .Value assumes every listed preset has an id.
                using (ShipperPresetEditFrom EditForm = new ShipperPresetEditFrom(ShipperPresetManager.GetById(((ShipperPresetInfo)ShipperPresetsDataGridView.SelectedRows[0].DataBoundItem).Id.Value)))
                    EditForm.ShowDialog();
                // Runs under _EnableSaveButtonLock, so rebuilding the combo box does not by itself
                // enable Save.
                _InitDefaultShipperPresetComboBox();
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                RefreshGrids();
            }
        }

        /// <summary>
        /// The parameterless editor creates a new preset; the combo box and grids are rebuilt
        /// afterwards so the new preset appears in both.
        /// </summary>
        private void ShipperPresetsAdd(object sender, EventArgs e)
        {
            try
            {
                using (ShipperPresetEditFrom EditForm = new ShipperPresetEditFrom())
                    EditForm.ShowDialog();
                _InitDefaultShipperPresetComboBox();
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                RefreshGrids();
            }
        }

        /// <summary>
        /// Asks for confirmation first; "No" leaves everything untouched. After deletion the combo
        /// box rebuild drops the deleted preset, and a selection that pointed at it falls back to
        /// the saved default or "&lt;brak&gt;".
        /// </summary>
        private void ShipperPresetsDelete(object sender, EventArgs e)
        {
            if (ShipperPresetsDataGridView.SelectedRows.Count == 0)
                return;

            if (DialogResult.No == MessageBox.Show(
                "Na pewno?",
                "Usunięcie predefinicji nadawcy",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            ))
                return;

            try
            {
                ShipperPresetManager.DeleteById(((ShipperPresetInfo)ShipperPresetsDataGridView.SelectedRows[0].DataBoundItem).Id.Value);
                _InitDefaultShipperPresetComboBox();
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                RefreshGrids();
            }
        }

        /// <summary>
        /// Shipment presets have no default-choice combo box, so only the grids are refreshed
        /// afterwards.
        /// </summary>
        private void ShipmentPresetsEdit(object sender, EventArgs e)
        {
            if (ShipmentPresetsDataGridView.SelectedRows.Count == 0)
                return;

            try
            {
                using (ShipmentPresetEditFrom EditForm = new ShipmentPresetEditFrom(ShipmentPresetManager.GetById(((ShipmentPresetInfo)ShipmentPresetsDataGridView.SelectedRows[0].DataBoundItem).Id.Value)))
                    EditForm.ShowDialog();
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                RefreshGrids();
            }
        }

        /// <summary>
        /// Same flow for a new shipment preset, with only the grids refreshed.
        /// </summary>
        private void ShipmentPresetsAdd(object sender, EventArgs e)
        {
            try
            {
                using (ShipmentPresetEditFrom EditForm = new ShipmentPresetEditFrom())
                    EditForm.ShowDialog();
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                RefreshGrids();
            }
        }

        /// <summary>
        /// Confirmation, then deletion by the selected row's Id; the grids refresh in finally
        /// whether or not DeleteById throws.
        /// </summary>
        private void ShipmentPresetsDelete(object sender, EventArgs e)
        {
            if (ShipmentPresetsDataGridView.SelectedRows.Count == 0)
                return;

            if (DialogResult.No == MessageBox.Show(
                "Na pewno?",
                "Usunięcie predefinicji przesyłki",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            ))
                return;

            try
            {
                ShipmentPresetManager.DeleteById(((ShipmentPresetInfo)ShipmentPresetsDataGridView.SelectedRows[0].DataBoundItem).Id.Value);
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                RefreshGrids();
            }
        }

        /// <summary>
        /// Same pattern as ShipperPresetsEdit: it edits the selected user in a modal dialog, then
        /// rebinds the default-user combo box and the grids.
        /// </summary>
        private void DravarioUsersEdit(object sender, EventArgs e)
        {
            if (DravarioUsersDataGridView.SelectedRows.Count == 0)
                return;

            try
            {
                using (DravarioUserEditForm EditForm = new DravarioUserEditForm(DravarioUserManager.GetById(((DravarioUserInfo)DravarioUsersDataGridView.SelectedRows[0].DataBoundItem).Id.Value)))
                    EditForm.ShowDialog();
                _InitDefaultDravarioUserComboBox();
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                RefreshGrids();
            }
        }

        /// <summary>
        /// The parameterless editor adds a user; the combo box and grids are then rebuilt so the
        /// new user can be chosen as default.
        /// </summary>
        private void DravarioUsersAdd(object sender, EventArgs e)
        {
            using (DravarioUserEditForm EditForm = new DravarioUserEditForm())
                EditForm.ShowDialog();
            _InitDefaultDravarioUserComboBox();
            RefreshGrids();
        }

        /// <summary>
        /// Guarded twice against removing the last user: RefreshGrids disables the button and the
        /// menu item, and the count check below throws, which the catch reports through
        /// ErrorHandler.
        /// </summary>
        private void DravarioUsersDelete(object sender, EventArgs e)
        {
            if (DravarioUsersDataGridView.SelectedRows.Count == 0)
                return;

            if (DialogResult.No == MessageBox.Show(
                "Czy na pewno chcesz skasować użytkownika DRAVARIO wraz ze wszystkimi zależnościami?",
                "Usunięcie użytkownika DRAVARIO",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            ))
                return;

            try
            {
                if (DravarioUserManager.CountDravarioUsers() < 2) { throw new Exception("Nie można skasować wszystkich użytkowników DRAVARIO!"); }

                DravarioUserManager.DeleteById(((DravarioUserInfo)DravarioUsersDataGridView.SelectedRows[0].DataBoundItem).Id.Value);
                _InitDefaultDravarioUserComboBox();
                // After a deletion the grids kept by AssistantManager are refreshed as well as
                // this form's.
                AssistantManager.RefreshGrids();
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                RefreshGrids();
            }
        }

        #endregion
        #region Settings

        /// <summary>
        /// The argument is a tab page name, for example "DravarioUsersTabPage".
        /// </summary>
        public void SelectTab(string TabName)
        {
            // TabControl.SelectTab with a string matches the TabPage's Name, not its caption text.
            SettingsManagerTabControl.SelectTab(TabName);
        }

        /// <summary>
        /// Shared handler wired in the designer to most check boxes and plain combo boxes on the
        /// general tab.
        /// </summary>
        private void SettingOptionChangedEvent(object sender, EventArgs e)
        {
            _EnableSaveButton();
        }

        private void DravarioUsersDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Index -1 is the column header row, which gets no menu.
            if (e.RowIndex == -1) { return; }

            // Selecting the right-clicked row makes the menu's Edit and Delete items, which read
            // SelectedRows[0], act on that row.
            e.ContextMenuStrip = DravarioUsersDataGridContextMenuStrip;
            ((DataGridView)sender).Rows[e.RowIndex].Selected = true;
        }

        private void ShipperPresetsDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex == -1) { return; }

            e.ContextMenuStrip = ShipperPresetsDataGridContextMenuStrip;
            ((DataGridView)sender).Rows[e.RowIndex].Selected = true;
        }

        private void ShipmentPresetsDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex == -1) { return; }

            e.ContextMenuStrip = ShipmentPresetsDataGridContextMenuStrip;
            ((DataGridView)sender).Rows[e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Makes binding errors in the grid throw instead of being handled by the grid's default
        /// error dialog.
        /// </summary>
        private void DravarioUsersDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = true;
        }

        private void ShipperPresetsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = true;
        }

        private void ShipmentPresetsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = true;
        }

        private void CheckedComboBoxEnableSaveButton_DropDownClosed(object sender, EventArgs e)
        {
            // Checked-combo changes are only counted when the drop-down closes, and only if the
            // control's ValueChanged is true, so opening and closing without changes keeps Save
            // disabled.
            if (((GardeVo.Forms.Extensions.CheckedComboBox)sender).ValueChanged)
            {
                _EnableSaveButton();
            }
        }

        #endregion

        private void SynchronizeSendedDocumentsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The TALLADOR format option depends on this checkbox.
            bool Checked = ((CheckBox)sender).Checked;
            this.SynchronizeFormatTalladorLabel.Enabled = Checked;
            // &= clears the TALLADOR option when synchronization is turned off and leaves it as it
            // was when turned on: true &= false gives false, true &= true stays true.
            this.SynchronizeFormatTalladorCheckBox.Checked &= Checked;
            this.SynchronizeFormatTalladorCheckBox.Enabled = Checked;
            _EnableSaveButton();
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }
    }
}
