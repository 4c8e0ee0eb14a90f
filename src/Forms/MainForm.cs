/*
 * Main window: one tab holds a shipment-center list loaded with the "shipment_center" filter, the
 * other holds shipments loaded with "sended" set, beside documents read through SubiektWrapper;
 * user actions become calls on the manager and wrapper classes. Filter controls feed
 * GetShipmentsFilters and GetSubiektDocumentsFilters, whose dictionaries the Refresh*Grid methods
 * pass to the data layer before rebinding each grid and restoring its selection. The shared
 * _RefreshGridLock flag suppresses those refreshes while many controls or rows change at once;
 * bulk actions set it, run their loop, clear it and then call AssistantManager.RefreshGrids once.
 * Per-row failures are gathered in a reference-to-message dictionary and shown together after the
 * loop.
 */
using GardeVo.Classes;
using GardeVo.Classes.Extensions;
using GardeVo.Enums;
using GardeVo.Forms.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GardeVo.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Choices of the "Wybierz" combo on the shipment-center tab.
        /// ShipmentCenterShipmentSelectComboBox_SelectedIndexChanged maps each value to a row
        /// selection, and NONE only clears the selection.
        /// </summary>
        private enum SelectMode
        {
            [Description("Wszystkie")]
            ALL,
            [Description("Bez błędów")]
            WITHOUT_ERROR,
            [Description("Z błędami")]
            WITH_ERROR,
            [Description("Żaden")]
            NONE
        }

        /// <summary>
        /// While true, RefreshShipmentsGrid, RefreshSubiektDocumentsGrid and
        /// RefreshShipmentCenterGrid return at once, and the filter and select handlers ignore
        /// their events. Code that changes several controls or saves several rows sets it first and
        /// clears it in a finally block, so the grids are rebuilt once at the end instead of after
        /// every single change.
        /// </summary>
        private bool _RefreshGridLock = false;
        /// <summary>
        /// While true, changing the DRAVARIO user combo does not reload the shipment-preset combo. It is
        /// set while that combo's DataSource is being replaced.
        /// </summary>
        private bool _ShipmentPresetComboBoxLock = false;
        /// <summary>
        /// Tab captions; {0} becomes the row count of the grid on that tab after each refresh, so
        /// 12 rows give "Centrum wysyłkowe (12)".
        /// </summary>
        private static string _S_ShipmentAndDocumentsTabNameTemplate = "Zamówienia i dokumenty ({0})",
            _S_ShipmentCenterTabNameTemplate = "Centrum wysyłkowe ({0})";

        /// <summary>
        /// IdSql values of the shipments whose send or label print failed in the latest send run.
        /// ShipmentCenterDataGridView_CellFormatting paints those rows red while they still have an
        /// error; the refresh button and the next send each start a new empty list.
        /// </summary>
        private List<int> _LastSendingShipmentIdsWithError = new List<int>();

        public MainForm()
        {
            // Must run first: it creates every control used below and wires the event handlers,
            // which is why the lock set further down is needed to keep those handlers quiet during
            // setup.
            this.InitializeComponent();

            this.DbIncompatibileWarning.Visible = InstallationManager.IsDbVersionIncompatibile;

            // Columns are declared in the designer and bound by DataPropertyName; with auto
            // generation on, binding a list would add an extra column for every public property of
            // the bound items.
            this.ShipmentsDataGridView.AutoGenerateColumns = false;
            this.SubiektDocumentsDataGridView.AutoGenerateColumns = false;
            this.ShipmentCenterDataGridView.AutoGenerateColumns = false;

            //posta filter
            this._RefreshGridLock = true;
            // The lock set just above keeps the SelectedIndexChanged raised by assigning
            // DataSource from reaching FilterChanged and loading the grids before all filters
            // exist. ValueMember and DisplayMember are set before DataSource, so the combo reads
            // Key as the value and Value as the shown text from the first bind.
            System.Collections.IList serviceTypes = Classes.Extensions.ExtendedEnums.ToListWithFirstEmptyOrCustom<Enums.DRAVARIO_Enums.ServiceType>("<dowolna>");
            this.ShipmentDgvFilterServiceTypeComboBox.ValueMember = "Key";
            this.ShipmentDgvFilterServiceTypeComboBox.DisplayMember = "Value";
            this.ShipmentDgvFilterServiceTypeComboBox.DataSource = serviceTypes;

            //center combo box
            this.ShipmentCenterShipmentSelectComboBox.ValueMember = "Key";
            this.ShipmentCenterShipmentSelectComboBox.DisplayMember = "Value";
            this.ShipmentCenterShipmentSelectComboBox.DataSource = Classes.Extensions.ExtendedEnums.ToList<SelectMode>();
            // No entry starts selected; the selection handler treats a null SelectedValue as
            // nothing to do, because the combo works as a one-shot action menu.
            this.ShipmentCenterShipmentSelectComboBox.SelectedIndex = -1;

            // Fills the combos whose contents come from the database while the lock is still held.
            this.ReloadDbDependedComboBoxes();
            this._RefreshGridLock = false;

            // ResetFilters takes and releases the lock itself. It also runs
            // RefreshDatesInDateTimePickers, which sets the pickup picker's range to today through
            // seven days ahead, so the start of tomorrow assigned next lies inside that range.
            this.ResetFilters();
            this.ShipmentCenterPickupDateTimePicker.Value = DateTime.Now.AddDays(1).StartOfDay();

            this.TopLevel = true;
        }

        /// <summary>
        /// Puts every filter back to its default: the document filters from settings, date ranges
        /// covering the last 14 days up to today, and "any" for service type and DRAVARIO user. It does
        /// not refresh the grids; callers do that.
        /// </summary>
        public void ResetFilters()
        {
            // Every assignment below would otherwise raise a filter event and reload both grids;
            // holding the lock leaves a single reload to the caller.
            this._RefreshGridLock = true;

            // The combos are rebuilt before SetSubiektDocumentsFilters because that method checks
            // items by position in the freshly loaded lists of document types and categories.
            this.ReloadDbDependedComboBoxes();
            this.SetSubiektDocumentsFilters();

            // Example: at 20 March 10:00 both "from" pickers become 6 March 00:00. Index 0 picks
            // the first entry of each filter combo.
            this.ShipmentDgvFilterCreatedFromDateTimePicker.Value = DateTime.Now.AddDays(-14).StartOfDay();
            this.ShipmentDgvFilterServiceTypeComboBox.SelectedIndex = 0;
            this.ShipmentDgvFilterDravarioUserComboBox.SelectedIndex = 0;
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.Value = DateTime.Now.AddDays(-14).StartOfDay();

            // With Force and SetToday both true, both "to" pickers move to the end of today
            // whatever their current value is.
            this.RefreshDatesInDateTimePickers(true, true);

            this._RefreshGridLock = false;
        }
        /// <summary>
        /// Keeps the date pickers' limits in step with the clock, which matters when the window
        /// stays open past midnight. The filter pickers are touched only when Force is set or a
        /// "to" picker's MaxDate is already in the past. A "to" value on the old maximum day, or
        /// any value when SetToday is set, follows to the end of today; other values stay. Example:
        /// MaxDate at the end of 10 March, value 10 March, now 11 March 08:00: the value becomes
        /// the end of 11 March, while a value of 5 March would stay.
        /// </summary>
        public void RefreshDatesInDateTimePickers(bool Force = false, bool SetToday = false)
        {
            if (Force || this.ShipmentDgvFilterCreatedToDateTimePicker.MaxDate < DateTime.Now || this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.MaxDate < DateTime.Now)
            {
                // MaxDate is raised before Value is assigned, because DateTimePicker rejects a
                // Value later than its MaxDate with an exception.
                if (SetToday || this.ShipmentDgvFilterCreatedToDateTimePicker.Value.EndOfDay() == this.ShipmentDgvFilterCreatedToDateTimePicker.MaxDate.EndOfDay())
                {
                    //DateTimePicker.Value == DateTimePicker.MaxDate => DateTimePicker.Value = new MaxDate
                    this.ShipmentDgvFilterCreatedToDateTimePicker.MaxDate = DateTime.Now.EndOfDay();
                    this.ShipmentDgvFilterCreatedToDateTimePicker.Value = DateTime.Now.EndOfDay();
                }
                else
                {
                    this.ShipmentDgvFilterCreatedToDateTimePicker.MaxDate = DateTime.Now.EndOfDay();
                }

                this.ShipmentDgvFilterCreatedFromDateTimePicker.MaxDate = DateTime.Now.EndOfDay();

                if (SetToday || this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.Value.EndOfDay() == this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.MaxDate.EndOfDay())
                {
                    //DateTimePicker.Value == DateTimePicker.MaxDate => DateTimePicker.Value = new MaxDate
                    this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.MaxDate = DateTime.Now.EndOfDay();
                    this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.Value = DateTime.Now.EndOfDay();
                }
                else
                {
                    this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.MaxDate = DateTime.Now.EndOfDay();
                }

                this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.MaxDate = DateTime.Now.EndOfDay();
            }

            // The pickup date may range from the start of today to the end of the seventh day
            // after today; a stored value from an earlier day is moved up to today's start by the
            // check below.
            this.ShipmentCenterPickupDateTimePicker.MinDate = DateTime.Now.StartOfDay();

            this.ShipmentCenterPickupDateTimePicker.MaxDate = DateTime.Now.AddDays(7).EndOfDay();
            if (this.ShipmentCenterPickupDateTimePicker.Value < DateTime.Now.StartOfDay())
            {
                this.ShipmentCenterPickupDateTimePicker.Value = DateTime.Now.StartOfDay();
            }
        }
        /// <summary>
        /// Rebuilds each combo whose items come from the database (DRAVARIO users, document types,
        /// categories, Subiekt users, shipper and shipment presets) and tries to keep the user's
        /// choice. Plain combos restore the old SelectedItem; the two checked combos remember the
        /// Value of each checked item and re-check items with the same Value. The constructor and
        /// ResetFilters call it with _RefreshGridLock held, because the DataSource swaps raise
        /// selection events.
        /// </summary>
        public void ReloadDbDependedComboBoxes()
        {
            Object DravarioUserValue = null, OldValue = null;


            // posta filter

            DravarioUserValue = this.ShipmentDgvFilterDravarioUserComboBox.SelectedItem;

            // The "<dowolne>" entry has a null Key, so picking it leaves SelectedValue null and
            // GetShipmentsFilters adds no user filter.
            System.Collections.ArrayList filterDravarioUsers = new System.Collections.ArrayList { new KeyValuePair<Classes.DravarioUser, string>(null, "<dowolne>") };
            filterDravarioUsers.AddRange(Classes.DravarioUserManager.GetList(FirstEmpty: true));

            this.ShipmentDgvFilterDravarioUserComboBox.ValueMember = "Key";
            this.ShipmentDgvFilterDravarioUserComboBox.DisplayMember = "Value";
            this.ShipmentDgvFilterDravarioUserComboBox.DataSource = filterDravarioUsers;

            // Restoring by SelectedItem relies on equality; for a KeyValuePair both Key and Value
            // are compared, so the old entry is found again only when the new list holds a pair
            // whose user compares equal and whose name is unchanged.
            if (DravarioUserValue != null) { this.ShipmentDgvFilterDravarioUserComboBox.SelectedItem = DravarioUserValue; }


            // Doc filter doctype

            OldValue = new List<int?>();
            // Checked values are captured before Items.Clear, which drops the old items together
            // with their checks.
            foreach (CCBoxItem cci in this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.CheckedItems)
            {
                ((List<int?>)OldValue).Add(cci.Value);
            }
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.Items.Clear();
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.ClearSelected();
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.MaxDropDownItems = 5;
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.DisplayMember = "Name";
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.ValueSeparator = ", ";
            foreach (KeyValuePair<int?, string> kvp in Classes.SubiektWrapper.GetDocumentTypes())
            {
                // Each CCBoxItem keeps the display name and the type id; the id is what the
                // filters and the re-check below compare.
                this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.Items.Add(new CCBoxItem(kvp.Value, kvp.Key));
            }
            // Example: if types 3 and 7 were checked and the database now returns 3, 5 and 7,
            // items 3 and 7 are checked again and 5 stays unchecked; a type no longer returned is
            // simply dropped from the selection.
            if (((List<int?>)OldValue).Count > 0)
            {
                for (int i = 0; i < this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.Items.Count; i++)
                {
                    if (((List<int?>)OldValue).Contains(((CCBoxItem)this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.Items[i]).Value))
                    {
                        this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.SetItemChecked(i, true);
                    }
                }
            }


            // Doc filter category

            OldValue = new List<int?>();
            // Same capture, clear, refill and re-check sequence as for document types, with up to
            // 10 drop-down rows instead of 5.
            foreach (CCBoxItem cci in this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.CheckedItems)
            {
                ((List<int?>)OldValue).Add(cci.Value);
            }
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.Items.Clear();
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.ClearSelected();
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.MaxDropDownItems = 10;
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.DisplayMember = "Name";
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.ValueSeparator = ", ";
            foreach (KeyValuePair<int?, string> kvp in Classes.SubiektWrapper.GetCategories())
            {
                this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.Items.Add(new CCBoxItem(kvp.Value, kvp.Key));
            }
            if (((List<int?>)OldValue).Count > 0)
            {
                for (int i = 0; i < this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.Items.Count; i++)
                {
                    if (((List<int?>)OldValue).Contains(((CCBoxItem)this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.Items[i]).Value))
                    {
                        this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.SetItemChecked(i, true);
                    }
                }
            }


            // Doc filter ownerT

            OldValue = this.SubiektDocumentsDgvFilterOwnerComboBox.SelectedItem;

            // As with the user filter, the null-keyed "<dowolny>" entry leaves SelectedValue null,
            // so GetSubiektDocumentsFilters adds no owner_id.
            System.Collections.ArrayList filterOwners = new System.Collections.ArrayList { new KeyValuePair<int?, string>(null, "<dowolny>") };
            filterOwners.AddRange(Classes.SubiektWrapper.GetUsers());

            this.SubiektDocumentsDgvFilterOwnerComboBox.ValueMember = "Key";
            this.SubiektDocumentsDgvFilterOwnerComboBox.DisplayMember = "Value";
            this.SubiektDocumentsDgvFilterOwnerComboBox.DataSource = filterOwners;

            if (OldValue != null) { this.SubiektDocumentsDgvFilterOwnerComboBox.SelectedItem = OldValue; }


            // Center filter dravario_user

            this._ShipmentPresetComboBoxLock = true;
            // With _ShipmentPresetComboBoxLock set just above, the SelectedValueChanged events
            // raised while this combo's DataSource and selection change do not each reload the
            // shipment presets. The presets are loaded once, at the end of this method, for
            // whichever user ends up selected.
            DravarioUserValue = this.ShipmentCenterDravarioUserSetComboBox.SelectedItem;

            this.ShipmentCenterDravarioUserSetComboBox.ValueMember = "Key";
            this.ShipmentCenterDravarioUserSetComboBox.DisplayMember = "Value";
            this.ShipmentCenterDravarioUserSetComboBox.DataSource = Classes.DravarioUserManager.GetList(FirstEmpty: true);

            if (DravarioUserValue != null) { this.ShipmentCenterDravarioUserSetComboBox.SelectedItem = DravarioUserValue; }

            this._ShipmentPresetComboBoxLock = false;


            // Center filter shipper_preset

            DravarioUserValue = this.ShipmentCenterShipperPresetSetComboBox.SelectedItem;

            // DravarioUserValue is reused here to hold the previously chosen shipper preset.
            this.ShipmentCenterShipperPresetSetComboBox.ValueMember = "Key";
            this.ShipmentCenterShipperPresetSetComboBox.DisplayMember = "Value";
            this.ShipmentCenterShipperPresetSetComboBox.DataSource = Classes.ShipperPresetManager.GetList(FirstEmpty: true);

            if (DravarioUserValue != null) { this.ShipmentCenterShipperPresetSetComboBox.SelectedItem = DravarioUserValue; }


            // Center filter shipment_preset

            this.ShipmentCenterDravarioUserSetComboBoxLoadCompatibileContent();
        }

        /// <summary>
        /// Rebinds the sent-shipments grid to ShipmentManager.GetInfoList with the current filters.
        /// When KeepSelection is set and exactly one row was selected, the row with the same Id is
        /// selected again and scrolled into view.
        /// </summary>
        public void RefreshShipmentsGrid(bool KeepSelection = true)
        {
            if (this._RefreshGridLock) { return; }
            // Runs first so the "to" pickers' limits follow the clock before their values are read
            // into the filters.
            this.RefreshDatesInDateTimePickers();

            int? primaryKey = null;
            if (KeepSelection && this.ShipmentsDataGridView.SelectedRows.Count == 1)
            {
                // Only the Id is kept, because the old row objects are discarded when DataSource
                // is replaced.
                primaryKey = ((ShipmentInfo)this.ShipmentsDataGridView.SelectedRows[0].DataBoundItem).Id;
            }

            this.ShipmentsDataGridView.DataSource = Classes.ShipmentManager.GetInfoList(this.GetShipmentsFilters());

            if (KeepSelection && primaryKey.HasValue)
            {
                foreach (DataGridViewRow row in this.ShipmentsDataGridView.Rows)
                {
                    if (((ShipmentInfo)row.DataBoundItem).Id == primaryKey)
                    {
                        row.Selected = true;
                        int index = row.Index;
                        // Shows the found row with up to two rows above it. Row 5 gives first
                        // displayed row 3, row 1 gives 0, and row 0 stays 0.
                        if (index > 1) { index -= 2; }
                        else if (index == 1) { index = 0; }
                        this.ShipmentsDataGridView.FirstDisplayedScrollingRowIndex = index;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds the document grid through SubiektWrapper with the current filters, updates the
        /// tab caption, then reselects rows whose Id was selected before. Rows flagged
        /// HasSettingsFilterWarning are never reselected, in line with
        /// SubiektDocumentsDataGridView_RowStateChanged, and only the first reselected row sets the
        /// scroll position.
        /// </summary>
        public void RefreshSubiektDocumentsGrid(bool KeepSelection = true)
        {
            if (this._RefreshGridLock) { return; }
            this.RefreshDatesInDateTimePickers();

            List<Int32> rowsToSelect = new List<Int32>();
            if (KeepSelection)
            {
                foreach (SubiektDocumentInfo sdi in this.GetDataGridViewSelectedObjects(this.SubiektDocumentsDataGridView))
                {
                    rowsToSelect.Add(sdi.Id);
                }
            }

            this.SubiektDocumentsDataGridView.DataSource = SubiektWrapper.GetSubiektDocumentInfosAsList(this.GetSubiektDocumentsFilters());
            // AllowUserToAddRows is off, so Rows.Count equals the number of documents bound,
            // flagged rows included.
            this.ShipmentAndDocumentsTabPage.Text = String.Format(MainForm._S_ShipmentAndDocumentsTabNameTemplate, this.SubiektDocumentsDataGridView.Rows.Count);

            KeepSelection = KeepSelection && rowsToSelect.Count > 0;
            // Clearing first means only the rows chosen by the loop below end up selected after
            // the rebind.
            this.SubiektDocumentsDataGridView.ClearSelection();

            // focused stays true until the first match, so the scroll position is taken from the
            // topmost reselected row.
            Boolean focused = true;
            foreach (DataGridViewRow row in this.SubiektDocumentsDataGridView.Rows)
            {
                SubiektDocumentInfo sdi = (SubiektDocumentInfo)row.DataBoundItem;
                if (KeepSelection && !sdi.HasSettingsFilterWarning && rowsToSelect.Contains(sdi.Id))
                {
                    row.Selected = true;

                    if (focused)
                    {
                        focused = false;
                        int index = row.Index;
                        if (index > 1) { index -= 2; }
                        else if (index == 1) { index = 0; }
                        this.SubiektDocumentsDataGridView.FirstDisplayedScrollingRowIndex = index;
                    }
                }
            }
        }
        /// <summary>
        /// Same rebind and reselect for the shipment-center list, which always loads with the
        /// single filter "shipment_center" and ignores the filter controls. Selection is matched by
        /// Id, and Id.Value is read for every bound row.
        /// </summary>
        public void RefreshShipmentCenterGrid(bool KeepSelection = true)
        {
            if (this._RefreshGridLock) { return; }
            this.RefreshDatesInDateTimePickers();

            List<Int32> rowsToSelect = new List<Int32>();
            if (KeepSelection)
            {
                foreach (ShipmentInfo si in this.GetDataGridViewSelectedObjects(this.ShipmentCenterDataGridView))
                {
                    rowsToSelect.Add(si.Id.Value);
                }
            }

            this.ShipmentCenterDataGridView.DataSource = Classes.ShipmentManager.GetInfoList(new Dictionary<string, object> { { "shipment_center", true } });
            this.ShipmentCenterTabPage.Text = String.Format(MainForm._S_ShipmentCenterTabNameTemplate + "", this.ShipmentCenterDataGridView.Rows.Count);

            KeepSelection = KeepSelection && rowsToSelect.Count > 0;
            this.ShipmentCenterDataGridView.ClearSelection();

            Boolean focused = true;
            foreach (DataGridViewRow row in this.ShipmentCenterDataGridView.Rows)
            {
                Int32 id = ((ShipmentInfo)row.DataBoundItem).Id.Value;
                if (KeepSelection && rowsToSelect.Contains(id))
                {
                    row.Selected = true;

                    if (focused)
                    {
                        focused = false;
                        int index = row.Index;
                        if (index > 1) { index -= 2; }
                        else if (index == 1) { index = 0; }
                        this.ShipmentCenterDataGridView.FirstDisplayedScrollingRowIndex = index;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the DataBoundItem of every selected row in SelectedRows order, or an empty list
        /// when nothing is selected; callers cast the items to the type bound to that grid.
        /// </summary>
        public List<object> GetDataGridViewSelectedObjects(DataGridView Dgv)
        {
            List<object> dataBoundItems = new List<object>();
            if (Dgv.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in Dgv.SelectedRows)
                {
                    dataBoundItems.Add(row.DataBoundItem);
                }
            }
            return dataBoundItems;
        }

        /// <summary>
        /// Builds the filters for the sent-shipments grid: "sended" is always true, "service_type"
        /// and "dravario_user_id" appear only when their combo has a non-null value, and the dates
        /// cover whole days. Example: from 6 March 14:30 and to 20 March 09:00 give date_from at
        /// the start of 6 March and date_to at the end of 20 March.
        /// </summary>
        public Dictionary<String, Object> GetShipmentsFilters()
        {
            Dictionary<String, Object> filters = new Dictionary<String, Object>();
            filters.Add("sended", true);
            if (this.ShipmentDgvFilterServiceTypeComboBox.SelectedValue != null)
            {
                filters.Add("service_type", this.ShipmentDgvFilterServiceTypeComboBox.SelectedValue);
            }
            if (this.ShipmentDgvFilterDravarioUserComboBox.SelectedValue != null)
            {
                // SelectedValue here is the whole DravarioUser, because the combo's Key is the user
                // object. Only its Id goes into the filter.
                filters.Add("dravario_user_id", ((Classes.DravarioUser)this.ShipmentDgvFilterDravarioUserComboBox.SelectedValue).Id);
            }

            filters.Add("date_from", this.ShipmentDgvFilterCreatedFromDateTimePicker.Value.StartOfDay());
            filters.Add("date_to", this.ShipmentDgvFilterCreatedToDateTimePicker.Value.EndOfDay());

            return filters;
        }
        /// <summary>
        /// Builds the document-grid filters. "type_ids" and "category_ids" are always present, as
        /// empty lists when nothing is checked; "owner_id" appears only when the owner combo has a
        /// non-null value; dates cover whole days as in GetShipmentsFilters.
        /// </summary>
        public Dictionary<String, Object> GetSubiektDocumentsFilters()
        {
            Dictionary<String, Object> filters = new Dictionary<String, Object>();

            List<Int32?> docTypes = new List<Int32?>();
            foreach (CCBoxItem cci in this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.CheckedItems)                
            {
                docTypes.Add(cci.Value);
            }
            filters.Add("type_ids", docTypes);

            List<Int32?> catTypes = new List<Int32?>();
            foreach (CCBoxItem cci in this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.CheckedItems)
            {
                catTypes.Add(cci.Value);
            }
            filters.Add("category_ids", catTypes);

            if (this.SubiektDocumentsDgvFilterOwnerComboBox.SelectedValue != null)
            {
                // The cast expects the selected owner's Key to be a boxed int, as supplied by the
                // pairs from SubiektWrapper.GetUsers.
                filters.Add("owner_id", (int)this.SubiektDocumentsDgvFilterOwnerComboBox.SelectedValue);
            }

            filters.Add("date_from", this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.Value.StartOfDay());
            filters.Add("date_to", this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.Value.EndOfDay());

            return filters;
        }

        /// <summary>
        /// Applies the document filters saved in settings: the listed document types and categories
        /// are checked, and the owner combo gets the saved owner id or its first entry. The lock is
        /// taken and released only when WithRefreshGridLock is set, so a caller that already holds
        /// it keeps it.
        /// </summary>
        public void SetSubiektDocumentsFilters(Boolean WithRefreshGridLock = false, Boolean WithReloadDbDependedComboBoxes = false)
        {
            if (WithRefreshGridLock)
            {
                this._RefreshGridLock = true;
            }
            if (WithReloadDbDependedComboBoxes)
            {
                this.ReloadDbDependedComboBoxes();
            }

            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.ClearSelected();
            // Items are checked by position: index i in the list from GetDocumentTypes must be the
            // same item as index i in the combo, which holds when ReloadDbDependedComboBoxes
            // filled the combo from that same list. If settings hold the type at list position 2,
            // combo item 2 gets checked.
            if (SettingsManager.ActualSettings.CheckNewDocumentsTypeIds.Count > 0)
            {
                List<KeyValuePair<Int32?, String>> DocumentTtypes = SubiektWrapper.GetDocumentTypes();
                for (int i = 0; i < DocumentTtypes.Count; i++)
                {
                    if (SettingsManager.ActualSettings.CheckNewDocumentsTypeIds.Contains(DocumentTtypes[i].Key))
                    {
                        this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.SetItemChecked(i, true);
                    }
                }
            }

            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.ClearSelected();
            if (SettingsManager.ActualSettings.CheckNewDocumentsFromCategoryIds.Count > 0)
            {
                List<KeyValuePair<Int32?, String>> Categories = SubiektWrapper.GetCategories();
                for (int i = 0; i < Categories.Count; i++)
                {
                    if (SettingsManager.ActualSettings.CheckNewDocumentsFromCategoryIds.Contains(Categories[i].Key))
                    {
                        this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.SetItemChecked(i, true);
                    }
                }
            }

            // SelectedValue is matched against the combo's Key; index 0 is the "<dowolny>" entry
            // that ReloadDbDependedComboBoxes puts first.
            if (SettingsManager.ActualSettings.CheckNewDocumentsForOwnerId != null)
            {
                this.SubiektDocumentsDgvFilterOwnerComboBox.SelectedValue = SettingsManager.ActualSettings.CheckNewDocumentsForOwnerId;
            }
            else
            {
                this.SubiektDocumentsDgvFilterOwnerComboBox.SelectedIndex = 0;
            }

            if (WithRefreshGridLock)
            {
                this._RefreshGridLock = false;
            }
        }

        /// <summary>
        /// Selects the clicked row so the menu handlers, which all read SelectedRows[0], act on it,
        /// then adjusts the menu items to that shipment. A click on the header row (index -1) gets
        /// no menu.
        /// </summary>
        private void ShipmentsDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex == -1) { return; }

            DataGridView dgv = (DataGridView)sender;
            dgv.ClearSelection();
            dgv.Rows[e.RowIndex].Selected = true;

            e.ContextMenuStrip = this.ShipmentContextMenuStrip;

            Shipment si = ((ShipmentInfo)dgv.Rows[e.RowIndex].DataBoundItem).Shipment;

            // Courier booking, tracking and scans are used only for DRAVARIO24 web API shipments. For
            // any other shipment they stay visible but disabled.
            if (si.IsDravario24WebApiShipment)
            {
                // A booked courier swaps "Zamów kuriera" for "Wycofaj kuriera"; otherwise booking
                // is shown and enabled.
                if (si.HasBookedCourier)
                {
                    this.BookCourierToolStripMenuItem.Visible = false;
                    this.CancelCourierToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.BookCourierToolStripMenuItem.Visible = true;
                    this.BookCourierToolStripMenuItem.Enabled = true;
                    this.CancelCourierToolStripMenuItem.Visible = false;
                }
                this.ShowTrackInfoToolStripMenuItem.Enabled = true;
                this.PrintShipmentScanStripMenuItem.Enabled = true;
            }
            else
            {
                this.BookCourierToolStripMenuItem.Visible = true;
                this.BookCourierToolStripMenuItem.Enabled = false;
                this.CancelCourierToolStripMenuItem.Visible = false;
                this.ShowTrackInfoToolStripMenuItem.Enabled = false;
                this.PrintShipmentScanStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Mono's DataGridView never raises CellContextMenuStripNeeded, so a right click asks for
        /// the menu itself.
        /// </summary>
        private void ShipmentsDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The same handler decides which items show, so the right-click path and the event
            // path produce the same menu.
            if (e.Button != System.Windows.Forms.MouseButtons.Right) { return; }

            DataGridViewCellContextMenuStripNeededEventArgs args = new DataGridViewCellContextMenuStripNeededEventArgs(e.ColumnIndex, e.RowIndex);
            this.ShipmentsDataGridView_CellContextMenuStripNeeded(sender, args);
            if (args.ContextMenuStrip != null) { args.ContextMenuStrip.Show(Cursor.Position); }
        }

        /// <summary>
        /// Deletes the selected shipment from the assistant after
        /// ShipmentManager.CheckShipmentChangedInDb and a confirmation; any exception from either
        /// is shown by ErrorHandler. The grids refresh in every case, also after "No" or an error.
        /// </summary>
        private void DeleteShipmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShipmentInfo row = ((ShipmentInfo)this.ShipmentsDataGridView.SelectedRows[0].DataBoundItem);
                ShipmentManager.CheckShipmentChangedInDb(row);
                if (DialogResult.Yes == MessageBox.Show("Na pewno?", "Usunięcie przesyłki", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    ShipmentManager.DeleteById(row.Id.Value);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                AssistantManager.RefreshGrids(true, false);
            }
        }

        /// <summary>
        /// Withdraws the shipment at the courier through Shipment.DeleteFromDravario, after a stale-row
        /// check and a confirmation.
        /// </summary>
        private void CancelShipmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShipmentInfo row = ((ShipmentInfo)this.ShipmentsDataGridView.SelectedRows[0].DataBoundItem);
                ShipmentManager.CheckShipmentChangedInDb(row);
                if (DialogResult.Yes == MessageBox.Show("Na pewno?", "Wycofanie przesyłki", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                {
                    row.Shipment.DeleteFromDravario();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                AssistantManager.RefreshGrids(true, false);
            }
        }

        /// <summary>
        /// Prints the transport label. When the shipment's label type is not None,
        /// LabelTypeSelectForm lets the user pick one; closing it without a result ends the action,
        /// and a choice of None is saved on the shipment. The label bytes are fetched from the
        /// wrapper matching DravarioWebApi and passed to PrintManager.PrintLabel. Grids refresh
        /// only after an error.
        /// </summary>
        private void PrintLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShipmentInfo row = ((ShipmentInfo)this.ShipmentsDataGridView.SelectedRows[0].DataBoundItem);
                ShipmentManager.CheckShipmentChangedInDb(row);

                //Zawsze odpytuj etykiete z DRAVARIO

                Byte[] label = null;

                DRAVARIO_Enums.LabelType labelType = row.Shipment.LabelType;

                if (labelType != DRAVARIO_Enums.LabelType.None)
                {
                    using (LabelTypeSelectForm labelTypeSelectForm = new LabelTypeSelectForm(row.Shipment))
                    {
                        labelTypeSelectForm.ShowDialog(this);
                        // This return leaves the try block without refreshing the grids, since
                        // this method has no finally block.
                        if (!labelTypeSelectForm.Result.HasValue) { return; }
                        labelType = labelTypeSelectForm.Result.Value;
                    }
                    if (labelType == DRAVARIO_Enums.LabelType.None)
                    {
                        row.Shipment.LabelType = labelType;
                        row.Shipment.SaveToDb();
                    }
                }

                // For any other DravarioWebApi value, label stays null and PrintLabel gets null.
                switch (row.Shipment.DravarioWebApi)
                {
                    case DRAVARIO_Enums.DravarioWebApi.DRAVARIO24:
                        label = Dravario24Wrapper.GetLabel(row.Shipment, labelType);
                        break;
                    case DRAVARIO_Enums.DravarioWebApi.DHLPS:
                        label = DravarioPsWrapper.GetLabel(row.Shipment, labelType);
                        break;
                }
                PrintManager.PrintLabel(labelType, label);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
                AssistantManager.RefreshGrids(true, false);
            }
        }

        /// <summary>
        /// Calls Shipment.CancelCourier for the selected row after the same stale check; the grids
        /// refresh whether or not it succeeded.
        /// </summary>
        private void CancelCourierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShipmentInfo row = ((ShipmentInfo)this.ShipmentsDataGridView.SelectedRows[0].DataBoundItem);
                ShipmentManager.CheckShipmentChangedInDb(row);
                row.Shipment.CancelCourier();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                AssistantManager.RefreshGrids(true, false);
            }
        }

        /// <summary>
        /// Opens CourierBookForm modally for the selected shipment; the using block disposes it
        /// when the dialog closes, and the grids refresh afterwards whether or not a courier was
        /// booked.
        /// </summary>
        private void BookCourierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShipmentInfo row = ((ShipmentInfo)this.ShipmentsDataGridView.SelectedRows[0].DataBoundItem);
                ShipmentManager.CheckShipmentChangedInDb(row);
                using (CourierBookForm courierBookForm = new CourierBookForm(row.Shipment))
                    courierBookForm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                AssistantManager.RefreshGrids(true, false);
            }
        }

        private void MainMenuStripCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AssistantManager.Exit();
        }

        private void MainMenuStripSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsManagerForm settingsManagerForm = new SettingsManagerForm();
            settingsManagerForm.ShowDialog(this);
        }

        private void MainMenuStripDbLogoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AssistantManager.LogoutDb();
        }

        /// <summary>
        /// Clearing the failed-send list first means rows from the last send run lose their red
        /// highlight and fall back to yellow if they still have an error.
        /// </summary>
        private void RefreshGridsButton_Click(object sender, EventArgs e)
        {
            this._LastSendingShipmentIdsWithError = new List<int>();
            AssistantManager.RefreshGrids(true, true);
        }

        /// <summary>
        /// ResetFilters only sets controls under its own lock, so the grids are reloaded here once
        /// afterwards.
        /// </summary>
        private void ResetFiltersButton_Click(object sender, EventArgs e)
        {
            this.ResetFilters();
            AssistantManager.RefreshGrids(false, true);
        }

        private void MainMenuStripGetPnpReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new PnpSelectForm().ShowDialog();
        }

        /// <summary>
        /// Shared by the plain filter controls.
        /// </summary>
        private void FilterChanged(object sender, EventArgs e)
        {
            // Runs for every plain combo and date picker change, including changes made in code;
            // the lock check keeps those programmatic changes from reloading the grids.
            if (!this._RefreshGridLock) { AssistantManager.RefreshGrids(false, true); }
        }

        private void ShowTrackInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShipmentInfo row = ((ShipmentInfo)this.ShipmentsDataGridView.SelectedRows[0].DataBoundItem);
                ShipmentManager.CheckShipmentChangedInDb(row);

                // History comes from the DRAVARIO24 service only. The menu item is enabled only for
                // DRAVARIO24 shipments.
                List<TrackEvent> histories = Dravario24Wrapper.GetTrackAndTraceInfo(row.Shipment);
                // An empty history shows an information box instead of an empty
                // TrackAndTraceInfoForm; each TrackEvent is listed through its ToString. Grids
                // refresh only after an error here.
                if (histories.Count() == 0)
                {
                    System.Windows.Forms.MessageBox.Show(String.Format("Przesyłka {0} nie ma żadnych wpisów w historii.", row.Shipment.Reference), "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
                else
                {
                    TrackAndTraceInfoForm trackAndTraceInfoForm = new TrackAndTraceInfoForm(
                        row.Shipment.Reference,
                        histories.ConvertAll<Message<string>>(x => new Message<string>(x.ToString())));
                    trackAndTraceInfoForm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
                AssistantManager.RefreshGrids(true, false);
            }
        }

        private void PrintShipmentScanStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShipmentInfo row = ((ShipmentInfo)this.ShipmentsDataGridView.SelectedRows[0].DataBoundItem);
                ShipmentManager.CheckShipmentChangedInDb(row);

                // The scan also comes from the DRAVARIO24 wrapper; the menu item is enabled only
                // for those shipments.
                PrintManager.PrintImage(Dravario24Wrapper.GetShipmentScan(row.Shipment));
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                AssistantManager.RefreshGrids(true, false);
            }
        }

        private void MainFormDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A binding or formatting error in any of the three grids is rethrown rather than
            // swallowed by this handler.
            e.ThrowException = true;
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutForm().ShowDialog();
        }

        /// <summary>
        /// The event reports the new state in e.NewValue before the item reflects it, so the
        /// handler applies that state with SetItemChecked, turning AllowRiseItemCheckEvent off
        /// around the call so this handler is not entered again. GetSubiektDocumentsFilters then
        /// reads the updated CheckedItems when the grids reload.
        /// </summary>
        private void FilterChanged_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!this._RefreshGridLock)
            {
                Forms.Extensions.CheckedComboBox ccb = (Forms.Extensions.CheckedComboBox)sender;
                ccb.AllowRiseItemCheckEvent = false;
                ccb.SetItemChecked(e.Index, e.NewValue == CheckState.Checked);
                ccb.AllowRiseItemCheckEvent = true;

                AssistantManager.RefreshGrids(false, true);
            }
        }

        /// <summary>
        /// After the drop-down closes, the grids reload only when the checked combo reports
        /// ValueChanged; other senders and locked states are ignored.
        /// </summary>
        private void FilterChanged_DropDownClosed(object sender, EventArgs e)
        {
            if (this._RefreshGridLock || !(sender is Forms.Extensions.CheckedComboBox)) { return; }
            if (!((Forms.Extensions.CheckedComboBox)sender).ValueChanged) { return; }

            AssistantManager.RefreshGrids(false, true);
        }
        
        private void ShipmentCenterDravarioUserSetComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ShipmentCenterDravarioUserSetComboBoxLoadCompatibileContent();
        }
        /// <summary>
        /// Reloads the shipment presets for the DRAVARIO user now selected, keeping the old preset when
        /// it is still in the new list.
        /// </summary>
        private void ShipmentCenterDravarioUserSetComboBoxLoadCompatibileContent()
        {
            // Returns at once while ReloadDbDependedComboBoxes replaces the user combo's data
            // source.
            if (this._ShipmentPresetComboBoxLock) { return; }
            Object presetValue;

            presetValue = this.ShipmentCenterShipmentPresetSetComboBox.SelectedItem;
            this.ShipmentCenterShipmentPresetSetComboBox.ValueMember = "Key";
            this.ShipmentCenterShipmentPresetSetComboBox.DisplayMember = "Value";
            // When the user combo's SelectedValue is null, the cast passes null to
            // ShipmentPresetManager.GetList.
            this.ShipmentCenterShipmentPresetSetComboBox.DataSource = ShipmentPresetManager.GetList((DravarioUser)this.ShipmentCenterDravarioUserSetComboBox.SelectedValue, FirstEmpty: true);
            if (presetValue != null) { this.ShipmentCenterShipmentPresetSetComboBox.SelectedItem = presetValue; }
        }
        
        /// <summary>
        /// Applies the chosen DRAVARIO user, shipper preset and shipment preset to each selected
        /// shipment-center row. A combo left empty leaves that field untouched. Each shipment is
        /// then marked as not manually modified, re-checked and saved.
        /// </summary>
        private void ShipmentCenterSetButton_Click(object sender, EventArgs e)
        {
            // Held so that the SaveToDb calls in the loop do not trigger a grid reload per row;
            // the finally block releases it and refreshes once, also after an error stops the loop
            // part-way.
            this._RefreshGridLock = true;

            try
            {
                foreach (ShipmentInfo si in this.GetDataGridViewSelectedObjects(this.ShipmentCenterDataGridView))
                {
                    Shipment shipment = si.Shipment;

                    if (this.ShipmentCenterDravarioUserSetComboBox.SelectedValue != null)
                    {
                        shipment.IdDravarioUser = ((DravarioUser)this.ShipmentCenterDravarioUserSetComboBox.SelectedValue).Id;
                    }
                    if (this.ShipmentCenterShipperPresetSetComboBox.SelectedValue != null)
                    {
                        shipment.ApplyShipperPreset((ShipperPreset)this.ShipmentCenterShipperPresetSetComboBox.SelectedValue);
                    }
                    if (this.ShipmentCenterShipmentPresetSetComboBox.SelectedValue != null)
                    {
                        shipment.ApplyShipmentPreset((ShipmentPreset)this.ShipmentCenterShipmentPresetSetComboBox.SelectedValue);
                    }
                    shipment.ManuallyModified = false;
                    shipment.CheckAndSetError("");
                    shipment.SaveToDb();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                this._RefreshGridLock = false;
                AssistantManager.RefreshGrids(true, true);
            }
        }

        private void ShipmentCenterDeleteFromListButton_Click(object sender, EventArgs e)
        {
            // The button is disabled and DoEvents lets it repaint before the slow loop; the
            // finally block enables and focuses it again.
            Button btn = (Button)sender;
            btn.Enabled = false;
            System.Windows.Forms.Application.DoEvents();

            // Freezes the background document watchdog while rows are deleted; the finally block
            // calls ResetLastDocumentId before unfreezing, so the thread resumes only after that
            // reset.
            BackgroundThreads.FreezeNewDocumentWatchdogThread = true;

            // Symbol => Error
            Dictionary<String, String> fails = new Dictionary<String, String>();

            try
            {
                this._RefreshGridLock = true;

                foreach (ShipmentInfo si in this.GetDataGridViewSelectedObjects(this.ShipmentCenterDataGridView))
                {
                    try
                    {
                        // IdSql is cast with (int), so a shipment without an IdSql throws here and
                        // is recorded in fails under its reference.
                        ShipmentManager.DeleteById(((int)si.Shipment.IdSql));
                    }
                    catch (Exception ex)
                    {
                        // A repeated reference keeps its last error, so the loop goes on.
                        fails[si.Reference] = ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                this._RefreshGridLock = false;
                BackgroundThreads.ResetLastDocumentId();
                BackgroundThreads.FreezeNewDocumentWatchdogThread = false;
                AssistantManager.RefreshGrids(true, true);

                // The problem list is shown after the refresh, so the grid already reflects the
                // deletions that did succeed.
                if (fails.Count > 0)
                {
                    StringBuilder sb = new StringBuilder("Napotkano następujące problemy:");
                    foreach (KeyValuePair<String, String> error in fails)
                    {
                        sb.Append(String.Format("\n - {0}: {1}", error.Key, error.Value));
                    }
                    ErrorHandler.ShowError(sb.ToString());
                }

                btn.Enabled = true;
                btn.Focus();
            }
        }

        /// <summary>
        /// A row that failed in the latest send run and still has an error is red; any other row
        /// with an error is yellow; rows without an error keep the default style. If rows 4 and 9
        /// failed in the last send and 9 no longer has an error, row 4 is red, row 9 plain, and an
        /// older failing row 12 yellow.
        /// </summary>
        private void ShipmentCenterDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            ShipmentInfo row = (ShipmentInfo)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem;

            if (this._LastSendingShipmentIdsWithError.Contains(row.Id.Value) && row.HasError)
            {
                e.CellStyle.BackColor = Color.Red;
            }
            else if (row.HasError)
            {
                e.CellStyle.BackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// The second check runs last, so a row meeting both conditions is aquamarine, not yellow.
        /// Aquamarine needs a positive KredytKupiecki on the row, the KredytKupiecki setting on,
        /// and the row's TerminPlatnosci listed in CheckCodData.
        /// </summary>
        private void SubiektDocumentsDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            SubiektDocumentInfo row = (SubiektDocumentInfo)((DataGridView)sender).Rows[e.RowIndex].DataBoundItem;

            if (row.HasSettingsFilterWarning)
            {
                e.CellStyle.BackColor = Color.Yellow;
            }
            if (row.KredytKupiecki > 0 && SettingsManager.ActualSettings.KredytKupiecki && SettingsManager.ActualSettings.CheckCodData.Contains(row.TerminPlatnosci))
            {
                e.CellStyle.BackColor = Color.Aquamarine;
            }
        }

        /// <summary>
        /// Imports each selected document without a settings warning: after the stale check,
        /// SubiektWrapper builds a Shipment for the document with markAsNotNew, and the shipment is
        /// saved. Failures are collected by document symbol and shown after the grids refresh;
        /// flagged rows are skipped without a message.
        /// </summary>
        private void MultiImportButton_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            System.Windows.Forms.Application.DoEvents();

            // Symbol => Error
            Dictionary<String, String> fails = new Dictionary<String, String>();

            this._RefreshGridLock = true;

            try
            {
                // The lock keeps the grid from being rebound during the loop, so the selected rows
                // and their bound items stay valid until it ends.
                foreach (DataGridViewRow row in SubiektDocumentsDataGridView.SelectedRows)
                {
                    SubiektDocumentInfo sdi = (SubiektDocumentInfo)row.DataBoundItem;
                    if (!sdi.HasSettingsFilterWarning)
                    {
                        try
                        {
                            SubiektWrapper.CheckDocumentChangedInDb(sdi);
                            Shipment s = SubiektWrapper.GetShipmentForDocumentId(sdi.Id, markAsNotNew: true);
                            s.SaveToDb();
                        }
                        catch (Exception ex)
                        {
                            fails.Add(sdi.Symbol, ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                this._RefreshGridLock = false;
                AssistantManager.RefreshGrids(true, true);

                if (fails.Count > 0)
                {
                    StringBuilder sb = new StringBuilder("Napotkano następujące problemy:");
                    foreach (KeyValuePair<String, String> error in fails)
                    {
                        sb.Append(String.Format("\n - {0}: {1}", error.Key, error.Value));
                    }
                    ErrorHandler.ShowError(sb.ToString());
                }

                btn.Enabled = true;
                btn.Focus();
            }
        }

        /// <summary>
        /// Undoes any attempt to select a document row flagged HasSettingsFilterWarning, whether by
        /// mouse, keyboard or code, so such a row cannot stay selected. Only changes of the
        /// Selected state are handled.
        /// </summary>
        private void SubiektDocumentsDataGridView_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            if (e.StateChanged != DataGridViewElementStates.Selected) { return; }
            e.Row.Selected = e.Row.Selected && !((SubiektDocumentInfo)e.Row.DataBoundItem).HasSettingsFilterWarning;
        }

        /// <summary>
        /// Double-clicking a document with the left button opens the shipment built for it in
        /// AssistantManager.EditShipment. Header rows and other buttons return before anything
        /// happens; flagged documents lead only to the refresh in finally.
        /// </summary>
        private void SubiektDocumentsDataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != System.Windows.Forms.MouseButtons.Left) { return; }

            SubiektDocumentInfo sdi = (SubiektDocumentInfo)this.SubiektDocumentsDataGridView.Rows[e.RowIndex].DataBoundItem;
            try
            {
                if (!sdi.HasSettingsFilterWarning)
                {
                    SubiektWrapper.CheckDocumentChangedInDb(sdi);
                    AssistantManager.EditShipment(SubiektWrapper.GetShipmentForDocumentId(sdi.Id, markAsNotNew: true), true);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                AssistantManager.RefreshGrids(false, false);
            }
        }

        /// <summary>
        /// Shared by both shipment grids; header rows and buttons other than left are ignored.
        /// </summary>
        private void EditShipmentEvent_DataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != System.Windows.Forms.MouseButtons.Left) { return; }

            DataGridView dgv = (DataGridView)sender;
            this.EditShipment((ShipmentInfo)dgv.Rows[e.RowIndex].DataBoundItem);
        }
        private void EditShipmentsEvent_ShipmentDataGridView_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.EditShipment((ShipmentInfo)this.ShipmentsDataGridView.SelectedRows[0].DataBoundItem);
        }
        /// <summary>
        /// The shipment is reloaded by Id through ShipmentManager.GetById rather than taken from
        /// the row object; the grids refresh afterwards even when editing fails.
        /// </summary>
        private void EditShipment(ShipmentInfo ShipmentInfo)
        {
            try
            {
                AssistantManager.EditShipment(ShipmentManager.GetById(ShipmentInfo.Id.Value), false);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                AssistantManager.RefreshGrids(true, false);
            }
        }

        /// <summary>
        /// Works as an action menu rather than a setting: after reading the choice it resets
        /// SelectedIndex to -1, so picking the same entry again raises the event again. That reset
        /// raises this handler once more with a null SelectedValue, which the null check returns
        /// on.
        /// </summary>
        private void ShipmentCenterShipmentSelectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            if (this._RefreshGridLock || cb.SelectedValue == null) { return; }

            SelectMode selectMode = (SelectMode)cb.SelectedValue;
            cb.SelectedIndex = -1;

            // Every mode starts from an empty selection and NONE stops there. With row A having an
            // error and row B none, WITH_ERROR selects only A and WITHOUT_ERROR only B.
            this.ShipmentCenterDataGridView.ClearSelection();
            if (selectMode == SelectMode.NONE) { return; }

            foreach (DataGridViewRow row in this.ShipmentCenterDataGridView.Rows)
            {
                ShipmentInfo si = (ShipmentInfo)row.DataBoundItem;
                switch (selectMode)
                {
                    case SelectMode.ALL:
                        row.Selected = true;
                        break;
                    case SelectMode.WITHOUT_ERROR:
                        row.Selected = !si.HasError;
                        break;
                    case SelectMode.WITH_ERROR:
                        row.Selected = si.HasError;
                        break;
                }
            }
        }

        /// <summary>
        /// Sends every selected shipment-center row with SendToDravario and prints its label.
        /// Nothing happens with no selection, or when synchronising sent documents is on and the
        /// user does not confirm the database warning. Each shipment first gets the pickup date;
        /// send or print failures store the message on the shipment, add its IdSql to
        /// _LastSendingShipmentIdsWithError and count as ERR, while earlier failures go to fails.
        /// </summary>
        private void ShipmentCenterSendButton_Click(object sender, EventArgs e)
        {
            if (this.ShipmentCenterDataGridView.SelectedRows.Count == 0
                || (
                    SettingsManager.ActualSettings.SynchronizeSendedDocuments
                    && !Classes.Helper.CheckAndConfirmDbIncopatibileWarning()
                )
            ) { return; }

            Button btn = (Button)sender;
            btn.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();

            // Symbol => Error
            Dictionary<String, String> fails = new Dictionary<String, String>();

            this._RefreshGridLock = true;
            // OK and ERR count only shipments that reached SendToDravario; a row whose stale check
            // failed is listed in fails but not counted. Example: 5 rows selected, 3 printed, 1
            // send error, 1 stale row: the summary shows 4 in total, 3 sent and 1 with an error,
            // followed by one problem line.
            Int32 OK = 0, ERR = 0;
            this._LastSendingShipmentIdsWithError = new List<int>();

            try
            {
                foreach (DataGridViewRow row in this.ShipmentCenterDataGridView.SelectedRows)
                {
                    ShipmentInfo si = (ShipmentInfo)row.DataBoundItem;
                    try
                    {
                        Shipment shipment = si.Shipment;
                        // An exception from the stale check skips the send for this row and is
                        // recorded under its reference by the outer catch.
                        ShipmentManager.CheckShipmentChangedInDb(shipment);

                        shipment.ShipmentDate = this.ShipmentCenterPickupDateTimePicker.Value;

                        try
                        {
                            Byte[] label = shipment.SendToDravario();
                            // A shipment counts as OK only after its label prints. A print failure
                            // is counted as an error, even though SendToDravario has already returned.
                            PrintManager.PrintLabel(shipment.LabelType, label);
                            OK++;
                        }
                        catch (Exception ex)
                        {
                            // The message is saved on the shipment so that, after the refresh,
                            // CellFormatting shows the row in red.
                            shipment.CheckAndSetError(ex.Message);
                            ERR++;
                            this._LastSendingShipmentIdsWithError.Add(shipment.IdSql.Value);
                            shipment.SaveToDb();
                        }
                    }
                    catch (Exception ex)
                    {
                        fails[si.Reference] = ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                // The refresh runs before the summary, so the grid already shows red and yellow
                // rows when the message box opens; ClearSelection then drops the selection that
                // the refresh restored.
                this._RefreshGridLock = false;
                AssistantManager.RefreshGrids(true, true);
                this.ShipmentCenterDataGridView.ClearSelection();
                MessageBox.Show(
                    String.Format(
                        "Łącznie przesyłek: {0}" +
                        "\n - pomyślnie zleconych: {1}" +
                        "\n - z błędem: {2}",
                        OK + ERR, OK, ERR
                    ),
                    "Podsumowanie",
                    MessageBoxButtons.OK, MessageBoxIcon.Information,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1
                );

                if (fails.Count > 0)
                {
                    StringBuilder sb = new StringBuilder("Napotkano następujące problemy:");
                    foreach (KeyValuePair<String, String> error in fails)
                    {
                        sb.Append(String.Format("\n - {0}: {1}", error.Key, error.Value));
                    }
                    ErrorHandler.ShowError(sb.ToString());
                }

                // The cursor is reset and DoEvents lets it repaint before the button is enabled
                // and focused again.
                this.Cursor = Cursors.Default;
                System.Windows.Forms.Application.DoEvents();

                btn.Enabled = true;
                btn.Focus();
            }
        }

        private void SubiektDocumentsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
