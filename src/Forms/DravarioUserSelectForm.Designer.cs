namespace GardeVo.Forms
{
    partial class DravarioUserSelectForm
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
            this.MessageLabel = new System.Windows.Forms.Label();
            this.DravarioUsersComboBox = new System.Windows.Forms.ComboBox();
            this.SelectButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // MessageLabel
            // 
            this.MessageLabel.Location = new System.Drawing.Point(12, 9);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(360, 52);
            this.MessageLabel.TabIndex = 0;
            this.MessageLabel.Text = "Wybierz użytkownika DRAVARIO.";
            // 
            // DravarioUsersComboBox
            // 
            this.DravarioUsersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DravarioUsersComboBox.FormattingEnabled = true;
            this.DravarioUsersComboBox.Location = new System.Drawing.Point(12, 64);
            this.DravarioUsersComboBox.Name = "DravarioUsersComboBox";
            this.DravarioUsersComboBox.Size = new System.Drawing.Size(360, 21);
            this.DravarioUsersComboBox.TabIndex = 10;
            // 
            // SelectButton
            // 
            this.SelectButton.Location = new System.Drawing.Point(297, 95);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(75, 23);
            this.SelectButton.TabIndex = 20;
            this.SelectButton.Text = "Wybierz";
            this.SelectButton.UseVisualStyleBackColor = true;
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // DravarioUserSelectForm
            // 
            this.AcceptButton = this.SelectButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 130);
            this.Controls.Add(this.SelectButton);
            this.Controls.Add(this.DravarioUsersComboBox);
            this.Controls.Add(this.MessageLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DravarioUserSelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybierz użytkownika DRAVARIO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DravarioUserSelectForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.ComboBox DravarioUsersComboBox;
        private System.Windows.Forms.Button SelectButton;
    }
}
