using System;
using System.Linq;
using System.Windows.Forms;

using GardeVo.Classes;

namespace GardeVo.Forms
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();

            AppNameLabel.Text = Properties.Settings.Default.AppName;
            AppVersionLabel.Text = String.Format("Wersja: {0}", Properties.Settings.Default.AppVersion);
            CompatibleSubiektVersionsTextBox.Lines = AppVersionHistory.Current.CompatibleSubiektVersion.ToArray();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
