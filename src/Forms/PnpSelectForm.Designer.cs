namespace GardeVo.Forms
{
    partial class PnpSelectForm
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
            this.DravarioUserComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.WebApiComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PnpDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.PackageTypeComboBox = new System.Windows.Forms.ComboBox();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Użytkownik DRAVARIO:";
            // 
            // DravarioUserComboBox
            // 
            this.DravarioUserComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DravarioUserComboBox.FormattingEnabled = true;
            this.DravarioUserComboBox.Location = new System.Drawing.Point(140, 12);
            this.DravarioUserComboBox.Name = "DravarioUserComboBox";
            this.DravarioUserComboBox.Size = new System.Drawing.Size(200, 21);
            this.DravarioUserComboBox.TabIndex = 1;
            this.DravarioUserComboBox.SelectedIndexChanged += new System.EventHandler(this.DravarioUserComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Usługa:";
            // 
            // WebApiComboBox
            // 
            this.WebApiComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WebApiComboBox.FormattingEnabled = true;
            this.WebApiComboBox.Location = new System.Drawing.Point(140, 39);
            this.WebApiComboBox.Name = "WebApiComboBox";
            this.WebApiComboBox.Size = new System.Drawing.Size(200, 21);
            this.WebApiComboBox.TabIndex = 3;
            this.WebApiComboBox.SelectedIndexChanged += new System.EventHandler(this.WebApiComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Data nadania:";
            // 
            // PnpDateDateTimePicker
            // 
            this.PnpDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.PnpDateDateTimePicker.Location = new System.Drawing.Point(140, 66);
            this.PnpDateDateTimePicker.Name = "PnpDateDateTimePicker";
            this.PnpDateDateTimePicker.Size = new System.Drawing.Size(100, 20);
            this.PnpDateDateTimePicker.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Rodzaj przesyłek:";
            // 
            // PackageTypeComboBox
            // 
            this.PackageTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PackageTypeComboBox.FormattingEnabled = true;
            this.PackageTypeComboBox.Location = new System.Drawing.Point(140, 93);
            this.PackageTypeComboBox.Name = "PackageTypeComboBox";
            this.PackageTypeComboBox.Size = new System.Drawing.Size(200, 21);
            this.PackageTypeComboBox.TabIndex = 7;
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(184, 127);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(75, 23);
            this.PrintButton.TabIndex = 8;
            this.PrintButton.Text = "Drukuj";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(265, 127);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 9;
            this.CancelButton.Text = "Zamknij";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // PnpSelectForm
            // 
            this.AcceptButton = this.PrintButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(352, 162);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.PackageTypeComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PnpDateDateTimePicker);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.WebApiComboBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DravarioUserComboBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PnpSelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport PNP";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox DravarioUserComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox WebApiComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker PnpDateDateTimePicker;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox PackageTypeComboBox;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
