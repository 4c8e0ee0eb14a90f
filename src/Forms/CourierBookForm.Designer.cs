namespace GardeVo.Forms
{
    partial class CourierBookForm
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
            this.PickupDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.StartHourComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EndHourComboBox = new System.Windows.Forms.ComboBox();
            this.BookButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Data odbioru:";
            // 
            // PickupDateDateTimePicker
            // 
            this.PickupDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.PickupDateDateTimePicker.Location = new System.Drawing.Point(118, 12);
            this.PickupDateDateTimePicker.Name = "PickupDateDateTimePicker";
            this.PickupDateDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.PickupDateDateTimePicker.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Godziny odbioru od:";
            // 
            // StartHourComboBox
            // 
            this.StartHourComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StartHourComboBox.FormattingEnabled = true;
            this.StartHourComboBox.Location = new System.Drawing.Point(118, 39);
            this.StartHourComboBox.Name = "StartHourComboBox";
            this.StartHourComboBox.Size = new System.Drawing.Size(60, 21);
            this.StartHourComboBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(184, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "do:";
            // 
            // EndHourComboBox
            // 
            this.EndHourComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EndHourComboBox.FormattingEnabled = true;
            this.EndHourComboBox.Location = new System.Drawing.Point(206, 39);
            this.EndHourComboBox.Name = "EndHourComboBox";
            this.EndHourComboBox.Size = new System.Drawing.Size(60, 21);
            this.EndHourComboBox.TabIndex = 5;
            // 
            // BookButton
            // 
            this.BookButton.Location = new System.Drawing.Point(110, 75);
            this.BookButton.Name = "BookButton";
            this.BookButton.Size = new System.Drawing.Size(75, 23);
            this.BookButton.TabIndex = 6;
            this.BookButton.Text = "Zamów";
            this.BookButton.UseVisualStyleBackColor = true;
            this.BookButton.Click += new System.EventHandler(this.BookButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(191, 75);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 7;
            this.CancelButton.Text = "Anuluj";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // CourierBookForm
            // 
            this.AcceptButton = this.BookButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(273, 110);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.BookButton);
            this.Controls.Add(this.EndHourComboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.StartHourComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PickupDateDateTimePicker);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CourierBookForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zamów kuriera";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker PickupDateDateTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox StartHourComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox EndHourComboBox;
        private System.Windows.Forms.Button BookButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
