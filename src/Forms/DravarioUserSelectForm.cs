using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using GardeVo.Classes;

namespace GardeVo.Forms
{
    public partial class DravarioUserSelectForm : Form
    {
        /// <summary>
        /// Set whenever the form closes: the user shown in the list (the first one at the start).
        /// </summary>
        public DravarioUser SelectedDravarioUser;

        /// <param name="DravarioUsers">KeyValuePair&lt;DravarioUser, string&gt; items, never empty (the caller refuses an empty list)</param>
        public DravarioUserSelectForm(IList DravarioUsers, string Message)
        {
            InitializeComponent();

            MessageLabel.Text = Message;
            SelectedDravarioUser = ((KeyValuePair<DravarioUser, string>)DravarioUsers[0]).Key;

            DravarioUsersComboBox.DisplayMember = "Value";
            DravarioUsersComboBox.ValueMember = "Key";
            DravarioUsersComboBox.DataSource = DravarioUsers;
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// However the form closes, the user shown in the list is the one chosen.
        /// </summary>
        private void DravarioUserSelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DravarioUsersComboBox.SelectedItem != null)
            {
                SelectedDravarioUser = ((KeyValuePair<DravarioUser, string>)DravarioUsersComboBox.SelectedItem).Key;
            }
        }
    }
}
