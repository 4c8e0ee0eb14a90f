namespace GardeVo.Forms
{
    partial class ShipmentAddressBookForm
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
            this.AddressBookDataGridView = new System.Windows.Forms.DataGridView();
            this.AddressBookDataGridViewName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddressBookDataGridViewReceiver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.NewEntryNameTextBox = new System.Windows.Forms.TextBox();
            this.AddButton = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.SelectButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.AddressBookDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Adresy odbiorcy:";
            // 
            // AddressBookDataGridView
            // 
            this.AddressBookDataGridView.AllowUserToAddRows = false;
            this.AddressBookDataGridView.AllowUserToDeleteRows = false;
            this.AddressBookDataGridView.AllowUserToResizeRows = false;
            this.AddressBookDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.AddressBookDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.AddressBookDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AddressBookDataGridViewName,
            this.AddressBookDataGridViewReceiver});
            this.AddressBookDataGridView.Location = new System.Drawing.Point(12, 25);
            this.AddressBookDataGridView.MultiSelect = false;
            this.AddressBookDataGridView.Name = "AddressBookDataGridView";
            this.AddressBookDataGridView.ReadOnly = true;
            this.AddressBookDataGridView.RowHeadersVisible = false;
            this.AddressBookDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.AddressBookDataGridView.Size = new System.Drawing.Size(560, 250);
            this.AddressBookDataGridView.StandardTab = true;
            this.AddressBookDataGridView.TabIndex = 10;
            this.AddressBookDataGridView.SelectionChanged += new System.EventHandler(this.AddressBookDataGridView_SelectionChanged);
            this.AddressBookDataGridView.DoubleClick += new System.EventHandler(this.SelectButton_Click);
            // 
            // AddressBookDataGridViewName
            // 
            this.AddressBookDataGridViewName.DataPropertyName = "Name";
            this.AddressBookDataGridViewName.FillWeight = 30F;
            this.AddressBookDataGridViewName.HeaderText = "Nazwa";
            this.AddressBookDataGridViewName.Name = "AddressBookDataGridViewName";
            this.AddressBookDataGridViewName.ReadOnly = true;
            // 
            // AddressBookDataGridViewReceiver
            // 
            this.AddressBookDataGridViewReceiver.DataPropertyName = "ReceiverString";
            this.AddressBookDataGridViewReceiver.FillWeight = 70F;
            this.AddressBookDataGridViewReceiver.HeaderText = "Odbiorca";
            this.AddressBookDataGridViewReceiver.Name = "AddressBookDataGridViewReceiver";
            this.AddressBookDataGridViewReceiver.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 290);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nazwa nowego wpisu:";
            // 
            // NewEntryNameTextBox
            // 
            this.NewEntryNameTextBox.Location = new System.Drawing.Point(126, 287);
            this.NewEntryNameTextBox.MaxLength = 32;
            this.NewEntryNameTextBox.Name = "NewEntryNameTextBox";
            this.NewEntryNameTextBox.Size = new System.Drawing.Size(200, 20);
            this.NewEntryNameTextBox.TabIndex = 20;
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(332, 285);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(160, 23);
            this.AddButton.TabIndex = 30;
            this.AddButton.Text = "Zapisz bieżącego odbiorcę";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(12, 326);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 23);
            this.DeleteButton.TabIndex = 40;
            this.DeleteButton.Text = "Usuń";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // SelectButton
            // 
            this.SelectButton.Location = new System.Drawing.Point(416, 326);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(75, 23);
            this.SelectButton.TabIndex = 50;
            this.SelectButton.Text = "Wybierz";
            this.SelectButton.UseVisualStyleBackColor = true;
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(497, 326);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 60;
            this.CancelButton.Text = "Anuluj";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ShipmentAddressBookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.CancelButton;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SelectButton);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.NewEntryNameTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AddressBookDataGridView);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::GardeVo.Properties.Resources.Icon32;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShipmentAddressBookForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Książka adresowa odbiorcy";
            ((System.ComponentModel.ISupportInitialize)(this.AddressBookDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView AddressBookDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressBookDataGridViewName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressBookDataGridViewReceiver;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox NewEntryNameTextBox;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button SelectButton;
        private System.Windows.Forms.Button CancelButton;
    }
}
