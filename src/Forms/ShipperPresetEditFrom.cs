using System;
using System.Windows.Forms;

using GardeVo.Classes;
using GardeVo.Classes.Extensions;

namespace GardeVo.Forms
{
    public partial class ShipperPresetEditFrom : Form
    {
        private ShipperPreset _Preset;

        public ShipperPresetEditFrom() : this(new ShipperPreset())
        {
        }

        public ShipperPresetEditFrom(ShipperPreset preset)
        {
            InitializeComponent();

            // A copy is edited, so a refused save leaves the cached preset as it was.
            this._Preset = preset.Clone();

            this.NameTextBox.Text = preset.Name;

            this.AddressNameTextBox.Text = preset.Shipper.Address.Name;
            this.StreetTextBox.Text = preset.Shipper.Address.Street;
            this.HouseNumberTextBox.Text = preset.Shipper.Address.HouseNumber;
            this.ApartmentNumberTextBox.Text = preset.Shipper.Address.ApartmentNumber;
            // The code is stored without the dash; the mask shows it as "00-000".
            this.PostalCodeTextBox.Text = preset.Shipper.Address.GetPostalCodeWithDash();
            this.CityTextBox.Text = preset.Shipper.Address.City;

            this.ContactNameTextBox.Text = preset.Shipper.Contact.Name;
            this.ContactPhoneTextBox.Text = preset.Shipper.Contact.Phone;
            this.ContactEmailTextBox.Text = preset.Shipper.Contact.Email;

            this.PreavisoNameTextBox.Text = preset.Shipper.Preaviso.Name;
            this.PreavisoPhoneTextBox.Text = preset.Shipper.Preaviso.Phone;
            this.PreavisoEmailTextBox.Text = preset.Shipper.Preaviso.Email;

            this.BillingAccountNumberTextBox.Text = preset.BillingAccountNumber.HasValue ? preset.BillingAccountNumber.Value.ToString() : "";
            this.CostsCenterTextBox.Text = preset.CostsCenter;
        }

        /// <summary>
        /// SaveToDb refuses a name another preset has; its message is shown and the form stays open.
        /// On an edit it also marks the shipments using the preset and, if there are any, shows the
        /// preset change warning.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.NameTextBox.Text.Trim().Length == 0)
                {
                    throw new Exception("Podaj nazwę predefinicji!");
                }

                int BillingAccountNumber = 0;
                if (this.BillingAccountNumberTextBox.Text.Trim().Length > 0 && !int.TryParse(this.BillingAccountNumberTextBox.Text.Trim(), out BillingAccountNumber))
                {
                    throw new Exception("Numer SAP musi być liczbą całkowitą!");
                }

                this._Preset.Name = this.NameTextBox.Text.Trim();

                this._Preset.Shipper.Address.Name = this.AddressNameTextBox.Text.Trim();
                this._Preset.Shipper.Address.Street = this.StreetTextBox.Text.Trim();
                this._Preset.Shipper.Address.HouseNumber = this.HouseNumberTextBox.Text.Trim();
                this._Preset.Shipper.Address.ApartmentNumber = this.ApartmentNumberTextBox.Text.Trim();
                // An empty mask reads "  -" under Mono, so the spaces are trimmed as well.
                this._Preset.Shipper.Address.PostalCode = this.PostalCodeTextBox.Text.Replace("-", "").Trim();
                this._Preset.Shipper.Address.City = this.CityTextBox.Text.Trim();

                this._Preset.Shipper.Contact.Name = this.ContactNameTextBox.Text.Trim();
                this._Preset.Shipper.Contact.Phone = this.ContactPhoneTextBox.Text.Trim();
                this._Preset.Shipper.Contact.Email = this.ContactEmailTextBox.Text.Trim();

                this._Preset.Shipper.Preaviso.Name = this.PreavisoNameTextBox.Text.Trim();
                this._Preset.Shipper.Preaviso.Phone = this.PreavisoPhoneTextBox.Text.Trim();
                this._Preset.Shipper.Preaviso.Email = this.PreavisoEmailTextBox.Text.Trim();

                // An empty box means no account number.
                this._Preset.BillingAccountNumber = this.BillingAccountNumberTextBox.Text.Trim().Length > 0 ? (int?)BillingAccountNumber : null;
                this._Preset.CostsCenter = this.CostsCenterTextBox.Text.Trim();

                this._Preset.SaveToDb();
                // A change of the address or services alone leaves the preset table's time as it was.
                ShipperPresetManager.ResetLastModificationTimes();

                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
