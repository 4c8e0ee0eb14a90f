namespace GardeVo.Forms
{
    partial class SettingsManagerForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SettingsManagerTabControl = new System.Windows.Forms.TabControl();
            this.GeneralTabPage = new System.Windows.Forms.TabPage();
            this.cbCOD = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.SynchronizeFormatTalladorLabel = new System.Windows.Forms.Label();
            this.SynchronizeFormatTalladorCheckBox = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.SynchronizeSendedDocumentsCheckBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SubiektAddDocumentSymbolToCommentCheckBox = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SubiektImportCategoryNameAsMpkCheckBox = new System.Windows.Forms.CheckBox();
            this.CheckNewDocumentsForCategoryCheckedComboBox = new GardeVo.Forms.Extensions.CheckedComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CheckNewDocumentsForDocTypesCheckedComboBox = new GardeVo.Forms.Extensions.CheckedComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.SubiektDectectDocumentContentCheckBox = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DefaultShipperPresetComboBox = new System.Windows.Forms.ComboBox();
            this.CheckNewPackagesForOwnerLabel = new System.Windows.Forms.Label();
            this.CheckNewDocumentsForOwnerComboBox = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DebugLogCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DefaultDravarioUserComboBox = new System.Windows.Forms.ComboBox();
            this.CheckNewDocumentsForCategoryLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CheckNewDocumentsCheckBox = new System.Windows.Forms.CheckBox();
            this.ZebraDefaultPrinterSelectButton = new System.Windows.Forms.Button();
            this.ZebraDefaultPrinterLabel = new System.Windows.Forms.Label();
            this.ZebraDefaultPrinterAlwaysAskCheckBox = new System.Windows.Forms.CheckBox();
            this.DocumentDefaultPrinterSelectButton = new System.Windows.Forms.Button();
            this.DocumentDefaultPrinterLabel = new System.Windows.Forms.Label();
            this.DocumentDefaultPrinterAlwaysAskCheckBox = new System.Windows.Forms.CheckBox();
            this.PdfPrintingMethodComboBox = new System.Windows.Forms.ComboBox();
            this.DravarioUsersTabPage = new System.Windows.Forms.TabPage();
            this.DravarioUserAddButton = new System.Windows.Forms.Button();
            this.DravarioUserEditButton = new System.Windows.Forms.Button();
            this.DravarioUserDeleteButton = new System.Windows.Forms.Button();
            this.DravarioUsersDataGridView = new System.Windows.Forms.DataGridView();
            this.DravarioUsersDataGridViewId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DravarioUsersDataGridViewName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DravarioUsersDataGridViewDravario24WebApi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DravarioUsersDataGridViewDravarioPsWebApi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DravarioUsersDataGridViewIsDefaultDravarioUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipperPresetsTabPage = new System.Windows.Forms.TabPage();
            this.ShipperPresetAddButton = new System.Windows.Forms.Button();
            this.ShipperPresetEditButton = new System.Windows.Forms.Button();
            this.ShipperPresetDeleteButton = new System.Windows.Forms.Button();
            this.ShipperPresetsDataGridView = new System.Windows.Forms.DataGridView();
            this.ShipperPresetsDataGridViewId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipperPresetsDataGridViewName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipperPresetsDataGridViewSap = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipperPresetsDataGridViewIsDefaultShipperPreset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentPresetsTabPage = new System.Windows.Forms.TabPage();
            this.ShipmentPresetAddButton = new System.Windows.Forms.Button();
            this.ShipmentPresetEditButton = new System.Windows.Forms.Button();
            this.ShipmentPresetDeleteButton = new System.Windows.Forms.Button();
            this.ShipmentPresetsDataGridView = new System.Windows.Forms.DataGridView();
            this.ShipmentPresetsDataGridViewId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentPresetsDataGridViewName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentPresetsDataGridViewServiceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShipmentPresetsDataGridViewSupportedApi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DravarioUsersDataGridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DravarioUserEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DravarioUserDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShipperPresetsDataGridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShipperPresetEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShipperPresetDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShipmentPresetsDataGridContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShipmentPresetEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShipmentPresetDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.cbCODData = new GardeVo.Forms.Extensions.CheckedComboBox();
            this.SettingsManagerTabControl.SuspendLayout();
            this.GeneralTabPage.SuspendLayout();
            this.DravarioUsersTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DravarioUsersDataGridView)).BeginInit();
            this.ShipperPresetsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShipperPresetsDataGridView)).BeginInit();
            this.ShipmentPresetsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentPresetsDataGridView)).BeginInit();
            this.DravarioUsersDataGridContextMenuStrip.SuspendLayout();
            this.ShipperPresetsDataGridContextMenuStrip.SuspendLayout();
            this.ShipmentPresetsDataGridContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // SettingsManagerTabControl
            // 
            this.SettingsManagerTabControl.Controls.Add(this.GeneralTabPage);
            this.SettingsManagerTabControl.Controls.Add(this.DravarioUsersTabPage);
            this.SettingsManagerTabControl.Controls.Add(this.ShipperPresetsTabPage);
            this.SettingsManagerTabControl.Controls.Add(this.ShipmentPresetsTabPage);
            this.SettingsManagerTabControl.Location = new System.Drawing.Point(13, 26);
            this.SettingsManagerTabControl.Name = "SettingsManagerTabControl";
            this.SettingsManagerTabControl.SelectedIndex = 0;
            this.SettingsManagerTabControl.Size = new System.Drawing.Size(369, 493);
            this.SettingsManagerTabControl.TabIndex = 10;
            // 
            // GeneralTabPage
            // 
            this.GeneralTabPage.Controls.Add(this.cbCODData);
            this.GeneralTabPage.Controls.Add(this.cbCOD);
            this.GeneralTabPage.Controls.Add(this.label12);
            this.GeneralTabPage.Controls.Add(this.SynchronizeFormatTalladorLabel);
            this.GeneralTabPage.Controls.Add(this.SynchronizeFormatTalladorCheckBox);
            this.GeneralTabPage.Controls.Add(this.label11);
            this.GeneralTabPage.Controls.Add(this.SynchronizeSendedDocumentsCheckBox);
            this.GeneralTabPage.Controls.Add(this.label8);
            this.GeneralTabPage.Controls.Add(this.SubiektAddDocumentSymbolToCommentCheckBox);
            this.GeneralTabPage.Controls.Add(this.label7);
            this.GeneralTabPage.Controls.Add(this.SubiektImportCategoryNameAsMpkCheckBox);
            this.GeneralTabPage.Controls.Add(this.CheckNewDocumentsForCategoryCheckedComboBox);
            this.GeneralTabPage.Controls.Add(this.label6);
            this.GeneralTabPage.Controls.Add(this.CheckNewDocumentsForDocTypesCheckedComboBox);
            this.GeneralTabPage.Controls.Add(this.label13);
            this.GeneralTabPage.Controls.Add(this.SubiektDectectDocumentContentCheckBox);
            this.GeneralTabPage.Controls.Add(this.label10);
            this.GeneralTabPage.Controls.Add(this.DefaultShipperPresetComboBox);
            this.GeneralTabPage.Controls.Add(this.CheckNewPackagesForOwnerLabel);
            this.GeneralTabPage.Controls.Add(this.CheckNewDocumentsForOwnerComboBox);
            this.GeneralTabPage.Controls.Add(this.label9);
            this.GeneralTabPage.Controls.Add(this.DebugLogCheckBox);
            this.GeneralTabPage.Controls.Add(this.label1);
            this.GeneralTabPage.Controls.Add(this.DefaultDravarioUserComboBox);
            this.GeneralTabPage.Controls.Add(this.CheckNewDocumentsForCategoryLabel);
            this.GeneralTabPage.Controls.Add(this.label2);
            this.GeneralTabPage.Controls.Add(this.label5);
            this.GeneralTabPage.Controls.Add(this.label4);
            this.GeneralTabPage.Controls.Add(this.label3);
            this.GeneralTabPage.Controls.Add(this.CheckNewDocumentsCheckBox);
            this.GeneralTabPage.Controls.Add(this.ZebraDefaultPrinterSelectButton);
            this.GeneralTabPage.Controls.Add(this.ZebraDefaultPrinterLabel);
            this.GeneralTabPage.Controls.Add(this.ZebraDefaultPrinterAlwaysAskCheckBox);
            this.GeneralTabPage.Controls.Add(this.DocumentDefaultPrinterSelectButton);
            this.GeneralTabPage.Controls.Add(this.DocumentDefaultPrinterLabel);
            this.GeneralTabPage.Controls.Add(this.DocumentDefaultPrinterAlwaysAskCheckBox);
            this.GeneralTabPage.Controls.Add(this.PdfPrintingMethodComboBox);
            this.GeneralTabPage.Location = new System.Drawing.Point(4, 22);
            this.GeneralTabPage.Name = "GeneralTabPage";
            this.GeneralTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.GeneralTabPage.Size = new System.Drawing.Size(361, 467);
            this.GeneralTabPage.TabIndex = 0;
            this.GeneralTabPage.Text = "Ogólne";
            this.GeneralTabPage.UseVisualStyleBackColor = true;
            // 
            // cbCOD
            // 
            this.cbCOD.AutoSize = true;
            this.cbCOD.Location = new System.Drawing.Point(192, 439);
            this.cbCOD.Name = "cbCOD";
            this.cbCOD.Size = new System.Drawing.Size(15, 14);
            this.cbCOD.TabIndex = 48;
            this.cbCOD.UseVisualStyleBackColor = true;
            this.cbCOD.CheckedChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 432);
            this.label12.MaximumSize = new System.Drawing.Size(180, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(180, 26);
            this.label12.TabIndex = 47;
            this.label12.Text = "Aktywuj usługę \"zwrot pobranie COD\" przy płatności kredyt kupiecki:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // SynchronizeFormatTalladorLabel
            // 
            this.SynchronizeFormatTalladorLabel.AutoSize = true;
            this.SynchronizeFormatTalladorLabel.Enabled = false;
            this.SynchronizeFormatTalladorLabel.Location = new System.Drawing.Point(182, 393);
            this.SynchronizeFormatTalladorLabel.MaximumSize = new System.Drawing.Size(120, 26);
            this.SynchronizeFormatTalladorLabel.Name = "SynchronizeFormatTalladorLabel";
            this.SynchronizeFormatTalladorLabel.Size = new System.Drawing.Size(81, 13);
            this.SynchronizeFormatTalladorLabel.TabIndex = 46;
            this.SynchronizeFormatTalladorLabel.Text = "Format TALLADOR:";
            this.SynchronizeFormatTalladorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SynchronizeFormatTalladorCheckBox
            // 
            this.SynchronizeFormatTalladorCheckBox.AutoSize = true;
            this.SynchronizeFormatTalladorCheckBox.Enabled = false;
            this.SynchronizeFormatTalladorCheckBox.Location = new System.Drawing.Point(269, 393);
            this.SynchronizeFormatTalladorCheckBox.Name = "SynchronizeFormatTalladorCheckBox";
            this.SynchronizeFormatTalladorCheckBox.Size = new System.Drawing.Size(15, 14);
            this.SynchronizeFormatTalladorCheckBox.TabIndex = 29;
            this.SynchronizeFormatTalladorCheckBox.UseVisualStyleBackColor = true;
            this.SynchronizeFormatTalladorCheckBox.CheckedChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(38, 386);
            this.label11.MaximumSize = new System.Drawing.Size(120, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 26);
            this.label11.TabIndex = 44;
            this.label11.Text = "Zapisuj nr. nadania do pola Uwagi dokumentu:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SynchronizeSendedDocumentsCheckBox
            // 
            this.SynchronizeSendedDocumentsCheckBox.AutoSize = true;
            this.SynchronizeSendedDocumentsCheckBox.Location = new System.Drawing.Point(163, 393);
            this.SynchronizeSendedDocumentsCheckBox.Name = "SynchronizeSendedDocumentsCheckBox";
            this.SynchronizeSendedDocumentsCheckBox.Size = new System.Drawing.Size(15, 14);
            this.SynchronizeSendedDocumentsCheckBox.TabIndex = 28;
            this.SynchronizeSendedDocumentsCheckBox.UseVisualStyleBackColor = true;
            this.SynchronizeSendedDocumentsCheckBox.CheckedChanged += new System.EventHandler(this.SynchronizeSendedDocumentsCheckBox_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 359);
            this.label8.MaximumSize = new System.Drawing.Size(140, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 26);
            this.label8.TabIndex = 42;
            this.label8.Text = "Dodawaj Symbol dokumentu do komentarza:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SubiektAddDocumentSymbolToCommentCheckBox
            // 
            this.SubiektAddDocumentSymbolToCommentCheckBox.AutoSize = true;
            this.SubiektAddDocumentSymbolToCommentCheckBox.Location = new System.Drawing.Point(163, 366);
            this.SubiektAddDocumentSymbolToCommentCheckBox.Name = "SubiektAddDocumentSymbolToCommentCheckBox";
            this.SubiektAddDocumentSymbolToCommentCheckBox.Size = new System.Drawing.Size(15, 14);
            this.SubiektAddDocumentSymbolToCommentCheckBox.TabIndex = 26;
            this.SubiektAddDocumentSymbolToCommentCheckBox.UseVisualStyleBackColor = true;
            this.SubiektAddDocumentSymbolToCommentCheckBox.CheckedChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 330);
            this.label7.MaximumSize = new System.Drawing.Size(120, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(117, 26);
            this.label7.TabIndex = 40;
            this.label7.Text = "Używaj nazwy kategorii dokumentu jako MPK:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SubiektImportCategoryNameAsMpkCheckBox
            // 
            this.SubiektImportCategoryNameAsMpkCheckBox.AutoSize = true;
            this.SubiektImportCategoryNameAsMpkCheckBox.Location = new System.Drawing.Point(163, 337);
            this.SubiektImportCategoryNameAsMpkCheckBox.Name = "SubiektImportCategoryNameAsMpkCheckBox";
            this.SubiektImportCategoryNameAsMpkCheckBox.Size = new System.Drawing.Size(15, 14);
            this.SubiektImportCategoryNameAsMpkCheckBox.TabIndex = 24;
            this.SubiektImportCategoryNameAsMpkCheckBox.UseVisualStyleBackColor = true;
            this.SubiektImportCategoryNameAsMpkCheckBox.CheckedChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // CheckNewDocumentsForCategoryCheckedComboBox
            // 
            this.CheckNewDocumentsForCategoryCheckedComboBox.CheckOnClick = true;
            this.CheckNewDocumentsForCategoryCheckedComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CheckNewDocumentsForCategoryCheckedComboBox.DropDownHeight = 1;
            this.CheckNewDocumentsForCategoryCheckedComboBox.FormattingEnabled = true;
            this.CheckNewDocumentsForCategoryCheckedComboBox.IntegralHeight = false;
            this.CheckNewDocumentsForCategoryCheckedComboBox.Location = new System.Drawing.Point(163, 201);
            this.CheckNewDocumentsForCategoryCheckedComboBox.Name = "CheckNewDocumentsForCategoryCheckedComboBox";
            this.CheckNewDocumentsForCategoryCheckedComboBox.Size = new System.Drawing.Size(121, 21);
            this.CheckNewDocumentsForCategoryCheckedComboBox.TabIndex = 14;
            this.CheckNewDocumentsForCategoryCheckedComboBox.ValueSeparator = ", ";
            this.CheckNewDocumentsForCategoryCheckedComboBox.DropDownClosed += new System.EventHandler(this.CheckedComboBoxEnableSaveButton_DropDownClosed);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 170);
            this.label6.MaximumSize = new System.Drawing.Size(140, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 26);
            this.label6.TabIndex = 38;
            this.label6.Text = "Sprawdzaj tylko dla tych typów dokumentów:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckNewDocumentsForDocTypesCheckedComboBox
            // 
            this.CheckNewDocumentsForDocTypesCheckedComboBox.CheckOnClick = true;
            this.CheckNewDocumentsForDocTypesCheckedComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.CheckNewDocumentsForDocTypesCheckedComboBox.DropDownHeight = 1;
            this.CheckNewDocumentsForDocTypesCheckedComboBox.FormattingEnabled = true;
            this.CheckNewDocumentsForDocTypesCheckedComboBox.IntegralHeight = false;
            this.CheckNewDocumentsForDocTypesCheckedComboBox.Location = new System.Drawing.Point(163, 174);
            this.CheckNewDocumentsForDocTypesCheckedComboBox.Name = "CheckNewDocumentsForDocTypesCheckedComboBox";
            this.CheckNewDocumentsForDocTypesCheckedComboBox.Size = new System.Drawing.Size(121, 21);
            this.CheckNewDocumentsForDocTypesCheckedComboBox.TabIndex = 13;
            this.CheckNewDocumentsForDocTypesCheckedComboBox.ValueSeparator = ", ";
            this.CheckNewDocumentsForDocTypesCheckedComboBox.DropDownClosed += new System.EventHandler(this.CheckedComboBoxEnableSaveButton_DropDownClosed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 302);
            this.label13.MaximumSize = new System.Drawing.Size(140, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(137, 26);
            this.label13.TabIndex = 35;
            this.label13.Text = "Ustalaj domyślną zawartość przesyłki:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SubiektDectectDocumentContentCheckBox
            // 
            this.SubiektDectectDocumentContentCheckBox.AutoSize = true;
            this.SubiektDectectDocumentContentCheckBox.Location = new System.Drawing.Point(163, 309);
            this.SubiektDectectDocumentContentCheckBox.Name = "SubiektDectectDocumentContentCheckBox";
            this.SubiektDectectDocumentContentCheckBox.Size = new System.Drawing.Size(15, 14);
            this.SubiektDectectDocumentContentCheckBox.TabIndex = 22;
            this.SubiektDectectDocumentContentCheckBox.UseVisualStyleBackColor = true;
            this.SubiektDectectDocumentContentCheckBox.CheckedChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(47, 274);
            this.label10.MaximumSize = new System.Drawing.Size(140, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 26);
            this.label10.TabIndex = 29;
            this.label10.Text = "Domyślna predefinicja nadawcy:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DefaultShipperPresetComboBox
            // 
            this.DefaultShipperPresetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultShipperPresetComboBox.FormattingEnabled = true;
            this.DefaultShipperPresetComboBox.Location = new System.Drawing.Point(163, 282);
            this.DefaultShipperPresetComboBox.Name = "DefaultShipperPresetComboBox";
            this.DefaultShipperPresetComboBox.Size = new System.Drawing.Size(121, 21);
            this.DefaultShipperPresetComboBox.TabIndex = 20;
            this.DefaultShipperPresetComboBox.SelectedIndexChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // CheckNewPackagesForOwnerLabel
            // 
            this.CheckNewPackagesForOwnerLabel.AutoSize = true;
            this.CheckNewPackagesForOwnerLabel.Location = new System.Drawing.Point(35, 224);
            this.CheckNewPackagesForOwnerLabel.MaximumSize = new System.Drawing.Size(140, 26);
            this.CheckNewPackagesForOwnerLabel.Name = "CheckNewPackagesForOwnerLabel";
            this.CheckNewPackagesForOwnerLabel.Size = new System.Drawing.Size(122, 26);
            this.CheckNewPackagesForOwnerLabel.TabIndex = 27;
            this.CheckNewPackagesForOwnerLabel.Text = "Sprawdzaj tylko dla tego użytkownika:";
            this.CheckNewPackagesForOwnerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CheckNewDocumentsForOwnerComboBox
            // 
            this.CheckNewDocumentsForOwnerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CheckNewDocumentsForOwnerComboBox.FormattingEnabled = true;
            this.CheckNewDocumentsForOwnerComboBox.Location = new System.Drawing.Point(163, 228);
            this.CheckNewDocumentsForOwnerComboBox.Name = "CheckNewDocumentsForOwnerComboBox";
            this.CheckNewDocumentsForOwnerComboBox.Size = new System.Drawing.Size(121, 21);
            this.CheckNewDocumentsForOwnerComboBox.TabIndex = 16;
            this.CheckNewDocumentsForOwnerComboBox.SelectedIndexChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 415);
            this.label9.MaximumSize = new System.Drawing.Size(180, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(134, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Loguj dane diagnostyczne:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DebugLogCheckBox
            // 
            this.DebugLogCheckBox.AutoSize = true;
            this.DebugLogCheckBox.Location = new System.Drawing.Point(163, 415);
            this.DebugLogCheckBox.Name = "DebugLogCheckBox";
            this.DebugLogCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DebugLogCheckBox.TabIndex = 30;
            this.DebugLogCheckBox.UseVisualStyleBackColor = true;
            this.DebugLogCheckBox.CheckedChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 258);
            this.label1.MaximumSize = new System.Drawing.Size(140, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Domyślny użytkownik DRAVARIO:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DefaultDravarioUserComboBox
            // 
            this.DefaultDravarioUserComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DefaultDravarioUserComboBox.FormattingEnabled = true;
            this.DefaultDravarioUserComboBox.Location = new System.Drawing.Point(163, 255);
            this.DefaultDravarioUserComboBox.Name = "DefaultDravarioUserComboBox";
            this.DefaultDravarioUserComboBox.Size = new System.Drawing.Size(121, 21);
            this.DefaultDravarioUserComboBox.TabIndex = 18;
            this.DefaultDravarioUserComboBox.SelectedIndexChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // CheckNewDocumentsForCategoryLabel
            // 
            this.CheckNewDocumentsForCategoryLabel.AutoSize = true;
            this.CheckNewDocumentsForCategoryLabel.Location = new System.Drawing.Point(36, 196);
            this.CheckNewDocumentsForCategoryLabel.MaximumSize = new System.Drawing.Size(140, 26);
            this.CheckNewDocumentsForCategoryLabel.Name = "CheckNewDocumentsForCategoryLabel";
            this.CheckNewDocumentsForCategoryLabel.Size = new System.Drawing.Size(121, 26);
            this.CheckNewDocumentsForCategoryLabel.TabIndex = 19;
            this.CheckNewDocumentsForCategoryLabel.Text = "Sprawdzaj tylko dla tych kategorii:";
            this.CheckNewDocumentsForCategoryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-3, 138);
            this.label2.MaximumSize = new System.Drawing.Size(160, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 26);
            this.label2.TabIndex = 18;
            this.label2.Text = "Pytaj czy utworzyć przesyłkę dla nowego dokumentu w Subiekt:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Drukarka etykiet Zebra (ZPL):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(56, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Drukarka domyślna:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Metoda drukowania PDF:";
            // 
            // CheckNewDocumentsCheckBox
            // 
            this.CheckNewDocumentsCheckBox.AutoSize = true;
            this.CheckNewDocumentsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CheckNewDocumentsCheckBox.Location = new System.Drawing.Point(163, 145);
            this.CheckNewDocumentsCheckBox.Name = "CheckNewDocumentsCheckBox";
            this.CheckNewDocumentsCheckBox.Size = new System.Drawing.Size(15, 14);
            this.CheckNewDocumentsCheckBox.TabIndex = 12;
            this.CheckNewDocumentsCheckBox.UseVisualStyleBackColor = true;
            this.CheckNewDocumentsCheckBox.CheckedChanged += new System.EventHandler(this.CheckNewDocumentsCheckBox_CheckedChanged);
            // 
            // ZebraDefaultPrinterSelectButton
            // 
            this.ZebraDefaultPrinterSelectButton.Enabled = false;
            this.ZebraDefaultPrinterSelectButton.Location = new System.Drawing.Point(280, 111);
            this.ZebraDefaultPrinterSelectButton.Name = "ZebraDefaultPrinterSelectButton";
            this.ZebraDefaultPrinterSelectButton.Size = new System.Drawing.Size(75, 23);
            this.ZebraDefaultPrinterSelectButton.TabIndex = 6;
            this.ZebraDefaultPrinterSelectButton.Text = "Wybierz";
            this.ZebraDefaultPrinterSelectButton.UseVisualStyleBackColor = true;
            this.ZebraDefaultPrinterSelectButton.Click += new System.EventHandler(this.ZebraDefaultPrinterSelectButton_Click);
            // 
            // ZebraDefaultPrinterLabel
            // 
            this.ZebraDefaultPrinterLabel.AutoSize = true;
            this.ZebraDefaultPrinterLabel.Enabled = false;
            this.ZebraDefaultPrinterLabel.Location = new System.Drawing.Point(160, 116);
            this.ZebraDefaultPrinterLabel.MaximumSize = new System.Drawing.Size(110, 13);
            this.ZebraDefaultPrinterLabel.Name = "ZebraDefaultPrinterLabel";
            this.ZebraDefaultPrinterLabel.Size = new System.Drawing.Size(40, 13);
            this.ZebraDefaultPrinterLabel.TabIndex = 5;
            this.ZebraDefaultPrinterLabel.Text = "<brak>";
            // 
            // ZebraDefaultPrinterAlwaysAskCheckBox
            // 
            this.ZebraDefaultPrinterAlwaysAskCheckBox.AutoSize = true;
            this.ZebraDefaultPrinterAlwaysAskCheckBox.Checked = true;
            this.ZebraDefaultPrinterAlwaysAskCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ZebraDefaultPrinterAlwaysAskCheckBox.Location = new System.Drawing.Point(163, 88);
            this.ZebraDefaultPrinterAlwaysAskCheckBox.Name = "ZebraDefaultPrinterAlwaysAskCheckBox";
            this.ZebraDefaultPrinterAlwaysAskCheckBox.Size = new System.Drawing.Size(86, 17);
            this.ZebraDefaultPrinterAlwaysAskCheckBox.TabIndex = 4;
            this.ZebraDefaultPrinterAlwaysAskCheckBox.Text = "zawsze pytaj";
            this.ZebraDefaultPrinterAlwaysAskCheckBox.UseVisualStyleBackColor = true;
            this.ZebraDefaultPrinterAlwaysAskCheckBox.CheckedChanged += new System.EventHandler(this.ZebraDefaultPrinterAlwaysAskCheckBox_CheckedChanged);
            // 
            // DocumentDefaultPrinterSelectButton
            // 
            this.DocumentDefaultPrinterSelectButton.Enabled = false;
            this.DocumentDefaultPrinterSelectButton.Location = new System.Drawing.Point(280, 56);
            this.DocumentDefaultPrinterSelectButton.Name = "DocumentDefaultPrinterSelectButton";
            this.DocumentDefaultPrinterSelectButton.Size = new System.Drawing.Size(75, 23);
            this.DocumentDefaultPrinterSelectButton.TabIndex = 3;
            this.DocumentDefaultPrinterSelectButton.Text = "Wybierz";
            this.DocumentDefaultPrinterSelectButton.UseVisualStyleBackColor = true;
            this.DocumentDefaultPrinterSelectButton.Click += new System.EventHandler(this.DocumentDefaultPrinterSelectButton_Click);
            // 
            // DocumentDefaultPrinterLabel
            // 
            this.DocumentDefaultPrinterLabel.AutoSize = true;
            this.DocumentDefaultPrinterLabel.Enabled = false;
            this.DocumentDefaultPrinterLabel.Location = new System.Drawing.Point(160, 61);
            this.DocumentDefaultPrinterLabel.MinimumSize = new System.Drawing.Size(110, 13);
            this.DocumentDefaultPrinterLabel.Name = "DocumentDefaultPrinterLabel";
            this.DocumentDefaultPrinterLabel.Size = new System.Drawing.Size(110, 13);
            this.DocumentDefaultPrinterLabel.TabIndex = 2;
            this.DocumentDefaultPrinterLabel.Text = "<brak>";
            // 
            // DocumentDefaultPrinterAlwaysAskCheckBox
            // 
            this.DocumentDefaultPrinterAlwaysAskCheckBox.AutoSize = true;
            this.DocumentDefaultPrinterAlwaysAskCheckBox.Checked = true;
            this.DocumentDefaultPrinterAlwaysAskCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DocumentDefaultPrinterAlwaysAskCheckBox.Location = new System.Drawing.Point(163, 33);
            this.DocumentDefaultPrinterAlwaysAskCheckBox.Name = "DocumentDefaultPrinterAlwaysAskCheckBox";
            this.DocumentDefaultPrinterAlwaysAskCheckBox.Size = new System.Drawing.Size(86, 17);
            this.DocumentDefaultPrinterAlwaysAskCheckBox.TabIndex = 1;
            this.DocumentDefaultPrinterAlwaysAskCheckBox.Text = "zawsze pytaj";
            this.DocumentDefaultPrinterAlwaysAskCheckBox.UseVisualStyleBackColor = true;
            this.DocumentDefaultPrinterAlwaysAskCheckBox.CheckedChanged += new System.EventHandler(this.DocumentDefaultPrinterAlwaysAskCheckBox_CheckedChanged);
            // 
            // PdfPrintingMethodComboBox
            // 
            this.PdfPrintingMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PdfPrintingMethodComboBox.FormattingEnabled = true;
            this.PdfPrintingMethodComboBox.Location = new System.Drawing.Point(163, 6);
            this.PdfPrintingMethodComboBox.Name = "PdfPrintingMethodComboBox";
            this.PdfPrintingMethodComboBox.Size = new System.Drawing.Size(121, 21);
            this.PdfPrintingMethodComboBox.TabIndex = 0;
            this.PdfPrintingMethodComboBox.SelectedIndexChanged += new System.EventHandler(this.SettingOptionChangedEvent);
            // 
            // DravarioUsersTabPage
            // 
            this.DravarioUsersTabPage.Controls.Add(this.DravarioUserAddButton);
            this.DravarioUsersTabPage.Controls.Add(this.DravarioUserEditButton);
            this.DravarioUsersTabPage.Controls.Add(this.DravarioUserDeleteButton);
            this.DravarioUsersTabPage.Controls.Add(this.DravarioUsersDataGridView);
            this.DravarioUsersTabPage.Location = new System.Drawing.Point(4, 22);
            this.DravarioUsersTabPage.Name = "DravarioUsersTabPage";
            this.DravarioUsersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.DravarioUsersTabPage.Size = new System.Drawing.Size(361, 467);
            this.DravarioUsersTabPage.TabIndex = 1;
            this.DravarioUsersTabPage.Text = "Użytkownicy DRAVARIO";
            this.DravarioUsersTabPage.UseVisualStyleBackColor = true;
            // 
            // DravarioUserAddButton
            // 
            this.DravarioUserAddButton.Location = new System.Drawing.Point(118, 315);
            this.DravarioUserAddButton.Name = "DravarioUserAddButton";
            this.DravarioUserAddButton.Size = new System.Drawing.Size(75, 23);
            this.DravarioUserAddButton.TabIndex = 20;
            this.DravarioUserAddButton.Text = "Dodaj";
            this.DravarioUserAddButton.UseVisualStyleBackColor = true;
            this.DravarioUserAddButton.Click += new System.EventHandler(this.DravarioUsersAdd);
            // 
            // DravarioUserEditButton
            // 
            this.DravarioUserEditButton.Location = new System.Drawing.Point(199, 315);
            this.DravarioUserEditButton.Name = "DravarioUserEditButton";
            this.DravarioUserEditButton.Size = new System.Drawing.Size(75, 23);
            this.DravarioUserEditButton.TabIndex = 30;
            this.DravarioUserEditButton.Text = "Edytuj";
            this.DravarioUserEditButton.UseVisualStyleBackColor = true;
            this.DravarioUserEditButton.Click += new System.EventHandler(this.DravarioUsersEdit);
            // 
            // DravarioUserDeleteButton
            // 
            this.DravarioUserDeleteButton.Location = new System.Drawing.Point(280, 315);
            this.DravarioUserDeleteButton.Name = "DravarioUserDeleteButton";
            this.DravarioUserDeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DravarioUserDeleteButton.TabIndex = 40;
            this.DravarioUserDeleteButton.Text = "Usuń";
            this.DravarioUserDeleteButton.UseVisualStyleBackColor = true;
            this.DravarioUserDeleteButton.Click += new System.EventHandler(this.DravarioUsersDelete);
            // 
            // DravarioUsersDataGridView
            // 
            this.DravarioUsersDataGridView.AllowUserToAddRows = false;
            this.DravarioUsersDataGridView.AllowUserToDeleteRows = false;
            this.DravarioUsersDataGridView.AllowUserToResizeRows = false;
            this.DravarioUsersDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DravarioUsersDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DravarioUsersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DravarioUsersDataGridViewId,
            this.DravarioUsersDataGridViewName,
            this.DravarioUsersDataGridViewDravario24WebApi,
            this.DravarioUsersDataGridViewDravarioPsWebApi,
            this.DravarioUsersDataGridViewIsDefaultDravarioUser});
            this.DravarioUsersDataGridView.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.DravarioUsersDataGridView.Location = new System.Drawing.Point(6, 6);
            this.DravarioUsersDataGridView.MultiSelect = false;
            this.DravarioUsersDataGridView.Name = "DravarioUsersDataGridView";
            this.DravarioUsersDataGridView.ReadOnly = true;
            this.DravarioUsersDataGridView.RowHeadersVisible = false;
            this.DravarioUsersDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DravarioUsersDataGridView.Size = new System.Drawing.Size(349, 303);
            this.DravarioUsersDataGridView.StandardTab = true;
            this.DravarioUsersDataGridView.TabIndex = 10;
            this.DravarioUsersDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.DravarioUsersDataGridView_CellContextMenuStripNeeded);
            this.DravarioUsersDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DravarioUsersDataGridView_DataError);
            this.DravarioUsersDataGridView.DoubleClick += new System.EventHandler(this.DravarioUsersEdit);
            // 
            // DravarioUsersDataGridViewId
            // 
            this.DravarioUsersDataGridViewId.DataPropertyName = "Id";
            this.DravarioUsersDataGridViewId.FillWeight = 20F;
            this.DravarioUsersDataGridViewId.HeaderText = "Id";
            this.DravarioUsersDataGridViewId.Name = "DravarioUsersDataGridViewId";
            this.DravarioUsersDataGridViewId.ReadOnly = true;
            // 
            // DravarioUsersDataGridViewName
            // 
            this.DravarioUsersDataGridViewName.DataPropertyName = "Name";
            this.DravarioUsersDataGridViewName.HeaderText = "Nazwa";
            this.DravarioUsersDataGridViewName.Name = "DravarioUsersDataGridViewName";
            this.DravarioUsersDataGridViewName.ReadOnly = true;
            // 
            // DravarioUsersDataGridViewDravario24WebApi
            // 
            this.DravarioUsersDataGridViewDravario24WebApi.DataPropertyName = "HasDravario24AuthDataString";
            this.DravarioUsersDataGridViewDravario24WebApi.FillWeight = 40F;
            this.DravarioUsersDataGridViewDravario24WebApi.HeaderText = "DRAVARIO24 WebAPI";
            this.DravarioUsersDataGridViewDravario24WebApi.Name = "DravarioUsersDataGridViewDravario24WebApi";
            this.DravarioUsersDataGridViewDravario24WebApi.ReadOnly = true;
            this.DravarioUsersDataGridViewDravario24WebApi.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // DravarioUsersDataGridViewDravarioPsWebApi
            // 
            this.DravarioUsersDataGridViewDravarioPsWebApi.DataPropertyName = "HasDravarioPsAuthDataString";
            this.DravarioUsersDataGridViewDravarioPsWebApi.FillWeight = 40F;
            this.DravarioUsersDataGridViewDravarioPsWebApi.HeaderText = "DRAVARIO ParcelShop Manager WebAPI";
            this.DravarioUsersDataGridViewDravarioPsWebApi.Name = "DravarioUsersDataGridViewDravarioPsWebApi";
            this.DravarioUsersDataGridViewDravarioPsWebApi.ReadOnly = true;
            this.DravarioUsersDataGridViewDravarioPsWebApi.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // DravarioUsersDataGridViewIsDefaultDravarioUser
            // 
            this.DravarioUsersDataGridViewIsDefaultDravarioUser.DataPropertyName = "IsDefaultDravarioUserString";
            this.DravarioUsersDataGridViewIsDefaultDravarioUser.FillWeight = 40F;
            this.DravarioUsersDataGridViewIsDefaultDravarioUser.HeaderText = "Domyślny użytkownik";
            this.DravarioUsersDataGridViewIsDefaultDravarioUser.Name = "DravarioUsersDataGridViewIsDefaultDravarioUser";
            this.DravarioUsersDataGridViewIsDefaultDravarioUser.ReadOnly = true;
            this.DravarioUsersDataGridViewIsDefaultDravarioUser.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ShipperPresetsTabPage
            // 
            this.ShipperPresetsTabPage.Controls.Add(this.ShipperPresetAddButton);
            this.ShipperPresetsTabPage.Controls.Add(this.ShipperPresetEditButton);
            this.ShipperPresetsTabPage.Controls.Add(this.ShipperPresetDeleteButton);
            this.ShipperPresetsTabPage.Controls.Add(this.ShipperPresetsDataGridView);
            this.ShipperPresetsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ShipperPresetsTabPage.Name = "ShipperPresetsTabPage";
            this.ShipperPresetsTabPage.Size = new System.Drawing.Size(361, 467);
            this.ShipperPresetsTabPage.TabIndex = 3;
            this.ShipperPresetsTabPage.Text = "Predef. nadawców";
            this.ShipperPresetsTabPage.UseVisualStyleBackColor = true;
            // 
            // ShipperPresetAddButton
            // 
            this.ShipperPresetAddButton.Location = new System.Drawing.Point(118, 315);
            this.ShipperPresetAddButton.Name = "ShipperPresetAddButton";
            this.ShipperPresetAddButton.Size = new System.Drawing.Size(75, 23);
            this.ShipperPresetAddButton.TabIndex = 20;
            this.ShipperPresetAddButton.Text = "Dodaj";
            this.ShipperPresetAddButton.UseVisualStyleBackColor = true;
            this.ShipperPresetAddButton.Click += new System.EventHandler(this.ShipperPresetsAdd);
            // 
            // ShipperPresetEditButton
            // 
            this.ShipperPresetEditButton.Location = new System.Drawing.Point(199, 315);
            this.ShipperPresetEditButton.Name = "ShipperPresetEditButton";
            this.ShipperPresetEditButton.Size = new System.Drawing.Size(75, 23);
            this.ShipperPresetEditButton.TabIndex = 30;
            this.ShipperPresetEditButton.Text = "Edytuj";
            this.ShipperPresetEditButton.UseVisualStyleBackColor = true;
            this.ShipperPresetEditButton.Click += new System.EventHandler(this.ShipperPresetsEdit);
            // 
            // ShipperPresetDeleteButton
            // 
            this.ShipperPresetDeleteButton.Location = new System.Drawing.Point(280, 315);
            this.ShipperPresetDeleteButton.Name = "ShipperPresetDeleteButton";
            this.ShipperPresetDeleteButton.Size = new System.Drawing.Size(75, 23);
            this.ShipperPresetDeleteButton.TabIndex = 40;
            this.ShipperPresetDeleteButton.Text = "Usuń";
            this.ShipperPresetDeleteButton.UseVisualStyleBackColor = true;
            this.ShipperPresetDeleteButton.Click += new System.EventHandler(this.ShipperPresetsDelete);
            // 
            // ShipperPresetsDataGridView
            // 
            this.ShipperPresetsDataGridView.AllowUserToAddRows = false;
            this.ShipperPresetsDataGridView.AllowUserToDeleteRows = false;
            this.ShipperPresetsDataGridView.AllowUserToResizeRows = false;
            this.ShipperPresetsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ShipperPresetsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShipperPresetsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ShipperPresetsDataGridViewId,
            this.ShipperPresetsDataGridViewName,
            this.ShipperPresetsDataGridViewSap,
            this.ShipperPresetsDataGridViewIsDefaultShipperPreset});
            this.ShipperPresetsDataGridView.Location = new System.Drawing.Point(6, 6);
            this.ShipperPresetsDataGridView.MultiSelect = false;
            this.ShipperPresetsDataGridView.Name = "ShipperPresetsDataGridView";
            this.ShipperPresetsDataGridView.ReadOnly = true;
            this.ShipperPresetsDataGridView.RowHeadersVisible = false;
            this.ShipperPresetsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ShipperPresetsDataGridView.Size = new System.Drawing.Size(349, 303);
            this.ShipperPresetsDataGridView.StandardTab = true;
            this.ShipperPresetsDataGridView.TabIndex = 10;
            this.ShipperPresetsDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.ShipperPresetsDataGridView_CellContextMenuStripNeeded);
            this.ShipperPresetsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ShipperPresetsDataGridView_DataError);
            this.ShipperPresetsDataGridView.DoubleClick += new System.EventHandler(this.ShipperPresetsEdit);
            // 
            // ShipperPresetsDataGridViewId
            // 
            this.ShipperPresetsDataGridViewId.DataPropertyName = "Id";
            this.ShipperPresetsDataGridViewId.FillWeight = 30F;
            this.ShipperPresetsDataGridViewId.HeaderText = "Id";
            this.ShipperPresetsDataGridViewId.Name = "ShipperPresetsDataGridViewId";
            this.ShipperPresetsDataGridViewId.ReadOnly = true;
            // 
            // ShipperPresetsDataGridViewName
            // 
            this.ShipperPresetsDataGridViewName.DataPropertyName = "Name";
            this.ShipperPresetsDataGridViewName.HeaderText = "Nazwa";
            this.ShipperPresetsDataGridViewName.Name = "ShipperPresetsDataGridViewName";
            this.ShipperPresetsDataGridViewName.ReadOnly = true;
            // 
            // ShipperPresetsDataGridViewSap
            // 
            this.ShipperPresetsDataGridViewSap.DataPropertyName = "Sap";
            this.ShipperPresetsDataGridViewSap.FillWeight = 50F;
            this.ShipperPresetsDataGridViewSap.HeaderText = "SAP";
            this.ShipperPresetsDataGridViewSap.Name = "ShipperPresetsDataGridViewSap";
            this.ShipperPresetsDataGridViewSap.ReadOnly = true;
            // 
            // ShipperPresetsDataGridViewIsDefaultShipperPreset
            // 
            this.ShipperPresetsDataGridViewIsDefaultShipperPreset.DataPropertyName = "IsDefaultShipperPresetString";
            this.ShipperPresetsDataGridViewIsDefaultShipperPreset.FillWeight = 40F;
            this.ShipperPresetsDataGridViewIsDefaultShipperPreset.HeaderText = "Domyślny nadawca";
            this.ShipperPresetsDataGridViewIsDefaultShipperPreset.Name = "ShipperPresetsDataGridViewIsDefaultShipperPreset";
            this.ShipperPresetsDataGridViewIsDefaultShipperPreset.ReadOnly = true;
            this.ShipperPresetsDataGridViewIsDefaultShipperPreset.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ShipmentPresetsTabPage
            // 
            this.ShipmentPresetsTabPage.Controls.Add(this.ShipmentPresetAddButton);
            this.ShipmentPresetsTabPage.Controls.Add(this.ShipmentPresetEditButton);
            this.ShipmentPresetsTabPage.Controls.Add(this.ShipmentPresetDeleteButton);
            this.ShipmentPresetsTabPage.Controls.Add(this.ShipmentPresetsDataGridView);
            this.ShipmentPresetsTabPage.Location = new System.Drawing.Point(4, 22);
            this.ShipmentPresetsTabPage.Name = "ShipmentPresetsTabPage";
            this.ShipmentPresetsTabPage.Size = new System.Drawing.Size(361, 467);
            this.ShipmentPresetsTabPage.TabIndex = 2;
            this.ShipmentPresetsTabPage.Text = "Predef. przesyłek";
            this.ShipmentPresetsTabPage.UseVisualStyleBackColor = true;
            // 
            // ShipmentPresetAddButton
            // 
            this.ShipmentPresetAddButton.Location = new System.Drawing.Point(118, 315);
            this.ShipmentPresetAddButton.Name = "ShipmentPresetAddButton";
            this.ShipmentPresetAddButton.Size = new System.Drawing.Size(75, 23);
            this.ShipmentPresetAddButton.TabIndex = 20;
            this.ShipmentPresetAddButton.Text = "Dodaj";
            this.ShipmentPresetAddButton.UseVisualStyleBackColor = true;
            this.ShipmentPresetAddButton.Click += new System.EventHandler(this.ShipmentPresetsAdd);
            // 
            // ShipmentPresetEditButton
            // 
            this.ShipmentPresetEditButton.Location = new System.Drawing.Point(199, 315);
            this.ShipmentPresetEditButton.Name = "ShipmentPresetEditButton";
            this.ShipmentPresetEditButton.Size = new System.Drawing.Size(75, 23);
            this.ShipmentPresetEditButton.TabIndex = 30;
            this.ShipmentPresetEditButton.Text = "Edytuj";
            this.ShipmentPresetEditButton.UseVisualStyleBackColor = true;
            this.ShipmentPresetEditButton.Click += new System.EventHandler(this.ShipmentPresetsEdit);
            // 
            // ShipmentPresetDeleteButton
            // 
            this.ShipmentPresetDeleteButton.Location = new System.Drawing.Point(280, 315);
            this.ShipmentPresetDeleteButton.Name = "ShipmentPresetDeleteButton";
            this.ShipmentPresetDeleteButton.Size = new System.Drawing.Size(75, 23);
            this.ShipmentPresetDeleteButton.TabIndex = 40;
            this.ShipmentPresetDeleteButton.Text = "Usuń";
            this.ShipmentPresetDeleteButton.UseVisualStyleBackColor = true;
            this.ShipmentPresetDeleteButton.Click += new System.EventHandler(this.ShipmentPresetsDelete);
            // 
            // ShipmentPresetsDataGridView
            // 
            this.ShipmentPresetsDataGridView.AllowUserToAddRows = false;
            this.ShipmentPresetsDataGridView.AllowUserToDeleteRows = false;
            this.ShipmentPresetsDataGridView.AllowUserToResizeRows = false;
            this.ShipmentPresetsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ShipmentPresetsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ShipmentPresetsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ShipmentPresetsDataGridViewId,
            this.ShipmentPresetsDataGridViewName,
            this.ShipmentPresetsDataGridViewServiceType,
            this.ShipmentPresetsDataGridViewSupportedApi});
            this.ShipmentPresetsDataGridView.Location = new System.Drawing.Point(6, 6);
            this.ShipmentPresetsDataGridView.MultiSelect = false;
            this.ShipmentPresetsDataGridView.Name = "ShipmentPresetsDataGridView";
            this.ShipmentPresetsDataGridView.ReadOnly = true;
            this.ShipmentPresetsDataGridView.RowHeadersVisible = false;
            this.ShipmentPresetsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ShipmentPresetsDataGridView.Size = new System.Drawing.Size(349, 303);
            this.ShipmentPresetsDataGridView.StandardTab = true;
            this.ShipmentPresetsDataGridView.TabIndex = 10;
            this.ShipmentPresetsDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.ShipmentPresetsDataGridView_CellContextMenuStripNeeded);
            this.ShipmentPresetsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.ShipmentPresetsDataGridView_DataError);
            this.ShipmentPresetsDataGridView.DoubleClick += new System.EventHandler(this.ShipmentPresetsEdit);
            // 
            // ShipmentPresetsDataGridViewId
            // 
            this.ShipmentPresetsDataGridViewId.DataPropertyName = "Id";
            this.ShipmentPresetsDataGridViewId.FillWeight = 30F;
            this.ShipmentPresetsDataGridViewId.HeaderText = "Id";
            this.ShipmentPresetsDataGridViewId.Name = "ShipmentPresetsDataGridViewId";
            this.ShipmentPresetsDataGridViewId.ReadOnly = true;
            // 
            // ShipmentPresetsDataGridViewName
            // 
            this.ShipmentPresetsDataGridViewName.DataPropertyName = "Name";
            this.ShipmentPresetsDataGridViewName.HeaderText = "Nazwa";
            this.ShipmentPresetsDataGridViewName.Name = "ShipmentPresetsDataGridViewName";
            this.ShipmentPresetsDataGridViewName.ReadOnly = true;
            // 
            // ShipmentPresetsDataGridViewServiceType
            // 
            this.ShipmentPresetsDataGridViewServiceType.DataPropertyName = "ServiceType";
            this.ShipmentPresetsDataGridViewServiceType.HeaderText = "Rodzaj usługi";
            this.ShipmentPresetsDataGridViewServiceType.Name = "ShipmentPresetsDataGridViewServiceType";
            this.ShipmentPresetsDataGridViewServiceType.ReadOnly = true;
            // 
            // ShipmentPresetsDataGridViewSupportedApi
            // 
            this.ShipmentPresetsDataGridViewSupportedApi.DataPropertyName = "SupportedApi";
            this.ShipmentPresetsDataGridViewSupportedApi.HeaderText = "Wspierane API";
            this.ShipmentPresetsDataGridViewSupportedApi.Name = "ShipmentPresetsDataGridViewSupportedApi";
            this.ShipmentPresetsDataGridViewSupportedApi.ReadOnly = true;
            // 
            // DravarioUsersDataGridContextMenuStrip
            // 
            this.DravarioUsersDataGridContextMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.DravarioUsersDataGridContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DravarioUserEditToolStripMenuItem,
            this.DravarioUserDeleteToolStripMenuItem});
            this.DravarioUsersDataGridContextMenuStrip.Name = "DravarioUsersDataGridContextMenuStrip";
            this.DravarioUsersDataGridContextMenuStrip.Size = new System.Drawing.Size(108, 48);
            // 
            // DravarioUserEditToolStripMenuItem
            // 
            this.DravarioUserEditToolStripMenuItem.Name = "DravarioUserEditToolStripMenuItem";
            this.DravarioUserEditToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.DravarioUserEditToolStripMenuItem.Text = "Edytuj";
            this.DravarioUserEditToolStripMenuItem.Click += new System.EventHandler(this.DravarioUsersEdit);
            // 
            // DravarioUserDeleteToolStripMenuItem
            // 
            this.DravarioUserDeleteToolStripMenuItem.Name = "DravarioUserDeleteToolStripMenuItem";
            this.DravarioUserDeleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.DravarioUserDeleteToolStripMenuItem.Text = "Usuń";
            this.DravarioUserDeleteToolStripMenuItem.Click += new System.EventHandler(this.DravarioUsersDelete);
            // 
            // ShipperPresetsDataGridContextMenuStrip
            // 
            this.ShipperPresetsDataGridContextMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ShipperPresetsDataGridContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShipperPresetEditToolStripMenuItem,
            this.ShipperPresetDeleteToolStripMenuItem});
            this.ShipperPresetsDataGridContextMenuStrip.Name = "DataGridContextMenuStrip";
            this.ShipperPresetsDataGridContextMenuStrip.Size = new System.Drawing.Size(108, 48);
            // 
            // ShipperPresetEditToolStripMenuItem
            // 
            this.ShipperPresetEditToolStripMenuItem.Name = "ShipperPresetEditToolStripMenuItem";
            this.ShipperPresetEditToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.ShipperPresetEditToolStripMenuItem.Text = "Edytuj";
            this.ShipperPresetEditToolStripMenuItem.Click += new System.EventHandler(this.ShipperPresetsEdit);
            // 
            // ShipperPresetDeleteToolStripMenuItem
            // 
            this.ShipperPresetDeleteToolStripMenuItem.Name = "ShipperPresetDeleteToolStripMenuItem";
            this.ShipperPresetDeleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.ShipperPresetDeleteToolStripMenuItem.Text = "Usuń";
            this.ShipperPresetDeleteToolStripMenuItem.Click += new System.EventHandler(this.ShipperPresetsDelete);
            // 
            // ShipmentPresetsDataGridContextMenuStrip
            // 
            this.ShipmentPresetsDataGridContextMenuStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.ShipmentPresetsDataGridContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShipmentPresetEditToolStripMenuItem,
            this.ShipmentPresetDeleteToolStripMenuItem});
            this.ShipmentPresetsDataGridContextMenuStrip.Name = "DataGridContextMenuStrip";
            this.ShipmentPresetsDataGridContextMenuStrip.Size = new System.Drawing.Size(108, 48);
            // 
            // ShipmentPresetEditToolStripMenuItem
            // 
            this.ShipmentPresetEditToolStripMenuItem.Name = "ShipmentPresetEditToolStripMenuItem";
            this.ShipmentPresetEditToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.ShipmentPresetEditToolStripMenuItem.Text = "Edytuj";
            this.ShipmentPresetEditToolStripMenuItem.Click += new System.EventHandler(this.ShipmentPresetsEdit);
            // 
            // ShipmentPresetDeleteToolStripMenuItem
            // 
            this.ShipmentPresetDeleteToolStripMenuItem.Name = "ShipmentPresetDeleteToolStripMenuItem";
            this.ShipmentPresetDeleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.ShipmentPresetDeleteToolStripMenuItem.Text = "Usuń";
            this.ShipmentPresetDeleteToolStripMenuItem.Click += new System.EventHandler(this.ShipmentPresetsDelete);
            // 
            // SaveButton
            // 
            this.SaveButton.Enabled = false;
            this.SaveButton.Location = new System.Drawing.Point(226, 525);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 20;
            this.SaveButton.Text = "Zapisz";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(307, 525);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 30;
            this.CancelButton.Text = "Zamknij";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // cbCODData
            // 
            this.cbCODData.CheckOnClick = true;
            this.cbCODData.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbCODData.DropDownHeight = 1;
            this.cbCODData.FormattingEnabled = true;
            this.cbCODData.IntegralHeight = false;
            this.cbCODData.Location = new System.Drawing.Point(209, 439);
            this.cbCODData.Name = "cbCODData";
            this.cbCODData.Size = new System.Drawing.Size(133, 21);
            this.cbCODData.TabIndex = 49;
            this.cbCODData.ValueSeparator = ", ";
            this.cbCODData.DropDownClosed += new System.EventHandler(this.CheckedComboBoxEnableSaveButton_DropDownClosed);
            // 
            // SettingsManagerForm
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(394, 562);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SettingsManagerTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsManagerForm";
            this.ShowInTaskbar = false;
            this.Text = "Ustawienia";
            this.SettingsManagerTabControl.ResumeLayout(false);
            this.GeneralTabPage.ResumeLayout(false);
            this.GeneralTabPage.PerformLayout();
            this.DravarioUsersTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DravarioUsersDataGridView)).EndInit();
            this.ShipperPresetsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ShipperPresetsDataGridView)).EndInit();
            this.ShipmentPresetsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentPresetsDataGridView)).EndInit();
            this.DravarioUsersDataGridContextMenuStrip.ResumeLayout(false);
            this.ShipperPresetsDataGridContextMenuStrip.ResumeLayout(false);
            this.ShipmentPresetsDataGridContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl SettingsManagerTabControl;
        private System.Windows.Forms.TabPage DravarioUsersTabPage;
        private System.Windows.Forms.DataGridView DravarioUsersDataGridView;
        private System.Windows.Forms.TabPage ShipmentPresetsTabPage;
        private System.Windows.Forms.TabPage ShipperPresetsTabPage;
        private System.Windows.Forms.Button SaveButton;
        private new System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button DravarioUserAddButton;
        private System.Windows.Forms.Button DravarioUserEditButton;
        private System.Windows.Forms.Button DravarioUserDeleteButton;
        private System.Windows.Forms.Button ShipmentPresetAddButton;
        private System.Windows.Forms.Button ShipmentPresetEditButton;
        private System.Windows.Forms.Button ShipmentPresetDeleteButton;
        private System.Windows.Forms.DataGridView ShipmentPresetsDataGridView;
        private System.Windows.Forms.Button ShipperPresetAddButton;
        private System.Windows.Forms.Button ShipperPresetEditButton;
        private System.Windows.Forms.Button ShipperPresetDeleteButton;
        private System.Windows.Forms.DataGridView ShipperPresetsDataGridView;
        private System.Windows.Forms.ContextMenuStrip DravarioUsersDataGridContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem DravarioUserEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DravarioUserDeleteToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ShipperPresetsDataGridContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ShipperPresetEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShipperPresetDeleteToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ShipmentPresetsDataGridContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ShipmentPresetEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShipmentPresetDeleteToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentPresetsDataGridViewId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentPresetsDataGridViewName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentPresetsDataGridViewServiceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipmentPresetsDataGridViewSupportedApi;
        private System.Windows.Forms.DataGridViewTextBoxColumn DravarioUsersDataGridViewId;
        private System.Windows.Forms.DataGridViewTextBoxColumn DravarioUsersDataGridViewName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DravarioUsersDataGridViewDravario24WebApi;
        private System.Windows.Forms.DataGridViewTextBoxColumn DravarioUsersDataGridViewDravarioPsWebApi;
        private System.Windows.Forms.DataGridViewTextBoxColumn DravarioUsersDataGridViewIsDefaultDravarioUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipperPresetsDataGridViewId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipperPresetsDataGridViewName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipperPresetsDataGridViewSap;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShipperPresetsDataGridViewIsDefaultShipperPreset;
        private System.Windows.Forms.TabPage GeneralTabPage;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox SubiektDectectDocumentContentCheckBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox DefaultShipperPresetComboBox;
        private System.Windows.Forms.Label CheckNewPackagesForOwnerLabel;
        private System.Windows.Forms.ComboBox CheckNewDocumentsForOwnerComboBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox DebugLogCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox DefaultDravarioUserComboBox;
        private System.Windows.Forms.Label CheckNewDocumentsForCategoryLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox CheckNewDocumentsCheckBox;
        private System.Windows.Forms.Button ZebraDefaultPrinterSelectButton;
        private System.Windows.Forms.Label ZebraDefaultPrinterLabel;
        private System.Windows.Forms.CheckBox ZebraDefaultPrinterAlwaysAskCheckBox;
        private System.Windows.Forms.Button DocumentDefaultPrinterSelectButton;
        private System.Windows.Forms.Label DocumentDefaultPrinterLabel;
        private System.Windows.Forms.CheckBox DocumentDefaultPrinterAlwaysAskCheckBox;
        private System.Windows.Forms.ComboBox PdfPrintingMethodComboBox;
        private GardeVo.Forms.Extensions.CheckedComboBox CheckNewDocumentsForDocTypesCheckedComboBox;
        private GardeVo.Forms.Extensions.CheckedComboBox CheckNewDocumentsForCategoryCheckedComboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox SubiektImportCategoryNameAsMpkCheckBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox SynchronizeSendedDocumentsCheckBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox SubiektAddDocumentSymbolToCommentCheckBox;
        private System.Windows.Forms.Label SynchronizeFormatTalladorLabel;
        private System.Windows.Forms.CheckBox SynchronizeFormatTalladorCheckBox;
        private System.Windows.Forms.CheckBox cbCOD;
        private System.Windows.Forms.Label label12;
        private GardeVo.Forms.Extensions.CheckedComboBox cbCODData;
    }
}
