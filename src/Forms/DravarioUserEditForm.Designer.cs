namespace GardeVo.Forms
{
    partial class DravarioUserEditForm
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
            this.Dravario24GroupBox = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Dravario24LoginTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Dravario24PasswordTextBox = new System.Windows.Forms.TextBox();
            this.DravarioPsGroupBox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DravarioPsLoginTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DravarioPsPasswordTextBox = new System.Windows.Forms.TextBox();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.Dravario24GroupBox.SuspendLayout();
            this.DravarioPsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa:";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(100, 12);
            this.NameTextBox.MaxLength = 32;
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(232, 20);
            this.NameTextBox.TabIndex = 10;
            // 
            // Dravario24GroupBox
            // 
            this.Dravario24GroupBox.Controls.Add(this.label2);
            this.Dravario24GroupBox.Controls.Add(this.Dravario24LoginTextBox);
            this.Dravario24GroupBox.Controls.Add(this.label3);
            this.Dravario24GroupBox.Controls.Add(this.Dravario24PasswordTextBox);
            this.Dravario24GroupBox.Location = new System.Drawing.Point(12, 44);
            this.Dravario24GroupBox.Name = "Dravario24GroupBox";
            this.Dravario24GroupBox.Size = new System.Drawing.Size(320, 76);
            this.Dravario24GroupBox.TabIndex = 20;
            this.Dravario24GroupBox.TabStop = false;
            this.Dravario24GroupBox.Text = "DRAVARIO24 WebAPI";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Login:";
            // 
            // Dravario24LoginTextBox
            // 
            this.Dravario24LoginTextBox.Location = new System.Drawing.Point(88, 19);
            this.Dravario24LoginTextBox.MaxLength = 32;
            this.Dravario24LoginTextBox.Name = "Dravario24LoginTextBox";
            this.Dravario24LoginTextBox.Size = new System.Drawing.Size(226, 20);
            this.Dravario24LoginTextBox.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Hasło:";
            // 
            // Dravario24PasswordTextBox
            // 
            this.Dravario24PasswordTextBox.Location = new System.Drawing.Point(88, 45);
            this.Dravario24PasswordTextBox.MaxLength = 32;
            this.Dravario24PasswordTextBox.Name = "Dravario24PasswordTextBox";
            this.Dravario24PasswordTextBox.Size = new System.Drawing.Size(226, 20);
            this.Dravario24PasswordTextBox.TabIndex = 22;
            this.Dravario24PasswordTextBox.UseSystemPasswordChar = true;
            // 
            // DravarioPsGroupBox
            // 
            this.DravarioPsGroupBox.Controls.Add(this.label4);
            this.DravarioPsGroupBox.Controls.Add(this.DravarioPsLoginTextBox);
            this.DravarioPsGroupBox.Controls.Add(this.label5);
            this.DravarioPsGroupBox.Controls.Add(this.DravarioPsPasswordTextBox);
            this.DravarioPsGroupBox.Location = new System.Drawing.Point(12, 126);
            this.DravarioPsGroupBox.Name = "DravarioPsGroupBox";
            this.DravarioPsGroupBox.Size = new System.Drawing.Size(320, 76);
            this.DravarioPsGroupBox.TabIndex = 30;
            this.DravarioPsGroupBox.TabStop = false;
            this.DravarioPsGroupBox.Text = "DRAVARIO Parcel Shop WebAPI";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Login:";
            // 
            // DravarioPsLoginTextBox
            // 
            this.DravarioPsLoginTextBox.Location = new System.Drawing.Point(88, 19);
            this.DravarioPsLoginTextBox.MaxLength = 32;
            this.DravarioPsLoginTextBox.Name = "DravarioPsLoginTextBox";
            this.DravarioPsLoginTextBox.Size = new System.Drawing.Size(226, 20);
            this.DravarioPsLoginTextBox.TabIndex = 31;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Hasło:";
            // 
            // DravarioPsPasswordTextBox
            // 
            this.DravarioPsPasswordTextBox.Location = new System.Drawing.Point(88, 45);
            this.DravarioPsPasswordTextBox.MaxLength = 32;
            this.DravarioPsPasswordTextBox.Name = "DravarioPsPasswordTextBox";
            this.DravarioPsPasswordTextBox.Size = new System.Drawing.Size(226, 20);
            this.DravarioPsPasswordTextBox.TabIndex = 32;
            this.DravarioPsPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(176, 214);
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
            this.CancelButton.Location = new System.Drawing.Point(257, 214);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 50;
            this.CancelButton.Text = "Anuluj";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // DravarioUserEditForm
            // 
            this.AcceptButton = this.SaveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(344, 249);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.DravarioPsGroupBox);
            this.Controls.Add(this.Dravario24GroupBox);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DravarioUserEditForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy użytkownik DRAVARIO";
            this.Dravario24GroupBox.ResumeLayout(false);
            this.Dravario24GroupBox.PerformLayout();
            this.DravarioPsGroupBox.ResumeLayout(false);
            this.DravarioPsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.GroupBox Dravario24GroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Dravario24LoginTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Dravario24PasswordTextBox;
        private System.Windows.Forms.GroupBox DravarioPsGroupBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox DravarioPsLoginTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox DravarioPsPasswordTextBox;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
