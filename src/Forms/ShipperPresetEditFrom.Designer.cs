namespace GardeVo.Forms
{
    partial class ShipperPresetEditFrom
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
            this.AddressGroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.AddressNameTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.StreetTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.HouseNumberTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ApartmentNumberTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PostalCodeTextBox = new System.Windows.Forms.MaskedTextBox();
            this.CityTextBox = new System.Windows.Forms.TextBox();
            this.ContactGroupBox = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ContactNameTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ContactPhoneTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ContactEmailTextBox = new System.Windows.Forms.TextBox();
            this.PreavisoGroupBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PreavisoNameTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.PreavisoPhoneTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.PreavisoEmailTextBox = new System.Windows.Forms.TextBox();
            this.PaymentGroupBox = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.BillingAccountNumberTextBox = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CostsCenterTextBox = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.AddressGroupBox.SuspendLayout();
            this.ContactGroupBox.SuspendLayout();
            this.PreavisoGroupBox.SuspendLayout();
            this.PaymentGroupBox.SuspendLayout();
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
            // AddressGroupBox
            // 
            this.AddressGroupBox.Controls.Add(this.CityTextBox);
            this.AddressGroupBox.Controls.Add(this.PostalCodeTextBox);
            this.AddressGroupBox.Controls.Add(this.label6);
            this.AddressGroupBox.Controls.Add(this.ApartmentNumberTextBox);
            this.AddressGroupBox.Controls.Add(this.label5);
            this.AddressGroupBox.Controls.Add(this.HouseNumberTextBox);
            this.AddressGroupBox.Controls.Add(this.label4);
            this.AddressGroupBox.Controls.Add(this.StreetTextBox);
            this.AddressGroupBox.Controls.Add(this.label3);
            this.AddressGroupBox.Controls.Add(this.AddressNameTextBox);
            this.AddressGroupBox.Controls.Add(this.label2);
            this.AddressGroupBox.Location = new System.Drawing.Point(12, 40);
            this.AddressGroupBox.Name = "AddressGroupBox";
            this.AddressGroupBox.Size = new System.Drawing.Size(376, 130);
            this.AddressGroupBox.TabIndex = 2;
            this.AddressGroupBox.TabStop = false;
            this.AddressGroupBox.Text = "Adres nadawcy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nazwa:";
            // 
            // AddressNameTextBox
            // 
            this.AddressNameTextBox.Location = new System.Drawing.Point(108, 19);
            this.AddressNameTextBox.MaxLength = 60;
            this.AddressNameTextBox.Name = "AddressNameTextBox";
            this.AddressNameTextBox.Size = new System.Drawing.Size(262, 20);
            this.AddressNameTextBox.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Ulica:";
            // 
            // StreetTextBox
            // 
            this.StreetTextBox.Location = new System.Drawing.Point(108, 45);
            this.StreetTextBox.MaxLength = 22;
            this.StreetTextBox.Name = "StreetTextBox";
            this.StreetTextBox.Size = new System.Drawing.Size(262, 20);
            this.StreetTextBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Nr domu / lokalu:";
            // 
            // HouseNumberTextBox
            // 
            this.HouseNumberTextBox.Location = new System.Drawing.Point(108, 71);
            this.HouseNumberTextBox.MaxLength = 7;
            this.HouseNumberTextBox.Name = "HouseNumberTextBox";
            this.HouseNumberTextBox.Size = new System.Drawing.Size(60, 20);
            this.HouseNumberTextBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(174, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(8, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "/";
            // 
            // ApartmentNumberTextBox
            // 
            this.ApartmentNumberTextBox.Location = new System.Drawing.Point(188, 71);
            this.ApartmentNumberTextBox.MaxLength = 7;
            this.ApartmentNumberTextBox.Name = "ApartmentNumberTextBox";
            this.ApartmentNumberTextBox.Size = new System.Drawing.Size(60, 20);
            this.ApartmentNumberTextBox.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Kod i miasto:";
            // 
            // PostalCodeTextBox
            // 
            this.PostalCodeTextBox.Location = new System.Drawing.Point(108, 97);
            this.PostalCodeTextBox.Mask = "00-000";
            this.PostalCodeTextBox.Name = "PostalCodeTextBox";
            this.PostalCodeTextBox.Size = new System.Drawing.Size(50, 20);
            this.PostalCodeTextBox.TabIndex = 9;
            // 
            // CityTextBox
            // 
            this.CityTextBox.Location = new System.Drawing.Point(164, 97);
            this.CityTextBox.MaxLength = 17;
            this.CityTextBox.Name = "CityTextBox";
            this.CityTextBox.Size = new System.Drawing.Size(206, 20);
            this.CityTextBox.TabIndex = 10;
            // 
            // ContactGroupBox
            // 
            this.ContactGroupBox.Controls.Add(this.ContactEmailTextBox);
            this.ContactGroupBox.Controls.Add(this.label9);
            this.ContactGroupBox.Controls.Add(this.ContactPhoneTextBox);
            this.ContactGroupBox.Controls.Add(this.label8);
            this.ContactGroupBox.Controls.Add(this.ContactNameTextBox);
            this.ContactGroupBox.Controls.Add(this.label7);
            this.ContactGroupBox.Location = new System.Drawing.Point(12, 176);
            this.ContactGroupBox.Name = "ContactGroupBox";
            this.ContactGroupBox.Size = new System.Drawing.Size(376, 100);
            this.ContactGroupBox.TabIndex = 3;
            this.ContactGroupBox.TabStop = false;
            this.ContactGroupBox.Text = "Osoba kontaktowa";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Imię i nazwisko:";
            // 
            // ContactNameTextBox
            // 
            this.ContactNameTextBox.Location = new System.Drawing.Point(108, 19);
            this.ContactNameTextBox.MaxLength = 50;
            this.ContactNameTextBox.Name = "ContactNameTextBox";
            this.ContactNameTextBox.Size = new System.Drawing.Size(262, 20);
            this.ContactNameTextBox.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Telefon:";
            // 
            // ContactPhoneTextBox
            // 
            this.ContactPhoneTextBox.Location = new System.Drawing.Point(108, 45);
            this.ContactPhoneTextBox.MaxLength = 9;
            this.ContactPhoneTextBox.Name = "ContactPhoneTextBox";
            this.ContactPhoneTextBox.Size = new System.Drawing.Size(100, 20);
            this.ContactPhoneTextBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "E-mail:";
            // 
            // ContactEmailTextBox
            // 
            this.ContactEmailTextBox.Location = new System.Drawing.Point(108, 71);
            this.ContactEmailTextBox.MaxLength = 100;
            this.ContactEmailTextBox.Name = "ContactEmailTextBox";
            this.ContactEmailTextBox.Size = new System.Drawing.Size(262, 20);
            this.ContactEmailTextBox.TabIndex = 5;
            // 
            // PreavisoGroupBox
            // 
            this.PreavisoGroupBox.Controls.Add(this.PreavisoEmailTextBox);
            this.PreavisoGroupBox.Controls.Add(this.label12);
            this.PreavisoGroupBox.Controls.Add(this.PreavisoPhoneTextBox);
            this.PreavisoGroupBox.Controls.Add(this.label11);
            this.PreavisoGroupBox.Controls.Add(this.PreavisoNameTextBox);
            this.PreavisoGroupBox.Controls.Add(this.label10);
            this.PreavisoGroupBox.Location = new System.Drawing.Point(12, 282);
            this.PreavisoGroupBox.Name = "PreavisoGroupBox";
            this.PreavisoGroupBox.Size = new System.Drawing.Size(376, 100);
            this.PreavisoGroupBox.TabIndex = 4;
            this.PreavisoGroupBox.TabStop = false;
            this.PreavisoGroupBox.Text = "Preawizacja";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Imię i nazwisko:";
            // 
            // PreavisoNameTextBox
            // 
            this.PreavisoNameTextBox.Location = new System.Drawing.Point(108, 19);
            this.PreavisoNameTextBox.MaxLength = 50;
            this.PreavisoNameTextBox.Name = "PreavisoNameTextBox";
            this.PreavisoNameTextBox.Size = new System.Drawing.Size(262, 20);
            this.PreavisoNameTextBox.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Telefon:";
            // 
            // PreavisoPhoneTextBox
            // 
            this.PreavisoPhoneTextBox.Location = new System.Drawing.Point(108, 45);
            this.PreavisoPhoneTextBox.MaxLength = 9;
            this.PreavisoPhoneTextBox.Name = "PreavisoPhoneTextBox";
            this.PreavisoPhoneTextBox.Size = new System.Drawing.Size(100, 20);
            this.PreavisoPhoneTextBox.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "E-mail:";
            // 
            // PreavisoEmailTextBox
            // 
            this.PreavisoEmailTextBox.Location = new System.Drawing.Point(108, 71);
            this.PreavisoEmailTextBox.MaxLength = 100;
            this.PreavisoEmailTextBox.Name = "PreavisoEmailTextBox";
            this.PreavisoEmailTextBox.Size = new System.Drawing.Size(262, 20);
            this.PreavisoEmailTextBox.TabIndex = 5;
            // 
            // PaymentGroupBox
            // 
            this.PaymentGroupBox.Controls.Add(this.CostsCenterTextBox);
            this.PaymentGroupBox.Controls.Add(this.label14);
            this.PaymentGroupBox.Controls.Add(this.BillingAccountNumberTextBox);
            this.PaymentGroupBox.Controls.Add(this.label13);
            this.PaymentGroupBox.Location = new System.Drawing.Point(12, 388);
            this.PaymentGroupBox.Name = "PaymentGroupBox";
            this.PaymentGroupBox.Size = new System.Drawing.Size(376, 74);
            this.PaymentGroupBox.TabIndex = 5;
            this.PaymentGroupBox.TabStop = false;
            this.PaymentGroupBox.Text = "Płatność";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Numer SAP:";
            // 
            // BillingAccountNumberTextBox
            // 
            this.BillingAccountNumberTextBox.Location = new System.Drawing.Point(108, 19);
            this.BillingAccountNumberTextBox.MaxLength = 9;
            this.BillingAccountNumberTextBox.Name = "BillingAccountNumberTextBox";
            this.BillingAccountNumberTextBox.Size = new System.Drawing.Size(100, 20);
            this.BillingAccountNumberTextBox.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(25, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "MPK:";
            // 
            // CostsCenterTextBox
            // 
            this.CostsCenterTextBox.Location = new System.Drawing.Point(108, 45);
            this.CostsCenterTextBox.MaxLength = 20;
            this.CostsCenterTextBox.Name = "CostsCenterTextBox";
            this.CostsCenterTextBox.Size = new System.Drawing.Size(262, 20);
            this.CostsCenterTextBox.TabIndex = 3;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(232, 470);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 6;
            this.SaveButton.Text = "Zapisz";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(313, 470);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 7;
            this.CancelButton.Text = "Anuluj";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ShipperPresetEditFrom
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(400, 505);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.PaymentGroupBox);
            this.Controls.Add(this.PreavisoGroupBox);
            this.Controls.Add(this.ContactGroupBox);
            this.Controls.Add(this.AddressGroupBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShipperPresetEditFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Predefinicja nadawcy";
            this.AddressGroupBox.ResumeLayout(false);
            this.AddressGroupBox.PerformLayout();
            this.ContactGroupBox.ResumeLayout(false);
            this.ContactGroupBox.PerformLayout();
            this.PreavisoGroupBox.ResumeLayout(false);
            this.PreavisoGroupBox.PerformLayout();
            this.PaymentGroupBox.ResumeLayout(false);
            this.PaymentGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.GroupBox AddressGroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox AddressNameTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox StreetTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox HouseNumberTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ApartmentNumberTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox PostalCodeTextBox;
        private System.Windows.Forms.TextBox CityTextBox;
        private System.Windows.Forms.GroupBox ContactGroupBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ContactNameTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ContactPhoneTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ContactEmailTextBox;
        private System.Windows.Forms.GroupBox PreavisoGroupBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox PreavisoNameTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox PreavisoPhoneTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox PreavisoEmailTextBox;
        private System.Windows.Forms.GroupBox PaymentGroupBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox BillingAccountNumberTextBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox CostsCenterTextBox;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
