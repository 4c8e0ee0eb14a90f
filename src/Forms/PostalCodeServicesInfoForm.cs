using System;
using System.Windows.Forms;

using GardeVo.Classes;

namespace GardeVo.Forms
{
    /// <summary>
    /// Shows what the courier offers for one postal code on the chosen pickup date: the services
    /// and the pickup windows. Display only.
    /// </summary>
    public partial class PostalCodeServicesInfoForm : Form
    {
        public PostalCodeServicesInfoForm(PostalCodeServicesInfo Info)
        {
            InitializeComponent();

            this.PostalCodeTextBox.Text = Helper.GetPostalCodeWithDash(Info.PostalCode);
            this.PickupDateTextBox.Text = Info.PickupDate.HasValue ? Info.PickupDate.Value.ToString("yyyy-MM-dd") : "";

            this.Domestic09CheckBox.Checked = Info.Domestic09;
            this.Domestic12CheckBox.Checked = Info.Domestic12;
            this.DeliveryEveningCheckBox.Checked = Info.DeliveryEvening;
            this.PickupOnSaturdayCheckBox.Checked = Info.PickupOnSaturday;
            this.DeliverySaturdayCheckBox.Checked = Info.DeliverySaturday;

            // An hour the service did not give is shown as "n/d", as in the ParcelShop hours.
            this.ExPickupFromTextBox.Text = Info.ExPickupFrom ?? "n/d";
            this.ExPickupToTextBox.Text = Info.ExPickupTo ?? "n/d";
            this.DrPickupFromTextBox.Text = Info.DrPickupFrom ?? "n/d";
            this.DrPickupToTextBox.Text = Info.DrPickupTo ?? "n/d";
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
