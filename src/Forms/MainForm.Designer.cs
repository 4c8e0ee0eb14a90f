namespace GardeVo.Forms
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ShipmentsDataGridView = new System.Windows.Forms.DataGridView();
            this.ShipmentDataGridViewSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentDataGridViewReceiver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentDataGridViewShipper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentDataGridViewDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentDataGridViewCreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentDataGridViewDravarioShipmentId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentDataGridViewSended = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentDataGridViewDravarioUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentDataGridViewServiceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefreshGridsButton = new System.Windows.Forms.Button();
            this.ShipmentContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BookCourierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelCourierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowTrackInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintShipmentScanStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelShipmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteShipmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SubiektDocumentsDataGridView = new System.Windows.Forms.DataGridView();
            this.SubiektDataGridViewSymbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubiektDataGridViewClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubiektDataGridViewCreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubiektDataGridViewDocumentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubiektDataGridViewCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubiektDataGridViewOwner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenuStripGetPnpReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenuStripSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenuStripDbLogoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainMenuStripCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShipmentDgvFilterDravarioUserComboBox = new System.Windows.Forms.ComboBox();
            this.ShipmentDgvFilterServiceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.ShipmentDgvFilterCreatedFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.ShipmentDgvFilterCreatedToDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.SubiektDocumentsDgvFilterCreatedToDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.SubiektDocumentsDgvFilterOwnerComboBox = new System.Windows.Forms.ComboBox();
            this.ResetFiltersButton = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.InfoToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.DbIncompatibileWarning = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.ShipmentCenterTabPage = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.ShipmentCenterPickupDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.ShipmentCenterSetButton = new System.Windows.Forms.Button();
            this.ShipmentCenterDeleteFromListButton = new System.Windows.Forms.Button();
            this.ShipmentCenterSendButton = new System.Windows.Forms.Button();
            this.ShipmentCenterShipmentSelectComboBox = new System.Windows.Forms.ComboBox();
            this.ShipmentCenterShipmentPresetSetComboBox = new System.Windows.Forms.ComboBox();
            this.ShipmentCenterShipperPresetSetComboBox = new System.Windows.Forms.ComboBox();
            this.ShipmentCenterDravarioUserSetComboBox = new System.Windows.Forms.ComboBox();
            this.ShipmentCenterDataGridView = new System.Windows.Forms.DataGridView();
            this.ShipmentCenterDataGridViewReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentCenterDataGridViewReceiver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentCenterDataGridViewDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentCenterDataGridViewDocumentDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentCenterDataGridViewDravarioUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentCenterDataGridViewShipperPresetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentCenterDataGridViewShipmentPresetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentCenterDataGridViewManuallyModified = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentCenterDataGridViewStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentAndDocumentsTabPage = new System.Windows.Forms.TabPage();
            this.MultiImportButton = new System.Windows.Forms.Button();
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox = new GardeVo.Forms.Extensions.CheckedComboBox();
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox = new GardeVo.Forms.Extensions.CheckedComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsDataGridView)).BeginInit();
            this.ShipmentContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubiektDocumentsDataGridView)).BeginInit();
            this.MainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.MainTabControl.SuspendLayout();
            this.ShipmentCenterTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentCenterDataGridView)).BeginInit();
            this.ShipmentAndDocumentsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShipmentsDataGridView
            // 
            this.ShipmentsDataGridView.AllowUserToAddRows = false;
            this.ShipmentsDataGridView.AllowUserToDeleteRows = false;
            this.ShipmentsDataGridView.AllowUserToResizeRows = false;
            this.ShipmentsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ShipmentsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShipmentsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ShipmentDataGridViewSymbol,
            this.ShipmentDataGridViewReceiver,
            this.ShipmentDataGridViewShipper,
            this.ShipmentDataGridViewDescription,
            this.ShipmentDataGridViewCreationDate,
            this.ShipmentDataGridViewDravarioShipmentId,
            this.ShipmentDataGridViewSended,
            this.ShipmentDataGridViewDravarioUserName,
            this.ShipmentDataGridViewServiceType});
            this.ShipmentsDataGridView.Location = new System.Drawing.Point(18, 104);
            this.ShipmentsDataGridView.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentsDataGridView.MultiSelect = false;
            this.ShipmentsDataGridView.Name = "ShipmentsDataGridView";
            this.ShipmentsDataGridView.ReadOnly = true;
            this.ShipmentsDataGridView.RowHeadersVisible = false;
            this.ShipmentsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ShipmentsDataGridView.Size = new System.Drawing.Size(1476, 423);
            this.ShipmentsDataGridView.StandardTab = true;
            this.ShipmentsDataGridView.TabIndex = 60;
            this.ShipmentsDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.ShipmentsDataGridView_CellContextMenuStripNeeded);
            this.ShipmentsDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ShipmentsDataGridView_CellMouseClick);
            this.ShipmentsDataGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.EditShipmentEvent_DataGridView_CellMouseDoubleClick);
            this.ShipmentsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainFormDataGridView_DataError);
            // 
            // ShipmentDataGridViewSymbol
            // 
            this.ShipmentDataGridViewSymbol.DataPropertyName = "Reference";
            this.ShipmentDataGridViewSymbol.HeaderText = "Symbol";
            this.ShipmentDataGridViewSymbol.Name = "ShipmentDataGridViewSymbol";
            this.ShipmentDataGridViewSymbol.ReadOnly = true;
            // 
            // ShipmentDataGridViewReceiver
            // 
            this.ShipmentDataGridViewReceiver.DataPropertyName = "Receiver";
            this.ShipmentDataGridViewReceiver.FillWeight = 78.7748F;
            this.ShipmentDataGridViewReceiver.HeaderText = "Odbiorca";
            this.ShipmentDataGridViewReceiver.Name = "ShipmentDataGridViewReceiver";
            this.ShipmentDataGridViewReceiver.ReadOnly = true;
            // 
            // ShipmentDataGridViewShipper
            // 
            this.ShipmentDataGridViewShipper.DataPropertyName = "Shipper";
            this.ShipmentDataGridViewShipper.FillWeight = 78.7748F;
            this.ShipmentDataGridViewShipper.HeaderText = "Nadawca";
            this.ShipmentDataGridViewShipper.Name = "ShipmentDataGridViewShipper";
            this.ShipmentDataGridViewShipper.ReadOnly = true;
            // 
            // ShipmentDataGridViewDescription
            // 
            this.ShipmentDataGridViewDescription.DataPropertyName = "Description";
            this.ShipmentDataGridViewDescription.FillWeight = 78.7748F;
            this.ShipmentDataGridViewDescription.HeaderText = "Opis";
            this.ShipmentDataGridViewDescription.Name = "ShipmentDataGridViewDescription";
            this.ShipmentDataGridViewDescription.ReadOnly = true;
            // 
            // ShipmentDataGridViewCreationDate
            // 
            this.ShipmentDataGridViewCreationDate.DataPropertyName = "CreationDate";
            this.ShipmentDataGridViewCreationDate.FillWeight = 78.7748F;
            this.ShipmentDataGridViewCreationDate.HeaderText = "Data utworzenia";
            this.ShipmentDataGridViewCreationDate.Name = "ShipmentDataGridViewCreationDate";
            this.ShipmentDataGridViewCreationDate.ReadOnly = true;
            // 
            // ShipmentDataGridViewDravarioShipmentId
            // 
            this.ShipmentDataGridViewDravarioShipmentId.DataPropertyName = "DravarioShipmentId";
            this.ShipmentDataGridViewDravarioShipmentId.FillWeight = 78.7748F;
            this.ShipmentDataGridViewDravarioShipmentId.HeaderText = "Nr. zlecenia";
            this.ShipmentDataGridViewDravarioShipmentId.Name = "ShipmentDataGridViewDravarioShipmentId";
            this.ShipmentDataGridViewDravarioShipmentId.ReadOnly = true;
            // 
            // ShipmentDataGridViewSended
            // 
            this.ShipmentDataGridViewSended.DataPropertyName = "Sended";
            this.ShipmentDataGridViewSended.FillWeight = 78.7748F;
            this.ShipmentDataGridViewSended.HeaderText = "Zlecona";
            this.ShipmentDataGridViewSended.Name = "ShipmentDataGridViewSended";
            this.ShipmentDataGridViewSended.ReadOnly = true;
            // 
            // ShipmentDataGridViewDravarioUserName
            // 
            this.ShipmentDataGridViewDravarioUserName.DataPropertyName = "DravarioUserName";
            this.ShipmentDataGridViewDravarioUserName.FillWeight = 78.7748F;
            this.ShipmentDataGridViewDravarioUserName.HeaderText = "Użytkownik DRAVARIO";
            this.ShipmentDataGridViewDravarioUserName.Name = "ShipmentDataGridViewDravarioUserName";
            this.ShipmentDataGridViewDravarioUserName.ReadOnly = true;
            // 
            // ShipmentDataGridViewServiceType
            // 
            this.ShipmentDataGridViewServiceType.DataPropertyName = "ServiceType";
            this.ShipmentDataGridViewServiceType.FillWeight = 78.7748F;
            this.ShipmentDataGridViewServiceType.HeaderText = "Usługa";
            this.ShipmentDataGridViewServiceType.Name = "ShipmentDataGridViewServiceType";
            this.ShipmentDataGridViewServiceType.ReadOnly = true;
            // 
            // RefreshGridsButton
            // 
            this.RefreshGridsButton.Location = new System.Drawing.Point(1392, 1188);
            this.RefreshGridsButton.Margin = new System.Windows.Forms.Padding(6);
            this.RefreshGridsButton.Name = "RefreshGridsButton";
            this.RefreshGridsButton.Size = new System.Drawing.Size(150, 44);
            this.RefreshGridsButton.TabIndex = 30;
            this.RefreshGridsButton.Text = "Odśwież";
            this.RefreshGridsButton.UseVisualStyleBackColor = true;
            this.RefreshGridsButton.Click += new System.EventHandler(this.RefreshGridsButton_Click);
            // 
            // ShipmentContextMenuStrip
            // 
            this.ShipmentContextMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ShipmentContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PreviewToolStripMenuItem,
            this.BookCourierToolStripMenuItem,
            this.CancelCourierToolStripMenuItem,
            this.PrintLabelToolStripMenuItem,
            this.ShowTrackInfoToolStripMenuItem,
            this.PrintShipmentScanStripMenuItem,
            this.CancelShipmentToolStripMenuItem,
            this.DeleteShipmentToolStripMenuItem});
            this.ShipmentContextMenuStrip.Name = "ShipmentContextMenuStrip";
            this.ShipmentContextMenuStrip.Size = new System.Drawing.Size(460, 308);
            // 
            // PreviewToolStripMenuItem
            // 
            this.PreviewToolStripMenuItem.Name = "PreviewToolStripMenuItem";
            this.PreviewToolStripMenuItem.Size = new System.Drawing.Size(459, 38);
            this.PreviewToolStripMenuItem.Text = "Podgląd zamówienia";
            this.PreviewToolStripMenuItem.Click += new System.EventHandler(this.EditShipmentsEvent_ShipmentDataGridView_ToolStripMenuItem_Click);
            // 
            // BookCourierToolStripMenuItem
            // 
            this.BookCourierToolStripMenuItem.Name = "BookCourierToolStripMenuItem";
            this.BookCourierToolStripMenuItem.Size = new System.Drawing.Size(459, 38);
            this.BookCourierToolStripMenuItem.Text = "Zamów kuriera";
            this.BookCourierToolStripMenuItem.Click += new System.EventHandler(this.BookCourierToolStripMenuItem_Click);
            // 
            // CancelCourierToolStripMenuItem
            // 
            this.CancelCourierToolStripMenuItem.Name = "CancelCourierToolStripMenuItem";
            this.CancelCourierToolStripMenuItem.Size = new System.Drawing.Size(459, 38);
            this.CancelCourierToolStripMenuItem.Text = "Wycofaj kuriera";
            this.CancelCourierToolStripMenuItem.Click += new System.EventHandler(this.CancelCourierToolStripMenuItem_Click);
            // 
            // PrintLabelToolStripMenuItem
            // 
            this.PrintLabelToolStripMenuItem.Name = "PrintLabelToolStripMenuItem";
            this.PrintLabelToolStripMenuItem.Size = new System.Drawing.Size(459, 38);
            this.PrintLabelToolStripMenuItem.Text = "Drukuj etykietę przewozową";
            this.PrintLabelToolStripMenuItem.Click += new System.EventHandler(this.PrintLabelToolStripMenuItem_Click);
            // 
            // ShowTrackInfoToolStripMenuItem
            // 
            this.ShowTrackInfoToolStripMenuItem.Name = "ShowTrackInfoToolStripMenuItem";
            this.ShowTrackInfoToolStripMenuItem.Size = new System.Drawing.Size(459, 38);
            this.ShowTrackInfoToolStripMenuItem.Text = "Pokaż historię przesyłki";
            this.ShowTrackInfoToolStripMenuItem.Click += new System.EventHandler(this.ShowTrackInfoToolStripMenuItem_Click);
            // 
            // PrintShipmentScanStripMenuItem
            // 
            this.PrintShipmentScanStripMenuItem.Name = "PrintShipmentScanStripMenuItem";
            this.PrintShipmentScanStripMenuItem.Size = new System.Drawing.Size(459, 38);
            this.PrintShipmentScanStripMenuItem.Text = "Drukuj skan listu przewozowego";
            this.PrintShipmentScanStripMenuItem.Click += new System.EventHandler(this.PrintShipmentScanStripMenuItem_Click);
            // 
            // CancelShipmentToolStripMenuItem
            // 
            this.CancelShipmentToolStripMenuItem.Name = "CancelShipmentToolStripMenuItem";
            this.CancelShipmentToolStripMenuItem.Size = new System.Drawing.Size(459, 38);
            this.CancelShipmentToolStripMenuItem.Text = "Wycofaj zamówienie z DRAVARIO";
            this.CancelShipmentToolStripMenuItem.Click += new System.EventHandler(this.CancelShipmentToolStripMenuItem_Click);
            // 
            // DeleteShipmentToolStripMenuItem
            // 
            this.DeleteShipmentToolStripMenuItem.Name = "DeleteShipmentToolStripMenuItem";
            this.DeleteShipmentToolStripMenuItem.Size = new System.Drawing.Size(459, 38);
            this.DeleteShipmentToolStripMenuItem.Text = "Usuń zamówienie z Asystenta";
            this.DeleteShipmentToolStripMenuItem.Click += new System.EventHandler(this.DeleteShipmentToolStripMenuItem_Click);
            // 
            // SubiektDocumentsDataGridView
            // 
            this.SubiektDocumentsDataGridView.AllowUserToAddRows = false;
            this.SubiektDocumentsDataGridView.AllowUserToDeleteRows = false;
            this.SubiektDocumentsDataGridView.AllowUserToResizeRows = false;
            this.SubiektDocumentsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SubiektDocumentsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SubiektDocumentsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SubiektDataGridViewSymbol,
            this.SubiektDataGridViewClient,
            this.SubiektDataGridViewCreationDate,
            this.SubiektDataGridViewDocumentType,
            this.SubiektDataGridViewCategory,
            this.SubiektDataGridViewOwner});
            this.SubiektDocumentsDataGridView.Location = new System.Drawing.Point(12, 640);
            this.SubiektDocumentsDataGridView.Margin = new System.Windows.Forms.Padding(6);
            this.SubiektDocumentsDataGridView.Name = "SubiektDocumentsDataGridView";
            this.SubiektDocumentsDataGridView.ReadOnly = true;
            this.SubiektDocumentsDataGridView.RowHeadersVisible = false;
            this.SubiektDocumentsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SubiektDocumentsDataGridView.Size = new System.Drawing.Size(1482, 375);
            this.SubiektDocumentsDataGridView.StandardTab = true;
            this.SubiektDocumentsDataGridView.TabIndex = 110;
            this.SubiektDocumentsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SubiektDocumentsDataGridView_CellContentClick);
            this.SubiektDocumentsDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.SubiektDocumentsDataGridView_CellFormatting);
            this.SubiektDocumentsDataGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.SubiektDocumentsDataGridView_CellMouseDoubleClick);
            this.SubiektDocumentsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainFormDataGridView_DataError);
            this.SubiektDocumentsDataGridView.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.SubiektDocumentsDataGridView_RowStateChanged);
            // 
            // SubiektDataGridViewSymbol
            // 
            this.SubiektDataGridViewSymbol.DataPropertyName = "Symbol";
            this.SubiektDataGridViewSymbol.HeaderText = "Symbol";
            this.SubiektDataGridViewSymbol.Name = "SubiektDataGridViewSymbol";
            this.SubiektDataGridViewSymbol.ReadOnly = true;
            // 
            // SubiektDataGridViewClient
            // 
            this.SubiektDataGridViewClient.DataPropertyName = "Client";
            this.SubiektDataGridViewClient.HeaderText = "Klient";
            this.SubiektDataGridViewClient.Name = "SubiektDataGridViewClient";
            this.SubiektDataGridViewClient.ReadOnly = true;
            // 
            // SubiektDataGridViewCreationDate
            // 
            this.SubiektDataGridViewCreationDate.DataPropertyName = "CreationDate";
            this.SubiektDataGridViewCreationDate.HeaderText = "Data utworzenia";
            this.SubiektDataGridViewCreationDate.Name = "SubiektDataGridViewCreationDate";
            this.SubiektDataGridViewCreationDate.ReadOnly = true;
            // 
            // SubiektDataGridViewDocumentType
            // 
            this.SubiektDataGridViewDocumentType.DataPropertyName = "DocumentType";
            this.SubiektDataGridViewDocumentType.HeaderText = "Typ dokumentu";
            this.SubiektDataGridViewDocumentType.Name = "SubiektDataGridViewDocumentType";
            this.SubiektDataGridViewDocumentType.ReadOnly = true;
            // 
            // SubiektDataGridViewCategory
            // 
            this.SubiektDataGridViewCategory.DataPropertyName = "Category";
            this.SubiektDataGridViewCategory.HeaderText = "Kategoria";
            this.SubiektDataGridViewCategory.Name = "SubiektDataGridViewCategory";
            this.SubiektDataGridViewCategory.ReadOnly = true;
            // 
            // SubiektDataGridViewOwner
            // 
            this.SubiektDataGridViewOwner.DataPropertyName = "Owner";
            this.SubiektDataGridViewOwner.FillWeight = 120F;
            this.SubiektDataGridViewOwner.HeaderText = "Opiekun";
            this.SubiektDataGridViewOwner.Name = "SubiektDataGridViewOwner";
            this.SubiektDataGridViewOwner.ReadOnly = true;
            // 
            // MainMenuStrip
            // 
            this.MainMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.MainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem});
            this.MainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip.Name = "MainMenuStrip";
            this.MainMenuStrip.Padding = new System.Windows.Forms.Padding(12, 4, 0, 4);
            this.MainMenuStrip.Size = new System.Drawing.Size(1554, 44);
            this.MainMenuStrip.TabIndex = 10;
            this.MainMenuStrip.Text = "MainMenuStrip";
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainMenuStripGetPnpReportToolStripMenuItem,
            this.MainMenuStripSettingsToolStripMenuItem,
            this.MainMenuStripDbLogoutToolStripMenuItem,
            this.AboutToolStripMenuItem,
            this.MainMenuStripCloseToolStripMenuItem});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            this.plikToolStripMenuItem.Size = new System.Drawing.Size(64, 36);
            this.plikToolStripMenuItem.Text = "Plik";
            // 
            // MainMenuStripGetPnpReportToolStripMenuItem
            // 
            this.MainMenuStripGetPnpReportToolStripMenuItem.Name = "MainMenuStripGetPnpReportToolStripMenuItem";
            this.MainMenuStripGetPnpReportToolStripMenuItem.Size = new System.Drawing.Size(399, 38);
            this.MainMenuStripGetPnpReportToolStripMenuItem.Text = "Pobierz raport PNP";
            this.MainMenuStripGetPnpReportToolStripMenuItem.Click += new System.EventHandler(this.MainMenuStripGetPnpReportToolStripMenuItem_Click);
            // 
            // MainMenuStripSettingsToolStripMenuItem
            // 
            this.MainMenuStripSettingsToolStripMenuItem.Name = "MainMenuStripSettingsToolStripMenuItem";
            this.MainMenuStripSettingsToolStripMenuItem.Size = new System.Drawing.Size(399, 38);
            this.MainMenuStripSettingsToolStripMenuItem.Text = "Ustawienia";
            this.MainMenuStripSettingsToolStripMenuItem.Click += new System.EventHandler(this.MainMenuStripSettingsToolStripMenuItem_Click);
            // 
            // MainMenuStripDbLogoutToolStripMenuItem
            // 
            this.MainMenuStripDbLogoutToolStripMenuItem.Name = "MainMenuStripDbLogoutToolStripMenuItem";
            this.MainMenuStripDbLogoutToolStripMenuItem.Size = new System.Drawing.Size(399, 38);
            this.MainMenuStripDbLogoutToolStripMenuItem.Text = "Wyloguj z bazy Subiekt GT";
            this.MainMenuStripDbLogoutToolStripMenuItem.Click += new System.EventHandler(this.MainMenuStripDbLogoutToolStripMenuItem_Click);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(399, 38);
            this.AboutToolStripMenuItem.Text = "O programie";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // MainMenuStripCloseToolStripMenuItem
            // 
            this.MainMenuStripCloseToolStripMenuItem.Name = "MainMenuStripCloseToolStripMenuItem";
            this.MainMenuStripCloseToolStripMenuItem.Size = new System.Drawing.Size(399, 38);
            this.MainMenuStripCloseToolStripMenuItem.Text = "Zamknij";
            this.MainMenuStripCloseToolStripMenuItem.Click += new System.EventHandler(this.MainMenuStripCloseToolStripMenuItem_Click);
            // 
            // ShipmentDgvFilterDravarioUserComboBox
            // 
            this.ShipmentDgvFilterDravarioUserComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShipmentDgvFilterDravarioUserComboBox.FormattingEnabled = true;
            this.ShipmentDgvFilterDravarioUserComboBox.Location = new System.Drawing.Point(518, 52);
            this.ShipmentDgvFilterDravarioUserComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentDgvFilterDravarioUserComboBox.Name = "ShipmentDgvFilterDravarioUserComboBox";
            this.ShipmentDgvFilterDravarioUserComboBox.Size = new System.Drawing.Size(238, 33);
            this.ShipmentDgvFilterDravarioUserComboBox.TabIndex = 30;
            this.ShipmentDgvFilterDravarioUserComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterChanged);
            // 
            // ShipmentDgvFilterServiceTypeComboBox
            // 
            this.ShipmentDgvFilterServiceTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShipmentDgvFilterServiceTypeComboBox.FormattingEnabled = true;
            this.ShipmentDgvFilterServiceTypeComboBox.Location = new System.Drawing.Point(126, 52);
            this.ShipmentDgvFilterServiceTypeComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentDgvFilterServiceTypeComboBox.Name = "ShipmentDgvFilterServiceTypeComboBox";
            this.ShipmentDgvFilterServiceTypeComboBox.Size = new System.Drawing.Size(238, 33);
            this.ShipmentDgvFilterServiceTypeComboBox.TabIndex = 20;
            this.ShipmentDgvFilterServiceTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterChanged);
            // 
            // ShipmentDgvFilterCreatedFromDateTimePicker
            // 
            this.ShipmentDgvFilterCreatedFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ShipmentDgvFilterCreatedFromDateTimePicker.Location = new System.Drawing.Point(1068, 54);
            this.ShipmentDgvFilterCreatedFromDateTimePicker.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentDgvFilterCreatedFromDateTimePicker.Name = "ShipmentDgvFilterCreatedFromDateTimePicker";
            this.ShipmentDgvFilterCreatedFromDateTimePicker.Size = new System.Drawing.Size(170, 31);
            this.ShipmentDgvFilterCreatedFromDateTimePicker.TabIndex = 40;
            this.ShipmentDgvFilterCreatedFromDateTimePicker.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.ShipmentDgvFilterCreatedFromDateTimePicker.ValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // ShipmentDgvFilterCreatedToDateTimePicker
            // 
            this.ShipmentDgvFilterCreatedToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ShipmentDgvFilterCreatedToDateTimePicker.Location = new System.Drawing.Point(1314, 54);
            this.ShipmentDgvFilterCreatedToDateTimePicker.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentDgvFilterCreatedToDateTimePicker.Name = "ShipmentDgvFilterCreatedToDateTimePicker";
            this.ShipmentDgvFilterCreatedToDateTimePicker.Size = new System.Drawing.Size(170, 31);
            this.ShipmentDgvFilterCreatedToDateTimePicker.TabIndex = 50;
            this.ShipmentDgvFilterCreatedToDateTimePicker.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.ShipmentDgvFilterCreatedToDateTimePicker.ValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(388, 58);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 25);
            this.label2.TabIndex = 12;
            this.label2.Text = "Użyt. DRAVARIO:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 58);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 25);
            this.label3.TabIndex = 13;
            this.label3.Text = "Usługa:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1008, 58);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 25);
            this.label4.TabIndex = 14;
            this.label4.Text = "Od:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1254, 58);
            this.label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 25);
            this.label5.TabIndex = 15;
            this.label5.Text = "Do:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1212, 594);
            this.label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 25);
            this.label6.TabIndex = 19;
            this.label6.Text = "Do:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(966, 594);
            this.label7.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 25);
            this.label7.TabIndex = 18;
            this.label7.Text = "Od:";
            // 
            // SubiektDocumentsDgvFilterCreatedToDateTimePicker
            // 
            this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.Location = new System.Drawing.Point(1272, 588);
            this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.Margin = new System.Windows.Forms.Padding(6);
            this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.Name = "SubiektDocumentsDgvFilterCreatedToDateTimePicker";
            this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.Size = new System.Drawing.Size(170, 31);
            this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.TabIndex = 100;
            this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.SubiektDocumentsDgvFilterCreatedToDateTimePicker.ValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // SubiektDocumentsDgvFilterCreatedFromDateTimePicker
            // 
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.Location = new System.Drawing.Point(1026, 590);
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.Margin = new System.Windows.Forms.Padding(6);
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.Name = "SubiektDocumentsDgvFilterCreatedFromDateTimePicker";
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.Size = new System.Drawing.Size(170, 31);
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.TabIndex = 90;
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker.ValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(300, 594);
            this.label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 25);
            this.label8.TabIndex = 21;
            this.label8.Text = "Kategoria:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(642, 594);
            this.label9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 25);
            this.label9.TabIndex = 23;
            this.label9.Text = "Opiekun:";
            // 
            // SubiektDocumentsDgvFilterOwnerComboBox
            // 
            this.SubiektDocumentsDgvFilterOwnerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SubiektDocumentsDgvFilterOwnerComboBox.FormattingEnabled = true;
            this.SubiektDocumentsDgvFilterOwnerComboBox.Location = new System.Drawing.Point(754, 588);
            this.SubiektDocumentsDgvFilterOwnerComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.SubiektDocumentsDgvFilterOwnerComboBox.Name = "SubiektDocumentsDgvFilterOwnerComboBox";
            this.SubiektDocumentsDgvFilterOwnerComboBox.Size = new System.Drawing.Size(198, 33);
            this.SubiektDocumentsDgvFilterOwnerComboBox.TabIndex = 80;
            this.SubiektDocumentsDgvFilterOwnerComboBox.SelectedIndexChanged += new System.EventHandler(this.FilterChanged);
            // 
            // ResetFiltersButton
            // 
            this.ResetFiltersButton.Location = new System.Drawing.Point(1340, 1027);
            this.ResetFiltersButton.Margin = new System.Windows.Forms.Padding(6);
            this.ResetFiltersButton.Name = "ResetFiltersButton";
            this.ResetFiltersButton.Size = new System.Drawing.Size(150, 44);
            this.ResetFiltersButton.TabIndex = 130;
            this.ResetFiltersButton.Text = "Reset filtrów";
            this.ResetFiltersButton.UseVisualStyleBackColor = true;
            this.ResetFiltersButton.Click += new System.EventHandler(this.ResetFiltersButton_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::GardeVo.Properties.Resources.tooltip;
            this.pictureBox2.Location = new System.Drawing.Point(1458, 592);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 31);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 131;
            this.pictureBox2.TabStop = false;
            this.InfoToolTip.SetToolTip(this.pictureBox2, "Widoczne są wszystkie dokumenty z Subiekt GT spełniające warunki filtra, które jednocześnie nie zostały już wysłane.");
            // 
            // InfoToolTip
            // 
            this.InfoToolTip.AutomaticDelay = 250;
            this.InfoToolTip.IsBalloon = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(12, 554);
            this.label10.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(474, 29);
            this.label10.TabIndex = 132;
            this.label10.Text = "Dokumenty zdefiniowane w Subiekt GT:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(12, 6);
            this.label11.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(453, 29);
            this.label11.TabIndex = 133;
            this.label11.Text = "Zamówienia wysłane przez Asystenta:";
            // 
            // DbIncompatibileWarning
            // 
            this.DbIncompatibileWarning.AutoSize = true;
            this.DbIncompatibileWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.DbIncompatibileWarning.ForeColor = System.Drawing.Color.Red;
            this.DbIncompatibileWarning.Location = new System.Drawing.Point(18, 1188);
            this.DbIncompatibileWarning.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.DbIncompatibileWarning.Name = "DbIncompatibileWarning";
            this.DbIncompatibileWarning.Size = new System.Drawing.Size(1139, 29);
            this.DbIncompatibileWarning.TabIndex = 134;
            this.DbIncompatibileWarning.Text = "Uwaga! Asystent DRAVARIO dla Subiekt GT jest niekompatybilny z tą wersją bazy danych. Zalecamy aktualizację.";
            this.DbIncompatibileWarning.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 594);
            this.label12.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 25);
            this.label12.TabIndex = 135;
            this.label12.Text = "Typ:";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.ShipmentCenterTabPage);
            this.MainTabControl.Controls.Add(this.ShipmentAndDocumentsTabPage);
            this.MainTabControl.Location = new System.Drawing.Point(24, 52);
            this.MainTabControl.Margin = new System.Windows.Forms.Padding(6);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(1518, 1131);
            this.MainTabControl.TabIndex = 20;
            // 
            // ShipmentCenterTabPage
            // 
            this.ShipmentCenterTabPage.Controls.Add(this.label1);
            this.ShipmentCenterTabPage.Controls.Add(this.ShipmentCenterPickupDateTimePicker);
            this.ShipmentCenterTabPage.Controls.Add(this.label17);
            this.ShipmentCenterTabPage.Controls.Add(this.label16);
            this.ShipmentCenterTabPage.Controls.Add(this.label15);
            this.ShipmentCenterTabPage.Controls.Add(this.label14);
            this.ShipmentCenterTabPage.Controls.Add(this.label13);
            this.ShipmentCenterTabPage.Controls.Add(this.ShipmentCenterSetButton);
            this.ShipmentCenterTabPage.Controls.Add(this.ShipmentCenterDeleteFromListButton);
            this.ShipmentCenterTabPage.Controls.Add(this.ShipmentCenterSendButton);
            this.ShipmentCenterTabPage.Controls.Add(this.ShipmentCenterShipmentSelectComboBox);
            this.ShipmentCenterTabPage.Controls.Add(this.ShipmentCenterShipmentPresetSetComboBox);
            this.ShipmentCenterTabPage.Controls.Add(this.ShipmentCenterShipperPresetSetComboBox);
            this.ShipmentCenterTabPage.Controls.Add(this.ShipmentCenterDravarioUserSetComboBox);
            this.ShipmentCenterTabPage.Controls.Add(this.ShipmentCenterDataGridView);
            this.ShipmentCenterTabPage.Location = new System.Drawing.Point(8, 39);
            this.ShipmentCenterTabPage.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterTabPage.Name = "ShipmentCenterTabPage";
            this.ShipmentCenterTabPage.Padding = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterTabPage.Size = new System.Drawing.Size(1502, 1084);
            this.ShipmentCenterTabPage.TabIndex = 0;
            this.ShipmentCenterTabPage.Text = "Centrum wysyłek";
            this.ShipmentCenterTabPage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 988);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 25);
            this.label1.TabIndex = 92;
            this.label1.Text = "Data odbioru:";
            // 
            // ShipmentCenterPickupDateTimePicker
            // 
            this.ShipmentCenterPickupDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ShipmentCenterPickupDateTimePicker.Location = new System.Drawing.Point(18, 1019);
            this.ShipmentCenterPickupDateTimePicker.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterPickupDateTimePicker.Name = "ShipmentCenterPickupDateTimePicker";
            this.ShipmentCenterPickupDateTimePicker.Size = new System.Drawing.Size(170, 31);
            this.ShipmentCenterPickupDateTimePicker.TabIndex = 70;
            this.ShipmentCenterPickupDateTimePicker.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(514, 912);
            this.label17.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(172, 25);
            this.label17.TabIndex = 20;
            this.label17.Text = "Predef przesyłki:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(260, 912);
            this.label16.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(178, 25);
            this.label16.TabIndex = 19;
            this.label16.Text = "Predef. nadawcy:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 912);
            this.label15.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(175, 25);
            this.label15.TabIndex = 18;
            this.label15.Text = "Użytkownik DRAVARIO:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 825);
            this.label14.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 25);
            this.label14.TabIndex = 17;
            this.label14.Text = "Wybierz:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(204, 988);
            this.label13.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(136, 25);
            this.label13.TabIndex = 16;
            this.label13.Text = "Zaznaczone:";
            // 
            // ShipmentCenterSetButton
            // 
            this.ShipmentCenterSetButton.Location = new System.Drawing.Point(774, 942);
            this.ShipmentCenterSetButton.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterSetButton.Name = "ShipmentCenterSetButton";
            this.ShipmentCenterSetButton.Size = new System.Drawing.Size(150, 44);
            this.ShipmentCenterSetButton.TabIndex = 60;
            this.ShipmentCenterSetButton.Text = "Przypisz";
            this.ShipmentCenterSetButton.UseVisualStyleBackColor = true;
            this.ShipmentCenterSetButton.Click += new System.EventHandler(this.ShipmentCenterSetButton_Click);
            // 
            // ShipmentCenterDeleteFromListButton
            // 
            this.ShipmentCenterDeleteFromListButton.Location = new System.Drawing.Point(366, 1019);
            this.ShipmentCenterDeleteFromListButton.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterDeleteFromListButton.Name = "ShipmentCenterDeleteFromListButton";
            this.ShipmentCenterDeleteFromListButton.Size = new System.Drawing.Size(150, 44);
            this.ShipmentCenterDeleteFromListButton.TabIndex = 90;
            this.ShipmentCenterDeleteFromListButton.Text = "Usuń z listy";
            this.ShipmentCenterDeleteFromListButton.UseVisualStyleBackColor = true;
            this.ShipmentCenterDeleteFromListButton.Click += new System.EventHandler(this.ShipmentCenterDeleteFromListButton_Click);
            // 
            // ShipmentCenterSendButton
            // 
            this.ShipmentCenterSendButton.Location = new System.Drawing.Point(204, 1019);
            this.ShipmentCenterSendButton.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterSendButton.Name = "ShipmentCenterSendButton";
            this.ShipmentCenterSendButton.Size = new System.Drawing.Size(150, 44);
            this.ShipmentCenterSendButton.TabIndex = 80;
            this.ShipmentCenterSendButton.Text = "Wyślij";
            this.ShipmentCenterSendButton.UseVisualStyleBackColor = true;
            this.ShipmentCenterSendButton.Click += new System.EventHandler(this.ShipmentCenterSendButton_Click);
            // 
            // ShipmentCenterShipmentSelectComboBox
            // 
            this.ShipmentCenterShipmentSelectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShipmentCenterShipmentSelectComboBox.FormattingEnabled = true;
            this.ShipmentCenterShipmentSelectComboBox.Location = new System.Drawing.Point(12, 856);
            this.ShipmentCenterShipmentSelectComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterShipmentSelectComboBox.Name = "ShipmentCenterShipmentSelectComboBox";
            this.ShipmentCenterShipmentSelectComboBox.Size = new System.Drawing.Size(238, 33);
            this.ShipmentCenterShipmentSelectComboBox.TabIndex = 20;
            this.ShipmentCenterShipmentSelectComboBox.SelectedIndexChanged += new System.EventHandler(this.ShipmentCenterShipmentSelectComboBox_SelectedIndexChanged);
            // 
            // ShipmentCenterShipmentPresetSetComboBox
            // 
            this.ShipmentCenterShipmentPresetSetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShipmentCenterShipmentPresetSetComboBox.FormattingEnabled = true;
            this.ShipmentCenterShipmentPresetSetComboBox.Location = new System.Drawing.Point(520, 942);
            this.ShipmentCenterShipmentPresetSetComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterShipmentPresetSetComboBox.Name = "ShipmentCenterShipmentPresetSetComboBox";
            this.ShipmentCenterShipmentPresetSetComboBox.Size = new System.Drawing.Size(238, 33);
            this.ShipmentCenterShipmentPresetSetComboBox.TabIndex = 50;
            // 
            // ShipmentCenterShipperPresetSetComboBox
            // 
            this.ShipmentCenterShipperPresetSetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShipmentCenterShipperPresetSetComboBox.FormattingEnabled = true;
            this.ShipmentCenterShipperPresetSetComboBox.Location = new System.Drawing.Point(266, 942);
            this.ShipmentCenterShipperPresetSetComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterShipperPresetSetComboBox.Name = "ShipmentCenterShipperPresetSetComboBox";
            this.ShipmentCenterShipperPresetSetComboBox.Size = new System.Drawing.Size(238, 33);
            this.ShipmentCenterShipperPresetSetComboBox.TabIndex = 40;
            // 
            // ShipmentCenterDravarioUserSetComboBox
            // 
            this.ShipmentCenterDravarioUserSetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShipmentCenterDravarioUserSetComboBox.FormattingEnabled = true;
            this.ShipmentCenterDravarioUserSetComboBox.Location = new System.Drawing.Point(12, 942);
            this.ShipmentCenterDravarioUserSetComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterDravarioUserSetComboBox.Name = "ShipmentCenterDravarioUserSetComboBox";
            this.ShipmentCenterDravarioUserSetComboBox.Size = new System.Drawing.Size(238, 33);
            this.ShipmentCenterDravarioUserSetComboBox.TabIndex = 30;
            this.ShipmentCenterDravarioUserSetComboBox.SelectedValueChanged += new System.EventHandler(this.ShipmentCenterDravarioUserSetComboBox_SelectedValueChanged);
            // 
            // ShipmentCenterDataGridView
            // 
            this.ShipmentCenterDataGridView.AllowUserToAddRows = false;
            this.ShipmentCenterDataGridView.AllowUserToDeleteRows = false;
            this.ShipmentCenterDataGridView.AllowUserToResizeRows = false;
            this.ShipmentCenterDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ShipmentCenterDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShipmentCenterDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ShipmentCenterDataGridViewReference,
            this.ShipmentCenterDataGridViewReceiver,
            this.ShipmentCenterDataGridViewDescription,
            this.ShipmentCenterDataGridViewDocumentDate,
            this.ShipmentCenterDataGridViewDravarioUserName,
            this.ShipmentCenterDataGridViewShipperPresetName,
            this.ShipmentCenterDataGridViewShipmentPresetName,
            this.ShipmentCenterDataGridViewManuallyModified,
            this.ShipmentCenterDataGridViewStatus});
            this.ShipmentCenterDataGridView.Location = new System.Drawing.Point(12, 12);
            this.ShipmentCenterDataGridView.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentCenterDataGridView.Name = "ShipmentCenterDataGridView";
            this.ShipmentCenterDataGridView.ReadOnly = true;
            this.ShipmentCenterDataGridView.RowHeadersVisible = false;
            this.ShipmentCenterDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ShipmentCenterDataGridView.Size = new System.Drawing.Size(1478, 794);
            this.ShipmentCenterDataGridView.StandardTab = true;
            this.ShipmentCenterDataGridView.TabIndex = 10;
            this.ShipmentCenterDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ShipmentCenterDataGridView_CellFormatting);
            this.ShipmentCenterDataGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.EditShipmentEvent_DataGridView_CellMouseDoubleClick);
            this.ShipmentCenterDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.MainFormDataGridView_DataError);
            // 
            // ShipmentCenterDataGridViewReference
            // 
            this.ShipmentCenterDataGridViewReference.DataPropertyName = "Reference";
            this.ShipmentCenterDataGridViewReference.HeaderText = "Symbol";
            this.ShipmentCenterDataGridViewReference.Name = "ShipmentCenterDataGridViewReference";
            this.ShipmentCenterDataGridViewReference.ReadOnly = true;
            // 
            // ShipmentCenterDataGridViewReceiver
            // 
            this.ShipmentCenterDataGridViewReceiver.DataPropertyName = "Receiver";
            this.ShipmentCenterDataGridViewReceiver.HeaderText = "Odbiorca";
            this.ShipmentCenterDataGridViewReceiver.Name = "ShipmentCenterDataGridViewReceiver";
            this.ShipmentCenterDataGridViewReceiver.ReadOnly = true;
            // 
            // ShipmentCenterDataGridViewDescription
            // 
            this.ShipmentCenterDataGridViewDescription.DataPropertyName = "Description";
            this.ShipmentCenterDataGridViewDescription.HeaderText = "Opis";
            this.ShipmentCenterDataGridViewDescription.Name = "ShipmentCenterDataGridViewDescription";
            this.ShipmentCenterDataGridViewDescription.ReadOnly = true;
            // 
            // ShipmentCenterDataGridViewDocumentDate
            // 
            this.ShipmentCenterDataGridViewDocumentDate.DataPropertyName = "DocumentDate";
            this.ShipmentCenterDataGridViewDocumentDate.HeaderText = "Data utworzenia";
            this.ShipmentCenterDataGridViewDocumentDate.Name = "ShipmentCenterDataGridViewDocumentDate";
            this.ShipmentCenterDataGridViewDocumentDate.ReadOnly = true;
            // 
            // ShipmentCenterDataGridViewDravarioUserName
            // 
            this.ShipmentCenterDataGridViewDravarioUserName.DataPropertyName = "DravarioUserName";
            this.ShipmentCenterDataGridViewDravarioUserName.HeaderText = "Użytkownik DRAVARIO";
            this.ShipmentCenterDataGridViewDravarioUserName.Name = "ShipmentCenterDataGridViewDravarioUserName";
            this.ShipmentCenterDataGridViewDravarioUserName.ReadOnly = true;
            // 
            // ShipmentCenterDataGridViewShipperPresetName
            // 
            this.ShipmentCenterDataGridViewShipperPresetName.DataPropertyName = "ShipperPresetName";
            this.ShipmentCenterDataGridViewShipperPresetName.HeaderText = "Predef. nadawcy";
            this.ShipmentCenterDataGridViewShipperPresetName.Name = "ShipmentCenterDataGridViewShipperPresetName";
            this.ShipmentCenterDataGridViewShipperPresetName.ReadOnly = true;
            // 
            // ShipmentCenterDataGridViewShipmentPresetName
            // 
            this.ShipmentCenterDataGridViewShipmentPresetName.DataPropertyName = "ShipmentPresetName";
            this.ShipmentCenterDataGridViewShipmentPresetName.HeaderText = "Predef. przesyłki";
            this.ShipmentCenterDataGridViewShipmentPresetName.Name = "ShipmentCenterDataGridViewShipmentPresetName";
            this.ShipmentCenterDataGridViewShipmentPresetName.ReadOnly = true;
            // 
            // ShipmentCenterDataGridViewManuallyModified
            // 
            this.ShipmentCenterDataGridViewManuallyModified.DataPropertyName = "ManuallyModifiedString";
            this.ShipmentCenterDataGridViewManuallyModified.FillWeight = 22F;
            this.ShipmentCenterDataGridViewManuallyModified.HeaderText = "M";
            this.ShipmentCenterDataGridViewManuallyModified.Name = "ShipmentCenterDataGridViewManuallyModified";
            this.ShipmentCenterDataGridViewManuallyModified.ReadOnly = true;
            // 
            // ShipmentCenterDataGridViewStatus
            // 
            this.ShipmentCenterDataGridViewStatus.DataPropertyName = "Status";
            this.ShipmentCenterDataGridViewStatus.HeaderText = "Status";
            this.ShipmentCenterDataGridViewStatus.Name = "ShipmentCenterDataGridViewStatus";
            this.ShipmentCenterDataGridViewStatus.ReadOnly = true;
            // 
            // ShipmentAndDocumentsTabPage
            // 
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.MultiImportButton);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label11);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.ShipmentsDataGridView);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label12);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.SubiektDocumentsDataGridView);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.ShipmentDgvFilterDravarioUserComboBox);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label10);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.ShipmentDgvFilterServiceTypeComboBox);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.pictureBox2);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.ShipmentDgvFilterCreatedFromDateTimePicker);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.ResetFiltersButton);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.ShipmentDgvFilterCreatedToDateTimePicker);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label9);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.SubiektDocumentsDgvFilterOwnerComboBox);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label2);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label8);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label3);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label4);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label6);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label5);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.label7);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.SubiektDocumentsDgvFilterCreatedFromDateTimePicker);
            this.ShipmentAndDocumentsTabPage.Controls.Add(this.SubiektDocumentsDgvFilterCreatedToDateTimePicker);
            this.ShipmentAndDocumentsTabPage.Location = new System.Drawing.Point(8, 39);
            this.ShipmentAndDocumentsTabPage.Margin = new System.Windows.Forms.Padding(6);
            this.ShipmentAndDocumentsTabPage.Name = "ShipmentAndDocumentsTabPage";
            this.ShipmentAndDocumentsTabPage.Padding = new System.Windows.Forms.Padding(6);
            this.ShipmentAndDocumentsTabPage.Size = new System.Drawing.Size(1502, 1084);
            this.ShipmentAndDocumentsTabPage.TabIndex = 1;
            this.ShipmentAndDocumentsTabPage.Text = "Zamówienia i dokumenty";
            this.ShipmentAndDocumentsTabPage.UseVisualStyleBackColor = true;
            // 
            // MultiImportButton
            // 
            this.MultiImportButton.Location = new System.Drawing.Point(1068, 1027);
            this.MultiImportButton.Margin = new System.Windows.Forms.Padding(6);
            this.MultiImportButton.Name = "MultiImportButton";
            this.MultiImportButton.Size = new System.Drawing.Size(260, 44);
            this.MultiImportButton.TabIndex = 120;
            this.MultiImportButton.Text = "Importuj z Subiekta GT";
            this.MultiImportButton.UseVisualStyleBackColor = true;
            this.MultiImportButton.Click += new System.EventHandler(this.MultiImportButton_Click);
            // 
            // SubiektDocumentsDgvFilterDocTypesCheckedComboBox
            // 
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.CheckOnClick = true;
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.DropDownHeight = 1;
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.FormattingEnabled = true;
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.IntegralHeight = false;
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.Location = new System.Drawing.Point(86, 588);
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.Name = "SubiektDocumentsDgvFilterDocTypesCheckedComboBox";
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.Size = new System.Drawing.Size(198, 32);
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.TabIndex = 65;
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.ValueSeparator = ", ";
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.ItemCheckCheckedComboBox += new System.Windows.Forms.ItemCheckEventHandler(this.FilterChanged_ItemCheck);
            this.SubiektDocumentsDgvFilterDocTypesCheckedComboBox.DropDownClosed += new System.EventHandler(this.FilterChanged_DropDownClosed);
            // 
            // SubiektDocumentsDgvFilterCategoriesCheckedComboBox
            // 
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.CheckOnClick = true;
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.DropDownHeight = 1;
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.FormattingEnabled = true;
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.IntegralHeight = false;
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.Location = new System.Drawing.Point(422, 588);
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.Margin = new System.Windows.Forms.Padding(6);
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.Name = "SubiektDocumentsDgvFilterCategoriesCheckedComboBox";
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.Size = new System.Drawing.Size(198, 32);
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.TabIndex = 70;
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.ValueSeparator = ", ";
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.ItemCheckCheckedComboBox += new System.Windows.Forms.ItemCheckEventHandler(this.FilterChanged_ItemCheck);
            this.SubiektDocumentsDgvFilterCategoriesCheckedComboBox.DropDownClosed += new System.EventHandler(this.FilterChanged_DropDownClosed);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1554, 1244);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.DbIncompatibileWarning);
            this.Controls.Add(this.MainMenuStrip);
            this.Controls.Add(this.RefreshGridsButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = global::GardeVo.Properties.Settings.Default.AppName;
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsDataGridView)).EndInit();
            this.ShipmentContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubiektDocumentsDataGridView)).EndInit();
            this.MainMenuStrip.ResumeLayout(false);
            this.MainMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.MainTabControl.ResumeLayout(false);
            this.ShipmentCenterTabPage.ResumeLayout(false);
            this.ShipmentCenterTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentCenterDataGridView)).EndInit();
            this.ShipmentAndDocumentsTabPage.ResumeLayout(false);
            this.ShipmentAndDocumentsTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView ShipmentsDataGridView;
        private System.Windows.Forms.Button RefreshGridsButton;
        private System.Windows.Forms.ContextMenuStrip ShipmentContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem PreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BookCourierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CancelCourierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CancelShipmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteShipmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PrintShipmentScanStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowTrackInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PrintLabelToolStripMenuItem;
        private System.Windows.Forms.DataGridView SubiektDocumentsDataGridView;
        private System.Windows.Forms.MenuStrip MainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MainMenuStripGetPnpReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MainMenuStripSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MainMenuStripDbLogoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MainMenuStripCloseToolStripMenuItem;
        private System.Windows.Forms.ComboBox ShipmentDgvFilterDravarioUserComboBox;
        private System.Windows.Forms.ComboBox ShipmentDgvFilterServiceTypeComboBox;
        private System.Windows.Forms.DateTimePicker ShipmentDgvFilterCreatedFromDateTimePicker;
        private System.Windows.Forms.DateTimePicker ShipmentDgvFilterCreatedToDateTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker SubiektDocumentsDgvFilterCreatedToDateTimePicker;
        private System.Windows.Forms.DateTimePicker SubiektDocumentsDgvFilterCreatedFromDateTimePicker;
        private System.Windows.Forms.Label label8;
        private GardeVo.Forms.Extensions.CheckedComboBox SubiektDocumentsDgvFilterCategoriesCheckedComboBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox SubiektDocumentsDgvFilterOwnerComboBox;
        private System.Windows.Forms.Button ResetFiltersButton;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolTip InfoToolTip;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.Label DbIncompatibileWarning;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubiektDataGridViewSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubiektDataGridViewClient;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubiektDataGridViewCreationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubiektDataGridViewDocumentType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubiektDataGridViewCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubiektDataGridViewOwner;
        private System.Windows.Forms.Label label12;
        private GardeVo.Forms.Extensions.CheckedComboBox SubiektDocumentsDgvFilterDocTypesCheckedComboBox;
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage ShipmentCenterTabPage;
        private System.Windows.Forms.TabPage ShipmentAndDocumentsTabPage;
        private System.Windows.Forms.ComboBox ShipmentCenterShipmentPresetSetComboBox;
        private System.Windows.Forms.ComboBox ShipmentCenterShipperPresetSetComboBox;
        private System.Windows.Forms.ComboBox ShipmentCenterDravarioUserSetComboBox;
        private System.Windows.Forms.DataGridView ShipmentCenterDataGridView;
        private System.Windows.Forms.Button ShipmentCenterDeleteFromListButton;
        private System.Windows.Forms.Button ShipmentCenterSendButton;
        private System.Windows.Forms.ComboBox ShipmentCenterShipmentSelectComboBox;
        private System.Windows.Forms.Button MultiImportButton;
        private System.Windows.Forms.Button ShipmentCenterSetButton;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentCenterDataGridViewReference;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentCenterDataGridViewReceiver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentCenterDataGridViewDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentCenterDataGridViewDocumentDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentCenterDataGridViewDravarioUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentCenterDataGridViewShipperPresetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentCenterDataGridViewShipmentPresetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentCenterDataGridViewManuallyModified;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentCenterDataGridViewStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentDataGridViewSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentDataGridViewReceiver;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentDataGridViewShipper;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentDataGridViewDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentDataGridViewCreationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentDataGridViewDravarioShipmentId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentDataGridViewSended;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentDataGridViewDravarioUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentDataGridViewServiceType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker ShipmentCenterPickupDateTimePicker;
    }
}
