namespace GardeVo.Forms
{
    partial class PostalCodeServicesInfoForm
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
            this.PostalCodeTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PickupDateTextBox = new System.Windows.Forms.TextBox();
            this.ServicesGroupBox = new System.Windows.Forms.GroupBox();
            this.Domestic09CheckBox = new System.Windows.Forms.CheckBox();
            this.Domestic12CheckBox = new System.Windows.Forms.CheckBox();
            this.DeliveryEveningCheckBox = new System.Windows.Forms.CheckBox();
            this.PickupOnSaturdayCheckBox = new System.Windows.Forms.CheckBox();
            this.DeliverySaturdayCheckBox = new System.Windows.Forms.CheckBox();
            this.PickupHoursGroupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ExPickupFromTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ExPickupToTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DrPickupFromTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DrPickupToTextBox = new System.Windows.Forms.TextBox();
            this.CloseButton = new System.Windows.Forms.Button();
            this.ServicesGroupBox.SuspendLayout();
            this.PickupHoursGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kod pocztowy:";
            // 
            // PostalCodeTextBox
            // 
            this.PostalCodeTextBox.Location = new System.Drawing.Point(110, 12);
            this.PostalCodeTextBox.Name = "PostalCodeTextBox";
            this.PostalCodeTextBox.ReadOnly = true;
            this.PostalCodeTextBox.Size = new System.Drawing.Size(80, 20);
            this.PostalCodeTextBox.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Data odbioru:";
            // 
            // PickupDateTextBox
            // 
            this.PickupDateTextBox.Location = new System.Drawing.Point(110, 38);
            this.PickupDateTextBox.Name = "PickupDateTextBox";
            this.PickupDateTextBox.ReadOnly = true;
            this.PickupDateTextBox.Size = new System.Drawing.Size(80, 20);
            this.PickupDateTextBox.TabIndex = 20;
            // 
            // ServicesGroupBox
            // 
            this.ServicesGroupBox.Controls.Add(this.DeliverySaturdayCheckBox);
            this.ServicesGroupBox.Controls.Add(this.PickupOnSaturdayCheckBox);
            this.ServicesGroupBox.Controls.Add(this.DeliveryEveningCheckBox);
            this.ServicesGroupBox.Controls.Add(this.Domestic12CheckBox);
            this.ServicesGroupBox.Controls.Add(this.Domestic09CheckBox);
            this.ServicesGroupBox.Location = new System.Drawing.Point(12, 64);
            this.ServicesGroupBox.Name = "ServicesGroupBox";
            this.ServicesGroupBox.Size = new System.Drawing.Size(300, 139);
            this.ServicesGroupBox.TabIndex = 30;
            this.ServicesGroupBox.TabStop = false;
            this.ServicesGroupBox.Text = "Dostępne usługi";
            // 
            // Domestic09CheckBox
            // 
            this.Domestic09CheckBox.AutoSize = true;
            this.Domestic09CheckBox.Enabled = false;
            this.Domestic09CheckBox.Location = new System.Drawing.Point(9, 19);
            this.Domestic09CheckBox.Name = "Domestic09CheckBox";
            this.Domestic09CheckBox.Size = new System.Drawing.Size(126, 17);
            this.Domestic09CheckBox.TabIndex = 0;
            this.Domestic09CheckBox.Text = "Usługa Domestic 09";
            this.Domestic09CheckBox.UseVisualStyleBackColor = true;
            // 
            // Domestic12CheckBox
            // 
            this.Domestic12CheckBox.AutoSize = true;
            this.Domestic12CheckBox.Enabled = false;
            this.Domestic12CheckBox.Location = new System.Drawing.Point(9, 42);
            this.Domestic12CheckBox.Name = "Domestic12CheckBox";
            this.Domestic12CheckBox.Size = new System.Drawing.Size(126, 17);
            this.Domestic12CheckBox.TabIndex = 1;
            this.Domestic12CheckBox.Text = "Usługa Domestic 12";
            this.Domestic12CheckBox.UseVisualStyleBackColor = true;
            // 
            // DeliveryEveningCheckBox
            // 
            this.DeliveryEveningCheckBox.AutoSize = true;
            this.DeliveryEveningCheckBox.Enabled = false;
            this.DeliveryEveningCheckBox.Location = new System.Drawing.Point(9, 65);
            this.DeliveryEveningCheckBox.Name = "DeliveryEveningCheckBox";
            this.DeliveryEveningCheckBox.Size = new System.Drawing.Size(149, 17);
            this.DeliveryEveningCheckBox.TabIndex = 2;
            this.DeliveryEveningCheckBox.Text = "Doręczenie w godz. 18-22";
            this.DeliveryEveningCheckBox.UseVisualStyleBackColor = true;
            // 
            // PickupOnSaturdayCheckBox
            // 
            this.PickupOnSaturdayCheckBox.AutoSize = true;
            this.PickupOnSaturdayCheckBox.Enabled = false;
            this.PickupOnSaturdayCheckBox.Location = new System.Drawing.Point(9, 88);
            this.PickupOnSaturdayCheckBox.Name = "PickupOnSaturdayCheckBox";
            this.PickupOnSaturdayCheckBox.Size = new System.Drawing.Size(106, 17);
            this.PickupOnSaturdayCheckBox.TabIndex = 3;
            this.PickupOnSaturdayCheckBox.Text = "Odbiór w sobotę";
            this.PickupOnSaturdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // DeliverySaturdayCheckBox
            // 
            this.DeliverySaturdayCheckBox.AutoSize = true;
            this.DeliverySaturdayCheckBox.Enabled = false;
            this.DeliverySaturdayCheckBox.Location = new System.Drawing.Point(9, 111);
            this.DeliverySaturdayCheckBox.Name = "DeliverySaturdayCheckBox";
            this.DeliverySaturdayCheckBox.Size = new System.Drawing.Size(127, 17);
            this.DeliverySaturdayCheckBox.TabIndex = 4;
            this.DeliverySaturdayCheckBox.Text = "Doręczenie w sobotę";
            this.DeliverySaturdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // PickupHoursGroupBox
            // 
            this.PickupHoursGroupBox.Controls.Add(this.DrPickupToTextBox);
            this.PickupHoursGroupBox.Controls.Add(this.label6);
            this.PickupHoursGroupBox.Controls.Add(this.DrPickupFromTextBox);
            this.PickupHoursGroupBox.Controls.Add(this.label5);
            this.PickupHoursGroupBox.Controls.Add(this.ExPickupToTextBox);
            this.PickupHoursGroupBox.Controls.Add(this.label4);
            this.PickupHoursGroupBox.Controls.Add(this.ExPickupFromTextBox);
            this.PickupHoursGroupBox.Controls.Add(this.label3);
            this.PickupHoursGroupBox.Location = new System.Drawing.Point(12, 209);
            this.PickupHoursGroupBox.Name = "PickupHoursGroupBox";
            this.PickupHoursGroupBox.Size = new System.Drawing.Size(300, 76);
            this.PickupHoursGroupBox.TabIndex = 40;
            this.PickupHoursGroupBox.TabStop = false;
            this.PickupHoursGroupBox.Text = "Godziny odbioru";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Przesyłki ekspresowe:";
            // 
            // ExPickupFromTextBox
            // 
            this.ExPickupFromTextBox.Location = new System.Drawing.Point(150, 19);
            this.ExPickupFromTextBox.Name = "ExPickupFromTextBox";
            this.ExPickupFromTextBox.ReadOnly = true;
            this.ExPickupFromTextBox.Size = new System.Drawing.Size(50, 20);
            this.ExPickupFromTextBox.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(206, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "-";
            // 
            // ExPickupToTextBox
            // 
            this.ExPickupToTextBox.Location = new System.Drawing.Point(222, 19);
            this.ExPickupToTextBox.Name = "ExPickupToTextBox";
            this.ExPickupToTextBox.ReadOnly = true;
            this.ExPickupToTextBox.Size = new System.Drawing.Size(50, 20);
            this.ExPickupToTextBox.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Przesyłki drobnicowe:";
            // 
            // DrPickupFromTextBox
            // 
            this.DrPickupFromTextBox.Location = new System.Drawing.Point(150, 45);
            this.DrPickupFromTextBox.Name = "DrPickupFromTextBox";
            this.DrPickupFromTextBox.ReadOnly = true;
            this.DrPickupFromTextBox.Size = new System.Drawing.Size(50, 20);
            this.DrPickupFromTextBox.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(206, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "-";
            // 
            // DrPickupToTextBox
            // 
            this.DrPickupToTextBox.Location = new System.Drawing.Point(222, 45);
            this.DrPickupToTextBox.Name = "DrPickupToTextBox";
            this.DrPickupToTextBox.ReadOnly = true;
            this.DrPickupToTextBox.Size = new System.Drawing.Size(50, 20);
            this.DrPickupToTextBox.TabIndex = 7;
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(237, 295);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 50;
            this.CloseButton.Text = "Zamknij";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // PostalCodeServicesInfoForm
            // 
            this.AcceptButton = this.CloseButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(324, 330);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.PickupHoursGroupBox);
            this.Controls.Add(this.ServicesGroupBox);
            this.Controls.Add(this.PickupDateTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PostalCodeTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PostalCodeServicesInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usługi dostępne dla kodu pocztowego";
            this.ServicesGroupBox.ResumeLayout(false);
            this.ServicesGroupBox.PerformLayout();
            this.PickupHoursGroupBox.ResumeLayout(false);
            this.PickupHoursGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PostalCodeTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PickupDateTextBox;
        private System.Windows.Forms.GroupBox ServicesGroupBox;
        private System.Windows.Forms.CheckBox Domestic09CheckBox;
        private System.Windows.Forms.CheckBox Domestic12CheckBox;
        private System.Windows.Forms.CheckBox DeliveryEveningCheckBox;
        private System.Windows.Forms.CheckBox PickupOnSaturdayCheckBox;
        private System.Windows.Forms.CheckBox DeliverySaturdayCheckBox;
        private System.Windows.Forms.GroupBox PickupHoursGroupBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ExPickupFromTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ExPickupToTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox DrPickupFromTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox DrPickupToTextBox;
        private System.Windows.Forms.Button CloseButton;
    }
}
