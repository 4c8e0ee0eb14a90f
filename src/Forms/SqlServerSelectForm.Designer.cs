namespace GardeVo.Forms
{
    partial class SqlServerSelectForm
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
            this.ServerComboBox = new System.Windows.Forms.ComboBox();
            this.ServerSearchButton = new System.Windows.Forms.Button();
            this.WindowsAuthCheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.LoginTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.RememberPasswordCheckBox = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DatabaseComboBox = new System.Windows.Forms.ComboBox();
            this.DatabaseListButton = new System.Windows.Forms.Button();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serwer:";
            // 
            // ServerComboBox
            // 
            this.ServerComboBox.FormattingEnabled = true;
            this.ServerComboBox.Location = new System.Drawing.Point(110, 12);
            this.ServerComboBox.Name = "ServerComboBox";
            this.ServerComboBox.Size = new System.Drawing.Size(181, 21);
            this.ServerComboBox.TabIndex = 10;
            // 
            // ServerSearchButton
            // 
            this.ServerSearchButton.Location = new System.Drawing.Point(297, 11);
            this.ServerSearchButton.Name = "ServerSearchButton";
            this.ServerSearchButton.Size = new System.Drawing.Size(75, 23);
            this.ServerSearchButton.TabIndex = 20;
            this.ServerSearchButton.Text = "Wyszukaj";
            this.ServerSearchButton.UseVisualStyleBackColor = true;
            this.ServerSearchButton.Click += new System.EventHandler(this.ServerSearchButton_Click);
            // 
            // WindowsAuthCheckBox
            // 
            this.WindowsAuthCheckBox.AutoSize = true;
            this.WindowsAuthCheckBox.Location = new System.Drawing.Point(110, 39);
            this.WindowsAuthCheckBox.Name = "WindowsAuthCheckBox";
            this.WindowsAuthCheckBox.Size = new System.Drawing.Size(186, 17);
            this.WindowsAuthCheckBox.TabIndex = 30;
            this.WindowsAuthCheckBox.Text = "Uwierzytelnianie systemu Windows";
            this.WindowsAuthCheckBox.UseVisualStyleBackColor = true;
            this.WindowsAuthCheckBox.CheckedChanged += new System.EventHandler(this.WindowsAuthCheckBox_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Login:";
            // 
            // LoginTextBox
            // 
            this.LoginTextBox.Location = new System.Drawing.Point(110, 62);
            this.LoginTextBox.Name = "LoginTextBox";
            this.LoginTextBox.Size = new System.Drawing.Size(262, 20);
            this.LoginTextBox.TabIndex = 40;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Hasło:";
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(110, 88);
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new System.Drawing.Size(262, 20);
            this.PasswordTextBox.TabIndex = 50;
            this.PasswordTextBox.UseSystemPasswordChar = true;
            // 
            // RememberPasswordCheckBox
            // 
            this.RememberPasswordCheckBox.AutoSize = true;
            this.RememberPasswordCheckBox.Location = new System.Drawing.Point(110, 114);
            this.RememberPasswordCheckBox.Name = "RememberPasswordCheckBox";
            this.RememberPasswordCheckBox.Size = new System.Drawing.Size(108, 17);
            this.RememberPasswordCheckBox.TabIndex = 60;
            this.RememberPasswordCheckBox.Text = "Zapamiętaj hasło";
            this.RememberPasswordCheckBox.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Baza danych:";
            // 
            // DatabaseComboBox
            // 
            this.DatabaseComboBox.FormattingEnabled = true;
            this.DatabaseComboBox.Location = new System.Drawing.Point(110, 140);
            this.DatabaseComboBox.Name = "DatabaseComboBox";
            this.DatabaseComboBox.Size = new System.Drawing.Size(181, 21);
            this.DatabaseComboBox.TabIndex = 70;
            // 
            // DatabaseListButton
            // 
            this.DatabaseListButton.Location = new System.Drawing.Point(297, 139);
            this.DatabaseListButton.Name = "DatabaseListButton";
            this.DatabaseListButton.Size = new System.Drawing.Size(75, 23);
            this.DatabaseListButton.TabIndex = 80;
            this.DatabaseListButton.Text = "Pobierz listę";
            this.DatabaseListButton.UseVisualStyleBackColor = true;
            this.DatabaseListButton.Click += new System.EventHandler(this.DatabaseListButton_Click);
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point(216, 176);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(75, 23);
            this.ConnectButton.TabIndex = 90;
            this.ConnectButton.Text = "Połącz";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(297, 176);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 100;
            this.CancelButton.Text = "Anuluj";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SqlServerSelectForm
            // 
            this.AcceptButton = this.ConnectButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(384, 211);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.ConnectButton);
            this.Controls.Add(this.DatabaseListButton);
            this.Controls.Add(this.DatabaseComboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.RememberPasswordCheckBox);
            this.Controls.Add(this.PasswordTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.LoginTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.WindowsAuthCheckBox);
            this.Controls.Add(this.ServerSearchButton);
            this.Controls.Add(this.ServerComboBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SqlServerSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Połączenie z bazą danych Subiekta GT";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ServerComboBox;
        private System.Windows.Forms.Button ServerSearchButton;
        private System.Windows.Forms.CheckBox WindowsAuthCheckBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox LoginTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.CheckBox RememberPasswordCheckBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox DatabaseComboBox;
        private System.Windows.Forms.Button DatabaseListButton;
        private System.Windows.Forms.Button ConnectButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
