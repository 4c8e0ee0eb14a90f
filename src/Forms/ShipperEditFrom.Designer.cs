namespace GardeVo.Forms
{
    partial class ShipperEditFrom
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
            this.ShipperAddressGroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ShipperNameTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ShipperStreetTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ShipperHouseTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ShipperApartmentTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ShipperPostCodeTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ShipperCityTextBox = new System.Windows.Forms.TextBox();
            this.ShipperContactGroupBox = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ContactNameTextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ContactPhoneTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ContactEmailTextBox = new System.Windows.Forms.TextBox();
            this.ShipperPreavisoGroupBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PreavisoNameTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.PreavisoPhoneTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.PreavisoEmailTextBox = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.ShipperAddressGroupBox.SuspendLayout();
            this.ShipperContactGroupBox.SuspendLayout();
            this.ShipperPreavisoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShipperAddressGroupBox
            // 
            this.ShipperAddressGroupBox.Controls.Add(this.ShipperCityTextBox);
            this.ShipperAddressGroupBox.Controls.Add(this.label6);
            this.ShipperAddressGroupBox.Controls.Add(this.ShipperPostCodeTextBox);
            this.ShipperAddressGroupBox.Controls.Add(this.label5);
            this.ShipperAddressGroupBox.Controls.Add(this.ShipperApartmentTextBox);
            this.ShipperAddressGroupBox.Controls.Add(this.label4);
            this.ShipperAddressGroupBox.Controls.Add(this.ShipperHouseTextBox);
            this.ShipperAddressGroupBox.Controls.Add(this.label3);
            this.ShipperAddressGroupBox.Controls.Add(this.ShipperStreetTextBox);
            this.ShipperAddressGroupBox.Controls.Add(this.label2);
            this.ShipperAddressGroupBox.Controls.Add(this.ShipperNameTextBox);
            this.ShipperAddressGroupBox.Controls.Add(this.label1);
            this.ShipperAddressGroupBox.Location = new System.Drawing.Point(12, 12);
            this.ShipperAddressGroupBox.Name = "ShipperAddressGroupBox";
            this.ShipperAddressGroupBox.Size = new System.Drawing.Size(360, 155);
            this.ShipperAddressGroupBox.TabIndex = 10;
            this.ShipperAddressGroupBox.TabStop = false;
            this.ShipperAddressGroupBox.Text = "Adres nadawcy";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(51, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa:";
            // 
            // ShipperNameTextBox
            // 
            this.ShipperNameTextBox.Location = new System.Drawing.Point(100, 19);
            this.ShipperNameTextBox.MaxLength = 60;
            this.ShipperNameTextBox.Name = "ShipperNameTextBox";
            this.ShipperNameTextBox.Size = new System.Drawing.Size(250, 20);
            this.ShipperNameTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Ulica:";
            // 
            // ShipperStreetTextBox
            // 
            this.ShipperStreetTextBox.Location = new System.Drawing.Point(100, 45);
            this.ShipperStreetTextBox.MaxLength = 22;
            this.ShipperStreetTextBox.Name = "ShipperStreetTextBox";
            this.ShipperStreetTextBox.Size = new System.Drawing.Size(250, 20);
            this.ShipperStreetTextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Nr domu / lokalu:";
            // 
            // ShipperHouseTextBox
            // 
            this.ShipperHouseTextBox.Location = new System.Drawing.Point(100, 71);
            this.ShipperHouseTextBox.MaxLength = 7;
            this.ShipperHouseTextBox.Name = "ShipperHouseTextBox";
            this.ShipperHouseTextBox.Size = new System.Drawing.Size(60, 20);
            this.ShipperHouseTextBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(166, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "/";
            // 
            // ShipperApartmentTextBox
            // 
            this.ShipperApartmentTextBox.Location = new System.Drawing.Point(184, 71);
            this.ShipperApartmentTextBox.MaxLength = 7;
            this.ShipperApartmentTextBox.Name = "ShipperApartmentTextBox";
            this.ShipperApartmentTextBox.Size = new System.Drawing.Size(60, 20);
            this.ShipperApartmentTextBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Kod pocztowy:";
            // 
            // ShipperPostCodeTextBox
            // 
            this.ShipperPostCodeTextBox.Location = new System.Drawing.Point(100, 97);
            this.ShipperPostCodeTextBox.Mask = "00-000";
            this.ShipperPostCodeTextBox.Name = "ShipperPostCodeTextBox";
            this.ShipperPostCodeTextBox.Size = new System.Drawing.Size(60, 20);
            this.ShipperPostCodeTextBox.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Miejscowość:";
            // 
            // ShipperCityTextBox
            // 
            this.ShipperCityTextBox.Location = new System.Drawing.Point(100, 123);
            this.ShipperCityTextBox.MaxLength = 17;
            this.ShipperCityTextBox.Name = "ShipperCityTextBox";
            this.ShipperCityTextBox.Size = new System.Drawing.Size(250, 20);
            this.ShipperCityTextBox.TabIndex = 11;
            // 
            // ShipperContactGroupBox
            // 
            this.ShipperContactGroupBox.Controls.Add(this.ContactEmailTextBox);
            this.ShipperContactGroupBox.Controls.Add(this.label9);
            this.ShipperContactGroupBox.Controls.Add(this.ContactPhoneTextBox);
            this.ShipperContactGroupBox.Controls.Add(this.label8);
            this.ShipperContactGroupBox.Controls.Add(this.ContactNameTextBox);
            this.ShipperContactGroupBox.Controls.Add(this.label7);
            this.ShipperContactGroupBox.Location = new System.Drawing.Point(12, 173);
            this.ShipperContactGroupBox.Name = "ShipperContactGroupBox";
            this.ShipperContactGroupBox.Size = new System.Drawing.Size(360, 100);
            this.ShipperContactGroupBox.TabIndex = 20;
            this.ShipperContactGroupBox.TabStop = false;
            this.ShipperContactGroupBox.Text = "Kontakt";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(54, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Osoba:";
            // 
            // ContactNameTextBox
            // 
            this.ContactNameTextBox.Location = new System.Drawing.Point(100, 19);
            this.ContactNameTextBox.MaxLength = 50;
            this.ContactNameTextBox.Name = "ContactNameTextBox";
            this.ContactNameTextBox.Size = new System.Drawing.Size(250, 20);
            this.ContactNameTextBox.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(48, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Telefon:";
            // 
            // ContactPhoneTextBox
            // 
            this.ContactPhoneTextBox.Location = new System.Drawing.Point(100, 45);
            this.ContactPhoneTextBox.MaxLength = 9;
            this.ContactPhoneTextBox.Name = "ContactPhoneTextBox";
            this.ContactPhoneTextBox.Size = new System.Drawing.Size(100, 20);
            this.ContactPhoneTextBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(52, 74);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "E-mail:";
            // 
            // ContactEmailTextBox
            // 
            this.ContactEmailTextBox.Location = new System.Drawing.Point(100, 71);
            this.ContactEmailTextBox.MaxLength = 100;
            this.ContactEmailTextBox.Name = "ContactEmailTextBox";
            this.ContactEmailTextBox.Size = new System.Drawing.Size(250, 20);
            this.ContactEmailTextBox.TabIndex = 5;
            // 
            // ShipperPreavisoGroupBox
            // 
            this.ShipperPreavisoGroupBox.Controls.Add(this.PreavisoEmailTextBox);
            this.ShipperPreavisoGroupBox.Controls.Add(this.label12);
            this.ShipperPreavisoGroupBox.Controls.Add(this.PreavisoPhoneTextBox);
            this.ShipperPreavisoGroupBox.Controls.Add(this.label11);
            this.ShipperPreavisoGroupBox.Controls.Add(this.PreavisoNameTextBox);
            this.ShipperPreavisoGroupBox.Controls.Add(this.label10);
            this.ShipperPreavisoGroupBox.Location = new System.Drawing.Point(12, 279);
            this.ShipperPreavisoGroupBox.Name = "ShipperPreavisoGroupBox";
            this.ShipperPreavisoGroupBox.Size = new System.Drawing.Size(360, 100);
            this.ShipperPreavisoGroupBox.TabIndex = 30;
            this.ShipperPreavisoGroupBox.TabStop = false;
            this.ShipperPreavisoGroupBox.Text = "Preawizacja";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(54, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Osoba:";
            // 
            // PreavisoNameTextBox
            // 
            this.PreavisoNameTextBox.Location = new System.Drawing.Point(100, 19);
            this.PreavisoNameTextBox.MaxLength = 50;
            this.PreavisoNameTextBox.Name = "PreavisoNameTextBox";
            this.PreavisoNameTextBox.Size = new System.Drawing.Size(250, 20);
            this.PreavisoNameTextBox.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(48, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 2;
            this.label11.Text = "Telefon:";
            // 
            // PreavisoPhoneTextBox
            // 
            this.PreavisoPhoneTextBox.Location = new System.Drawing.Point(100, 45);
            this.PreavisoPhoneTextBox.MaxLength = 9;
            this.PreavisoPhoneTextBox.Name = "PreavisoPhoneTextBox";
            this.PreavisoPhoneTextBox.Size = new System.Drawing.Size(100, 20);
            this.PreavisoPhoneTextBox.TabIndex = 3;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(52, 74);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "E-mail:";
            // 
            // PreavisoEmailTextBox
            // 
            this.PreavisoEmailTextBox.Location = new System.Drawing.Point(100, 71);
            this.PreavisoEmailTextBox.MaxLength = 100;
            this.PreavisoEmailTextBox.Name = "PreavisoEmailTextBox";
            this.PreavisoEmailTextBox.Size = new System.Drawing.Size(250, 20);
            this.PreavisoEmailTextBox.TabIndex = 5;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(216, 388);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 23);
            this.SaveButton.TabIndex = 40;
            this.SaveButton.Text = "Zapisz";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(297, 388);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 50;
            this.CancelButton.Text = "Anuluj";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ShipperEditFrom
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(384, 423);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.ShipperPreavisoGroupBox);
            this.Controls.Add(this.ShipperContactGroupBox);
            this.Controls.Add(this.ShipperAddressGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShipperEditFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja nadawcy";
            this.ShipperAddressGroupBox.ResumeLayout(false);
            this.ShipperAddressGroupBox.PerformLayout();
            this.ShipperContactGroupBox.ResumeLayout(false);
            this.ShipperContactGroupBox.PerformLayout();
            this.ShipperPreavisoGroupBox.ResumeLayout(false);
            this.ShipperPreavisoGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox ShipperAddressGroupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ShipperNameTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ShipperStreetTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ShipperHouseTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ShipperApartmentTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox ShipperPostCodeTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox ShipperCityTextBox;
        private System.Windows.Forms.GroupBox ShipperContactGroupBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ContactNameTextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox ContactPhoneTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ContactEmailTextBox;
        private System.Windows.Forms.GroupBox ShipperPreavisoGroupBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox PreavisoNameTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox PreavisoPhoneTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox PreavisoEmailTextBox;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
