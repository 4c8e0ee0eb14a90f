namespace GardeVo.Forms
{
    partial class ParcelShopSelectForm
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
            this.SelectButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.ParcelShopSelectComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PointAddressTextBox = new System.Windows.Forms.TextBox();
            this.PointDescriptionTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PointHoursGroupBox = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.PointHolidayCheckBox = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PointSunCloseTextBox = new System.Windows.Forms.TextBox();
            this.PointSunOpenTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.PointSatCloseTextBox = new System.Windows.Forms.TextBox();
            this.PointSatOpenTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.PointFriCloseTextBox = new System.Windows.Forms.TextBox();
            this.PointFriOpenTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PointThuCloseTextBox = new System.Windows.Forms.TextBox();
            this.PointThuOpenTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PointWedCloseTextBox = new System.Windows.Forms.TextBox();
            this.PointWedOpenTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PointTueCloseTextBox = new System.Windows.Forms.TextBox();
            this.PointTueOpenTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.PointMonCloseTextBox = new System.Windows.Forms.TextBox();
            this.PointMonOpenTextBox = new System.Windows.Forms.TextBox();
            this.PointSapTextBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.PointSeeOnMapLabelLink = new System.Windows.Forms.LinkLabel();
            this.PointHoursGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SelectButton
            // 
            this.SelectButton.Location = new System.Drawing.Point(212, 419);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(75, 23);
            this.SelectButton.TabIndex = 70;
            this.SelectButton.Text = "Wybierz";
            this.SelectButton.UseVisualStyleBackColor = true;
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(293, 419);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 80;
            this.CancelButton.Text = "Anuluj";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ParcelShopSelectComboBox
            // 
            this.ParcelShopSelectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ParcelShopSelectComboBox.FormattingEnabled = true;
            this.ParcelShopSelectComboBox.Location = new System.Drawing.Point(125, 9);
            this.ParcelShopSelectComboBox.Name = "ParcelShopSelectComboBox";
            this.ParcelShopSelectComboBox.Size = new System.Drawing.Size(243, 21);
            this.ParcelShopSelectComboBox.TabIndex = 10;
            this.ParcelShopSelectComboBox.SelectedIndexChanged += new System.EventHandler(this.ParcelShopSelectComboBox_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Nazwa ParcelShopu:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(82, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Adres:";
            // 
            // PointAddressTextBox
            // 
            this.PointAddressTextBox.Location = new System.Drawing.Point(125, 36);
            this.PointAddressTextBox.Multiline = true;
            this.PointAddressTextBox.Name = "PointAddressTextBox";
            this.PointAddressTextBox.ReadOnly = true;
            this.PointAddressTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.PointAddressTextBox.Size = new System.Drawing.Size(243, 80);
            this.PointAddressTextBox.TabIndex = 20;
            // 
            // PointDescriptionTextBox
            // 
            this.PointDescriptionTextBox.Location = new System.Drawing.Point(125, 135);
            this.PointDescriptionTextBox.Name = "PointDescriptionTextBox";
            this.PointDescriptionTextBox.ReadOnly = true;
            this.PointDescriptionTextBox.Size = new System.Drawing.Size(243, 20);
            this.PointDescriptionTextBox.TabIndex = 30;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(88, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Opis:";
            // 
            // PointHoursGroupBox
            // 
            this.PointHoursGroupBox.Controls.Add(this.label18);
            this.PointHoursGroupBox.Controls.Add(this.label17);
            this.PointHoursGroupBox.Controls.Add(this.label16);
            this.PointHoursGroupBox.Controls.Add(this.label15);
            this.PointHoursGroupBox.Controls.Add(this.label14);
            this.PointHoursGroupBox.Controls.Add(this.label13);
            this.PointHoursGroupBox.Controls.Add(this.label12);
            this.PointHoursGroupBox.Controls.Add(this.label11);
            this.PointHoursGroupBox.Controls.Add(this.PointHolidayCheckBox);
            this.PointHoursGroupBox.Controls.Add(this.label10);
            this.PointHoursGroupBox.Controls.Add(this.PointSunCloseTextBox);
            this.PointHoursGroupBox.Controls.Add(this.PointSunOpenTextBox);
            this.PointHoursGroupBox.Controls.Add(this.label9);
            this.PointHoursGroupBox.Controls.Add(this.PointSatCloseTextBox);
            this.PointHoursGroupBox.Controls.Add(this.PointSatOpenTextBox);
            this.PointHoursGroupBox.Controls.Add(this.label8);
            this.PointHoursGroupBox.Controls.Add(this.PointFriCloseTextBox);
            this.PointHoursGroupBox.Controls.Add(this.PointFriOpenTextBox);
            this.PointHoursGroupBox.Controls.Add(this.label7);
            this.PointHoursGroupBox.Controls.Add(this.PointThuCloseTextBox);
            this.PointHoursGroupBox.Controls.Add(this.PointThuOpenTextBox);
            this.PointHoursGroupBox.Controls.Add(this.label6);
            this.PointHoursGroupBox.Controls.Add(this.PointWedCloseTextBox);
            this.PointHoursGroupBox.Controls.Add(this.PointWedOpenTextBox);
            this.PointHoursGroupBox.Controls.Add(this.label5);
            this.PointHoursGroupBox.Controls.Add(this.PointTueCloseTextBox);
            this.PointHoursGroupBox.Controls.Add(this.PointTueOpenTextBox);
            this.PointHoursGroupBox.Controls.Add(this.label4);
            this.PointHoursGroupBox.Controls.Add(this.PointMonCloseTextBox);
            this.PointHoursGroupBox.Controls.Add(this.PointMonOpenTextBox);
            this.PointHoursGroupBox.Location = new System.Drawing.Point(91, 187);
            this.PointHoursGroupBox.Name = "PointHoursGroupBox";
            this.PointHoursGroupBox.Size = new System.Drawing.Size(277, 226);
            this.PointHoursGroupBox.TabIndex = 50;
            this.PointHoursGroupBox.TabStop = false;
            this.PointHoursGroupBox.Text = "Dostępność";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(43, 181);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 67;
            this.label18.Text = "Niedziela:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(52, 155);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 13);
            this.label17.TabIndex = 66;
            this.label17.Text = "Sobota:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(56, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 65;
            this.label16.Text = "Piątek:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(42, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(54, 13);
            this.label15.TabIndex = 64;
            this.label15.Text = "Czwartek:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(58, 77);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 63;
            this.label14.Text = "Środa:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(51, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 13);
            this.label13.TabIndex = 62;
            this.label13.Text = "Wtorek:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 13);
            this.label12.TabIndex = 61;
            this.label12.Text = "Poniedziałek:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 204);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 68;
            this.label11.Text = "Pracuje w święta:";
            // 
            // PointHolidayCheckBox
            // 
            this.PointHolidayCheckBox.AutoSize = true;
            this.PointHolidayCheckBox.Enabled = false;
            this.PointHolidayCheckBox.Location = new System.Drawing.Point(102, 204);
            this.PointHolidayCheckBox.Name = "PointHolidayCheckBox";
            this.PointHolidayCheckBox.Size = new System.Drawing.Size(15, 14);
            this.PointHolidayCheckBox.TabIndex = 59;
            this.PointHolidayCheckBox.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(154, 180);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 13);
            this.label10.TabIndex = 58;
            this.label10.Text = "-";
            // 
            // PointSunCloseTextBox
            // 
            this.PointSunCloseTextBox.Location = new System.Drawing.Point(170, 177);
            this.PointSunCloseTextBox.Name = "PointSunCloseTextBox";
            this.PointSunCloseTextBox.ReadOnly = true;
            this.PointSunCloseTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointSunCloseTextBox.TabIndex = 57;
            // 
            // PointSunOpenTextBox
            // 
            this.PointSunOpenTextBox.Location = new System.Drawing.Point(102, 178);
            this.PointSunOpenTextBox.Name = "PointSunOpenTextBox";
            this.PointSunOpenTextBox.ReadOnly = true;
            this.PointSunOpenTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointSunOpenTextBox.TabIndex = 56;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(154, 154);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 13);
            this.label9.TabIndex = 55;
            this.label9.Text = "-";
            // 
            // PointSatCloseTextBox
            // 
            this.PointSatCloseTextBox.Location = new System.Drawing.Point(170, 151);
            this.PointSatCloseTextBox.Name = "PointSatCloseTextBox";
            this.PointSatCloseTextBox.ReadOnly = true;
            this.PointSatCloseTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointSatCloseTextBox.TabIndex = 54;
            // 
            // PointSatOpenTextBox
            // 
            this.PointSatOpenTextBox.Location = new System.Drawing.Point(102, 152);
            this.PointSatOpenTextBox.Name = "PointSatOpenTextBox";
            this.PointSatOpenTextBox.ReadOnly = true;
            this.PointSatOpenTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointSatOpenTextBox.TabIndex = 53;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(154, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(10, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "-";
            // 
            // PointFriCloseTextBox
            // 
            this.PointFriCloseTextBox.Location = new System.Drawing.Point(170, 125);
            this.PointFriCloseTextBox.Name = "PointFriCloseTextBox";
            this.PointFriCloseTextBox.ReadOnly = true;
            this.PointFriCloseTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointFriCloseTextBox.TabIndex = 51;
            // 
            // PointFriOpenTextBox
            // 
            this.PointFriOpenTextBox.Location = new System.Drawing.Point(102, 126);
            this.PointFriOpenTextBox.Name = "PointFriOpenTextBox";
            this.PointFriOpenTextBox.ReadOnly = true;
            this.PointFriOpenTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointFriOpenTextBox.TabIndex = 50;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(154, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "-";
            // 
            // PointThuCloseTextBox
            // 
            this.PointThuCloseTextBox.Location = new System.Drawing.Point(170, 99);
            this.PointThuCloseTextBox.Name = "PointThuCloseTextBox";
            this.PointThuCloseTextBox.ReadOnly = true;
            this.PointThuCloseTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointThuCloseTextBox.TabIndex = 48;
            // 
            // PointThuOpenTextBox
            // 
            this.PointThuOpenTextBox.Location = new System.Drawing.Point(102, 100);
            this.PointThuOpenTextBox.Name = "PointThuOpenTextBox";
            this.PointThuOpenTextBox.ReadOnly = true;
            this.PointThuOpenTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointThuOpenTextBox.TabIndex = 47;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(154, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 13);
            this.label6.TabIndex = 46;
            this.label6.Text = "-";
            // 
            // PointWedCloseTextBox
            // 
            this.PointWedCloseTextBox.Location = new System.Drawing.Point(170, 73);
            this.PointWedCloseTextBox.Name = "PointWedCloseTextBox";
            this.PointWedCloseTextBox.ReadOnly = true;
            this.PointWedCloseTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointWedCloseTextBox.TabIndex = 45;
            // 
            // PointWedOpenTextBox
            // 
            this.PointWedOpenTextBox.Location = new System.Drawing.Point(102, 74);
            this.PointWedOpenTextBox.Name = "PointWedOpenTextBox";
            this.PointWedOpenTextBox.ReadOnly = true;
            this.PointWedOpenTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointWedOpenTextBox.TabIndex = 44;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(154, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 43;
            this.label5.Text = "-";
            // 
            // PointTueCloseTextBox
            // 
            this.PointTueCloseTextBox.Location = new System.Drawing.Point(170, 47);
            this.PointTueCloseTextBox.Name = "PointTueCloseTextBox";
            this.PointTueCloseTextBox.ReadOnly = true;
            this.PointTueCloseTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointTueCloseTextBox.TabIndex = 42;
            // 
            // PointTueOpenTextBox
            // 
            this.PointTueOpenTextBox.Location = new System.Drawing.Point(102, 48);
            this.PointTueOpenTextBox.Name = "PointTueOpenTextBox";
            this.PointTueOpenTextBox.ReadOnly = true;
            this.PointTueOpenTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointTueOpenTextBox.TabIndex = 41;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(154, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "-";
            // 
            // PointMonCloseTextBox
            // 
            this.PointMonCloseTextBox.Location = new System.Drawing.Point(170, 21);
            this.PointMonCloseTextBox.Name = "PointMonCloseTextBox";
            this.PointMonCloseTextBox.ReadOnly = true;
            this.PointMonCloseTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointMonCloseTextBox.TabIndex = 39;
            // 
            // PointMonOpenTextBox
            // 
            this.PointMonOpenTextBox.Location = new System.Drawing.Point(102, 22);
            this.PointMonOpenTextBox.Name = "PointMonOpenTextBox";
            this.PointMonOpenTextBox.ReadOnly = true;
            this.PointMonOpenTextBox.Size = new System.Drawing.Size(46, 20);
            this.PointMonOpenTextBox.TabIndex = 38;
            // 
            // PointSapTextBox
            // 
            this.PointSapTextBox.Location = new System.Drawing.Point(125, 161);
            this.PointSapTextBox.Name = "PointSapTextBox";
            this.PointSapTextBox.ReadOnly = true;
            this.PointSapTextBox.Size = new System.Drawing.Size(243, 20);
            this.PointSapTextBox.TabIndex = 40;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(88, 164);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 13);
            this.label19.TabIndex = 40;
            this.label19.Text = "SAP:";
            // 
            // PointSeeOnMapLabelLink
            // 
            this.PointSeeOnMapLabelLink.AutoSize = true;
            this.PointSeeOnMapLabelLink.Location = new System.Drawing.Point(122, 119);
            this.PointSeeOnMapLabelLink.Name = "PointSeeOnMapLabelLink";
            this.PointSeeOnMapLabelLink.Size = new System.Drawing.Size(89, 13);
            this.PointSeeOnMapLabelLink.TabIndex = 69;
            this.PointSeeOnMapLabelLink.TabStop = true;
            this.PointSeeOnMapLabelLink.Text = "Zobacz na mapie";
            this.PointSeeOnMapLabelLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PointSeeOnMapLabelLink_LinkClicked);
            // 
            // ParcelShopSelectForm
            // 
            this.AcceptButton = this.SelectButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(384, 450);
            this.Controls.Add(this.PointSeeOnMapLabelLink);
            this.Controls.Add(this.PointSapTextBox);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.PointHoursGroupBox);
            this.Controls.Add(this.PointDescriptionTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.PointAddressTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ParcelShopSelectComboBox);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SelectButton);
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ParcelShopSelectForm";
            this.ShowInTaskbar = false;
            this.Text = "Wybierz ParcelShop";
            this.PointHoursGroupBox.ResumeLayout(false);
            this.PointHoursGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button SelectButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.ComboBox ParcelShopSelectComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PointAddressTextBox;
        private System.Windows.Forms.TextBox PointDescriptionTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox PointHoursGroupBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox PointHolidayCheckBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox PointSunCloseTextBox;
        private System.Windows.Forms.TextBox PointSunOpenTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox PointSatCloseTextBox;
        private System.Windows.Forms.TextBox PointSatOpenTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox PointFriCloseTextBox;
        private System.Windows.Forms.TextBox PointFriOpenTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox PointThuCloseTextBox;
        private System.Windows.Forms.TextBox PointThuOpenTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox PointWedCloseTextBox;
        private System.Windows.Forms.TextBox PointWedOpenTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox PointTueCloseTextBox;
        private System.Windows.Forms.TextBox PointTueOpenTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox PointMonCloseTextBox;
        private System.Windows.Forms.TextBox PointMonOpenTextBox;
        private System.Windows.Forms.TextBox PointSapTextBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.LinkLabel PointSeeOnMapLabelLink;
    }
}
