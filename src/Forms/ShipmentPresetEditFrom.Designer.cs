namespace GardeVo.Forms
{
    partial class ShipmentPresetEditFrom
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.ShipmentGroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ServiceTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DropOffTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LabelTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ContentTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CommentTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.StartHourComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.EndHourComboBox = new System.Windows.Forms.ComboBox();
            this.SpecialServicesGroupBox = new System.Windows.Forms.GroupBox();
            this.S_1722_CheckBox = new System.Windows.Forms.CheckBox();
            this.S_SOBOTA_CheckBox = new System.Windows.Forms.CheckBox();
            this.S_NAD_SOBOTA_CheckBox = new System.Windows.Forms.CheckBox();
            this.S_PDI_CheckBox = new System.Windows.Forms.CheckBox();
            this.S_POD_CheckBox = new System.Windows.Forms.CheckBox();
            this.S_SAS_CheckBox = new System.Windows.Forms.CheckBox();
            this.S_ODB_CheckBox = new System.Windows.Forms.CheckBox();
            this.S_UBEZP_CheckBox = new System.Windows.Forms.CheckBox();
            this.S_UBEZP_ValueTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.S_COD_CheckBox = new System.Windows.Forms.CheckBox();
            this.S_COD_ValueTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.COD_PaymentTypeComboBox = new System.Windows.Forms.ComboBox();
            this.S_ROD_CheckBox = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.S_ROD_InstructionTextBox = new System.Windows.Forms.TextBox();
            this.PackageGroupBox = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.PackageTypeComboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.PackageWeightTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.PackageQuantityUpDown = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.PackageLengthTextBox = new System.Windows.Forms.TextBox();
            this.PackageWidthTextBox = new System.Windows.Forms.TextBox();
            this.PackageHeightTextBox = new System.Windows.Forms.TextBox();
            this.PackageNonStandardCheckBox = new System.Windows.Forms.CheckBox();
            this.PackageEuroReturnCheckBox = new System.Windows.Forms.CheckBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.ShipmentGroupBox.SuspendLayout();
            this.SpecialServicesGroupBox.SuspendLayout();
            this.PackageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PackageQuantityUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa predefinicji:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(120, 12);
            this.NameTextBox.MaxLength = 30;
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(268, 20);
            this.NameTextBox.TabIndex = 1;
            // 
            // ShipmentGroupBox
            // 
            this.ShipmentGroupBox.Controls.Add(this.EndHourComboBox);
            this.ShipmentGroupBox.Controls.Add(this.label8);
            this.ShipmentGroupBox.Controls.Add(this.StartHourComboBox);
            this.ShipmentGroupBox.Controls.Add(this.label7);
            this.ShipmentGroupBox.Controls.Add(this.CommentTextBox);
            this.ShipmentGroupBox.Controls.Add(this.label6);
            this.ShipmentGroupBox.Controls.Add(this.ContentTextBox);
            this.ShipmentGroupBox.Controls.Add(this.label5);
            this.ShipmentGroupBox.Controls.Add(this.LabelTypeComboBox);
            this.ShipmentGroupBox.Controls.Add(this.label4);
            this.ShipmentGroupBox.Controls.Add(this.DropOffTypeComboBox);
            this.ShipmentGroupBox.Controls.Add(this.label3);
            this.ShipmentGroupBox.Controls.Add(this.ServiceTypeComboBox);
            this.ShipmentGroupBox.Controls.Add(this.label2);
            this.ShipmentGroupBox.Location = new System.Drawing.Point(12, 40);
            this.ShipmentGroupBox.Name = "ShipmentGroupBox";
            this.ShipmentGroupBox.Size = new System.Drawing.Size(376, 185);
            this.ShipmentGroupBox.TabIndex = 2;
            this.ShipmentGroupBox.TabStop = false;
            this.ShipmentGroupBox.Text = "Przesyłka";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Rodzaj usługi:";
            // 
            // ServiceTypeComboBox
            // 
            this.ServiceTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServiceTypeComboBox.FormattingEnabled = true;
            this.ServiceTypeComboBox.Location = new System.Drawing.Point(108, 19);
            this.ServiceTypeComboBox.Name = "ServiceTypeComboBox";
            this.ServiceTypeComboBox.Size = new System.Drawing.Size(262, 21);
            this.ServiceTypeComboBox.TabIndex = 1;
            this.ServiceTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ServiceTypeComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Typ nadania:";
            // 
            // DropOffTypeComboBox
            // 
            this.DropOffTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DropOffTypeComboBox.FormattingEnabled = true;
            this.DropOffTypeComboBox.Location = new System.Drawing.Point(108, 46);
            this.DropOffTypeComboBox.Name = "DropOffTypeComboBox";
            this.DropOffTypeComboBox.Size = new System.Drawing.Size(262, 21);
            this.DropOffTypeComboBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Typ etykiety:";
            // 
            // LabelTypeComboBox
            // 
            this.LabelTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LabelTypeComboBox.FormattingEnabled = true;
            this.LabelTypeComboBox.Location = new System.Drawing.Point(108, 73);
            this.LabelTypeComboBox.Name = "LabelTypeComboBox";
            this.LabelTypeComboBox.Size = new System.Drawing.Size(262, 21);
            this.LabelTypeComboBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Zawartość:";
            // 
            // ContentTextBox
            // 
            this.ContentTextBox.Location = new System.Drawing.Point(108, 100);
            this.ContentTextBox.MaxLength = 30;
            this.ContentTextBox.Name = "ContentTextBox";
            this.ContentTextBox.Size = new System.Drawing.Size(262, 20);
            this.ContentTextBox.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Uwagi:";
            // 
            // CommentTextBox
            // 
            this.CommentTextBox.Location = new System.Drawing.Point(108, 126);
            this.CommentTextBox.MaxLength = 100;
            this.CommentTextBox.Name = "CommentTextBox";
            this.CommentTextBox.Size = new System.Drawing.Size(262, 20);
            this.CommentTextBox.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 155);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Godziny odbioru:";
            // 
            // StartHourComboBox
            // 
            this.StartHourComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StartHourComboBox.FormattingEnabled = true;
            this.StartHourComboBox.Location = new System.Drawing.Point(108, 152);
            this.StartHourComboBox.Name = "StartHourComboBox";
            this.StartHourComboBox.Size = new System.Drawing.Size(60, 21);
            this.StartHourComboBox.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(174, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "do:";
            // 
            // EndHourComboBox
            // 
            this.EndHourComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EndHourComboBox.FormattingEnabled = true;
            this.EndHourComboBox.Location = new System.Drawing.Point(199, 152);
            this.EndHourComboBox.Name = "EndHourComboBox";
            this.EndHourComboBox.Size = new System.Drawing.Size(60, 21);
            this.EndHourComboBox.TabIndex = 13;
            // 
            // SpecialServicesGroupBox
            // 
            this.SpecialServicesGroupBox.Controls.Add(this.S_ROD_InstructionTextBox);
            this.SpecialServicesGroupBox.Controls.Add(this.label12);
            this.SpecialServicesGroupBox.Controls.Add(this.S_ROD_CheckBox);
            this.SpecialServicesGroupBox.Controls.Add(this.COD_PaymentTypeComboBox);
            this.SpecialServicesGroupBox.Controls.Add(this.label11);
            this.SpecialServicesGroupBox.Controls.Add(this.label10);
            this.SpecialServicesGroupBox.Controls.Add(this.S_COD_ValueTextBox);
            this.SpecialServicesGroupBox.Controls.Add(this.S_COD_CheckBox);
            this.SpecialServicesGroupBox.Controls.Add(this.label9);
            this.SpecialServicesGroupBox.Controls.Add(this.S_UBEZP_ValueTextBox);
            this.SpecialServicesGroupBox.Controls.Add(this.S_UBEZP_CheckBox);
            this.SpecialServicesGroupBox.Controls.Add(this.S_ODB_CheckBox);
            this.SpecialServicesGroupBox.Controls.Add(this.S_SAS_CheckBox);
            this.SpecialServicesGroupBox.Controls.Add(this.S_POD_CheckBox);
            this.SpecialServicesGroupBox.Controls.Add(this.S_PDI_CheckBox);
            this.SpecialServicesGroupBox.Controls.Add(this.S_NAD_SOBOTA_CheckBox);
            this.SpecialServicesGroupBox.Controls.Add(this.S_SOBOTA_CheckBox);
            this.SpecialServicesGroupBox.Controls.Add(this.S_1722_CheckBox);
            this.SpecialServicesGroupBox.Location = new System.Drawing.Point(12, 231);
            this.SpecialServicesGroupBox.Name = "SpecialServicesGroupBox";
            this.SpecialServicesGroupBox.Size = new System.Drawing.Size(376, 242);
            this.SpecialServicesGroupBox.TabIndex = 3;
            this.SpecialServicesGroupBox.TabStop = false;
            this.SpecialServicesGroupBox.Text = "Usługi dodatkowe";
            // 
            // S_1722_CheckBox
            // 
            this.S_1722_CheckBox.AutoSize = true;
            this.S_1722_CheckBox.Location = new System.Drawing.Point(6, 19);
            this.S_1722_CheckBox.Name = "S_1722_CheckBox";
            this.S_1722_CheckBox.Size = new System.Drawing.Size(175, 17);
            this.S_1722_CheckBox.TabIndex = 0;
            this.S_1722_CheckBox.Text = "Doręczenie w godzinach 18-22";
            this.S_1722_CheckBox.UseVisualStyleBackColor = true;
            // 
            // S_SOBOTA_CheckBox
            // 
            this.S_SOBOTA_CheckBox.AutoSize = true;
            this.S_SOBOTA_CheckBox.Location = new System.Drawing.Point(190, 19);
            this.S_SOBOTA_CheckBox.Name = "S_SOBOTA_CheckBox";
            this.S_SOBOTA_CheckBox.Size = new System.Drawing.Size(127, 17);
            this.S_SOBOTA_CheckBox.TabIndex = 1;
            this.S_SOBOTA_CheckBox.Text = "Doręczenie w sobotę";
            this.S_SOBOTA_CheckBox.UseVisualStyleBackColor = true;
            // 
            // S_NAD_SOBOTA_CheckBox
            // 
            this.S_NAD_SOBOTA_CheckBox.AutoSize = true;
            this.S_NAD_SOBOTA_CheckBox.Location = new System.Drawing.Point(6, 42);
            this.S_NAD_SOBOTA_CheckBox.Name = "S_NAD_SOBOTA_CheckBox";
            this.S_NAD_SOBOTA_CheckBox.Size = new System.Drawing.Size(109, 17);
            this.S_NAD_SOBOTA_CheckBox.TabIndex = 2;
            this.S_NAD_SOBOTA_CheckBox.Text = "Nadanie w sobotę";
            this.S_NAD_SOBOTA_CheckBox.UseVisualStyleBackColor = true;
            // 
            // S_PDI_CheckBox
            // 
            this.S_PDI_CheckBox.AutoSize = true;
            this.S_PDI_CheckBox.Location = new System.Drawing.Point(190, 42);
            this.S_PDI_CheckBox.Name = "S_PDI_CheckBox";
            this.S_PDI_CheckBox.Size = new System.Drawing.Size(180, 17);
            this.S_PDI_CheckBox.TabIndex = 3;
            this.S_PDI_CheckBox.Text = "Informacje przed doręczeniem";
            this.S_PDI_CheckBox.UseVisualStyleBackColor = true;
            // 
            // S_POD_CheckBox
            // 
            this.S_POD_CheckBox.AutoSize = true;
            this.S_POD_CheckBox.Location = new System.Drawing.Point(6, 65);
            this.S_POD_CheckBox.Name = "S_POD_CheckBox";
            this.S_POD_CheckBox.Size = new System.Drawing.Size(154, 17);
            this.S_POD_CheckBox.TabIndex = 4;
            this.S_POD_CheckBox.Text = "Potwierdzenie doręczenia";
            this.S_POD_CheckBox.UseVisualStyleBackColor = true;
            // 
            // S_SAS_CheckBox
            // 
            this.S_SAS_CheckBox.AutoSize = true;
            this.S_SAS_CheckBox.Location = new System.Drawing.Point(190, 65);
            this.S_SAS_CheckBox.Name = "S_SAS_CheckBox";
            this.S_SAS_CheckBox.Size = new System.Drawing.Size(134, 17);
            this.S_SAS_CheckBox.TabIndex = 5;
            this.S_SAS_CheckBox.Text = "Doręczenie do sąsiada";
            this.S_SAS_CheckBox.UseVisualStyleBackColor = true;
            // 
            // S_ODB_CheckBox
            // 
            this.S_ODB_CheckBox.AutoSize = true;
            this.S_ODB_CheckBox.Location = new System.Drawing.Point(6, 88);
            this.S_ODB_CheckBox.Name = "S_ODB_CheckBox";
            this.S_ODB_CheckBox.Size = new System.Drawing.Size(94, 17);
            this.S_ODB_CheckBox.TabIndex = 6;
            this.S_ODB_CheckBox.Text = "Odbiór własny";
            this.S_ODB_CheckBox.UseVisualStyleBackColor = true;
            // 
            // S_UBEZP_CheckBox
            // 
            this.S_UBEZP_CheckBox.AutoSize = true;
            this.S_UBEZP_CheckBox.Location = new System.Drawing.Point(6, 113);
            this.S_UBEZP_CheckBox.Name = "S_UBEZP_CheckBox";
            this.S_UBEZP_CheckBox.Size = new System.Drawing.Size(146, 17);
            this.S_UBEZP_CheckBox.TabIndex = 7;
            this.S_UBEZP_CheckBox.Text = "Ubezpieczenie przesyłki";
            this.S_UBEZP_CheckBox.UseVisualStyleBackColor = true;
            // 
            // S_UBEZP_ValueTextBox
            // 
            this.S_UBEZP_ValueTextBox.Location = new System.Drawing.Point(190, 111);
            this.S_UBEZP_ValueTextBox.Name = "S_UBEZP_ValueTextBox";
            this.S_UBEZP_ValueTextBox.Size = new System.Drawing.Size(80, 20);
            this.S_UBEZP_ValueTextBox.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(276, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "zł";
            // 
            // S_COD_CheckBox
            // 
            this.S_COD_CheckBox.AutoSize = true;
            this.S_COD_CheckBox.Location = new System.Drawing.Point(6, 139);
            this.S_COD_CheckBox.Name = "S_COD_CheckBox";
            this.S_COD_CheckBox.Size = new System.Drawing.Size(100, 17);
            this.S_COD_CheckBox.TabIndex = 10;
            this.S_COD_CheckBox.Text = "Zwrot pobrania";
            this.S_COD_CheckBox.UseVisualStyleBackColor = true;
            // 
            // S_COD_ValueTextBox
            // 
            this.S_COD_ValueTextBox.Location = new System.Drawing.Point(190, 137);
            this.S_COD_ValueTextBox.Name = "S_COD_ValueTextBox";
            this.S_COD_ValueTextBox.Size = new System.Drawing.Size(80, 20);
            this.S_COD_ValueTextBox.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(276, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "zł";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 166);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(126, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Forma zwrotu pobrania:";
            // 
            // COD_PaymentTypeComboBox
            // 
            this.COD_PaymentTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.COD_PaymentTypeComboBox.FormattingEnabled = true;
            this.COD_PaymentTypeComboBox.Location = new System.Drawing.Point(190, 163);
            this.COD_PaymentTypeComboBox.Name = "COD_PaymentTypeComboBox";
            this.COD_PaymentTypeComboBox.Size = new System.Drawing.Size(180, 21);
            this.COD_PaymentTypeComboBox.TabIndex = 14;
            // 
            // S_ROD_CheckBox
            // 
            this.S_ROD_CheckBox.AutoSize = true;
            this.S_ROD_CheckBox.Location = new System.Drawing.Point(6, 190);
            this.S_ROD_CheckBox.Name = "S_ROD_CheckBox";
            this.S_ROD_CheckBox.Size = new System.Drawing.Size(205, 17);
            this.S_ROD_CheckBox.TabIndex = 15;
            this.S_ROD_CheckBox.Text = "Zwrot potwierdzonych dokumentów";
            this.S_ROD_CheckBox.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 216);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Instrukcja ROD:";
            // 
            // S_ROD_InstructionTextBox
            // 
            this.S_ROD_InstructionTextBox.Location = new System.Drawing.Point(190, 213);
            this.S_ROD_InstructionTextBox.MaxLength = 32;
            this.S_ROD_InstructionTextBox.Name = "S_ROD_InstructionTextBox";
            this.S_ROD_InstructionTextBox.Size = new System.Drawing.Size(180, 20);
            this.S_ROD_InstructionTextBox.TabIndex = 17;
            // 
            // PackageGroupBox
            // 
            this.PackageGroupBox.Controls.Add(this.PackageEuroReturnCheckBox);
            this.PackageGroupBox.Controls.Add(this.PackageNonStandardCheckBox);
            this.PackageGroupBox.Controls.Add(this.PackageHeightTextBox);
            this.PackageGroupBox.Controls.Add(this.PackageWidthTextBox);
            this.PackageGroupBox.Controls.Add(this.PackageLengthTextBox);
            this.PackageGroupBox.Controls.Add(this.label16);
            this.PackageGroupBox.Controls.Add(this.PackageQuantityUpDown);
            this.PackageGroupBox.Controls.Add(this.label15);
            this.PackageGroupBox.Controls.Add(this.PackageWeightTextBox);
            this.PackageGroupBox.Controls.Add(this.label14);
            this.PackageGroupBox.Controls.Add(this.PackageTypeComboBox);
            this.PackageGroupBox.Controls.Add(this.label13);
            this.PackageGroupBox.Location = new System.Drawing.Point(12, 479);
            this.PackageGroupBox.Name = "PackageGroupBox";
            this.PackageGroupBox.Size = new System.Drawing.Size(376, 125);
            this.PackageGroupBox.TabIndex = 4;
            this.PackageGroupBox.TabStop = false;
            this.PackageGroupBox.Text = "Paczka";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Rodzaj:";
            // 
            // PackageTypeComboBox
            // 
            this.PackageTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PackageTypeComboBox.FormattingEnabled = true;
            this.PackageTypeComboBox.Location = new System.Drawing.Point(108, 19);
            this.PackageTypeComboBox.Name = "PackageTypeComboBox";
            this.PackageTypeComboBox.Size = new System.Drawing.Size(262, 21);
            this.PackageTypeComboBox.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(58, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Waga [kg]:";
            // 
            // PackageWeightTextBox
            // 
            this.PackageWeightTextBox.Location = new System.Drawing.Point(108, 45);
            this.PackageWeightTextBox.Name = "PackageWeightTextBox";
            this.PackageWeightTextBox.Size = new System.Drawing.Size(50, 20);
            this.PackageWeightTextBox.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(220, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Ilość:";
            // 
            // PackageQuantityUpDown
            // 
            this.PackageQuantityUpDown.Location = new System.Drawing.Point(256, 46);
            this.PackageQuantityUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PackageQuantityUpDown.Name = "PackageQuantityUpDown";
            this.PackageQuantityUpDown.Size = new System.Drawing.Size(50, 20);
            this.PackageQuantityUpDown.TabIndex = 5;
            this.PackageQuantityUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(111, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Dł./szer./wys. [cm]:";
            // 
            // PackageLengthTextBox
            // 
            this.PackageLengthTextBox.Location = new System.Drawing.Point(108, 71);
            this.PackageLengthTextBox.Name = "PackageLengthTextBox";
            this.PackageLengthTextBox.Size = new System.Drawing.Size(50, 20);
            this.PackageLengthTextBox.TabIndex = 7;
            // 
            // PackageWidthTextBox
            // 
            this.PackageWidthTextBox.Location = new System.Drawing.Point(164, 71);
            this.PackageWidthTextBox.Name = "PackageWidthTextBox";
            this.PackageWidthTextBox.Size = new System.Drawing.Size(50, 20);
            this.PackageWidthTextBox.TabIndex = 8;
            // 
            // PackageHeightTextBox
            // 
            this.PackageHeightTextBox.Location = new System.Drawing.Point(220, 71);
            this.PackageHeightTextBox.Name = "PackageHeightTextBox";
            this.PackageHeightTextBox.Size = new System.Drawing.Size(50, 20);
            this.PackageHeightTextBox.TabIndex = 9;
            // 
            // PackageNonStandardCheckBox
            // 
            this.PackageNonStandardCheckBox.AutoSize = true;
            this.PackageNonStandardCheckBox.Location = new System.Drawing.Point(6, 98);
            this.PackageNonStandardCheckBox.Name = "PackageNonStandardCheckBox";
            this.PackageNonStandardCheckBox.Size = new System.Drawing.Size(160, 17);
            this.PackageNonStandardCheckBox.TabIndex = 10;
            this.PackageNonStandardCheckBox.Text = "Przesyłka niestandardowa";
            this.PackageNonStandardCheckBox.UseVisualStyleBackColor = true;
            // 
            // PackageEuroReturnCheckBox
            // 
            this.PackageEuroReturnCheckBox.AutoSize = true;
            this.PackageEuroReturnCheckBox.Location = new System.Drawing.Point(190, 98);
            this.PackageEuroReturnCheckBox.Name = "PackageEuroReturnCheckBox";
            this.PackageEuroReturnCheckBox.Size = new System.Drawing.Size(109, 17);
            this.PackageEuroReturnCheckBox.TabIndex = 11;
            this.PackageEuroReturnCheckBox.Text = "Zwrot palety EUR";
            this.PackageEuroReturnCheckBox.UseVisualStyleBackColor = true;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(232, 612);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 5;
            this.SaveButton.Text = "Zapisz";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(313, 612);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.Text = "Anuluj";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ShipmentPresetEditFrom
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(400, 647);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.PackageGroupBox);
            this.Controls.Add(this.SpecialServicesGroupBox);
            this.Controls.Add(this.ShipmentGroupBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShipmentPresetEditFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Predefinicja przesyłki";
            ((System.ComponentModel.ISupportInitialize)(this.PackageQuantityUpDown)).EndInit();
            this.ShipmentGroupBox.ResumeLayout(false);
            this.ShipmentGroupBox.PerformLayout();
            this.SpecialServicesGroupBox.ResumeLayout(false);
            this.SpecialServicesGroupBox.PerformLayout();
            this.PackageGroupBox.ResumeLayout(false);
            this.PackageGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.GroupBox ShipmentGroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox ServiceTypeComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox DropOffTypeComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox LabelTypeComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ContentTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox CommentTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox StartHourComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox EndHourComboBox;
        private System.Windows.Forms.GroupBox SpecialServicesGroupBox;
        private System.Windows.Forms.CheckBox S_1722_CheckBox;
        private System.Windows.Forms.CheckBox S_SOBOTA_CheckBox;
        private System.Windows.Forms.CheckBox S_NAD_SOBOTA_CheckBox;
        private System.Windows.Forms.CheckBox S_PDI_CheckBox;
        private System.Windows.Forms.CheckBox S_POD_CheckBox;
        private System.Windows.Forms.CheckBox S_SAS_CheckBox;
        private System.Windows.Forms.CheckBox S_ODB_CheckBox;
        private System.Windows.Forms.CheckBox S_UBEZP_CheckBox;
        private System.Windows.Forms.TextBox S_UBEZP_ValueTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox S_COD_CheckBox;
        private System.Windows.Forms.TextBox S_COD_ValueTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox COD_PaymentTypeComboBox;
        private System.Windows.Forms.CheckBox S_ROD_CheckBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox S_ROD_InstructionTextBox;
        private System.Windows.Forms.GroupBox PackageGroupBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox PackageTypeComboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox PackageWeightTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown PackageQuantityUpDown;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox PackageLengthTextBox;
        private System.Windows.Forms.TextBox PackageWidthTextBox;
        private System.Windows.Forms.TextBox PackageHeightTextBox;
        private System.Windows.Forms.CheckBox PackageNonStandardCheckBox;
        private System.Windows.Forms.CheckBox PackageEuroReturnCheckBox;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
