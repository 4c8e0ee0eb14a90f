/*
 * Loads a ShipmentSide's address, contact and preaviso fields into text boxes when constructed,
 * and writes the trimmed box values back into that same object only when Save is clicked. The
 * caller learns which button closed the form from Result, and reads the edited values from the
 * object it passed in.
 */
using System;
using System.Windows.Forms;

using GardeVo.Classes;

namespace GardeVo.Forms
{
    /// <summary>
    /// Edits the shipper of a shipment paid by a third party: its address, contact and preaviso
    /// contact. The caller passes a clone, so Cancel leaves its shipper untouched.
    /// </summary>
    public partial class ShipperEditFrom : Form
    {
        /// <summary>
        /// Set true only by Save; Cancel or the window's close box leaves it false.
        /// </summary>
        public bool Result = false;
        public ShipmentSide Shipper;

        public ShipperEditFrom(ShipmentSide Shipper)
        {
            InitializeComponent();

            // Save writes into this reference directly instead of building a new object.
            this.Shipper = Shipper;

            this.ShipperNameTextBox.Text = Shipper.Address.Name;
            this.ShipperStreetTextBox.Text = Shipper.Address.Street;
            this.ShipperHouseTextBox.Text = Shipper.Address.HouseNumber;
            this.ShipperApartmentTextBox.Text = Shipper.Address.ApartmentNumber;
            this.ShipperPostCodeTextBox.Text = Shipper.Address.PostalCode;
            this.ShipperCityTextBox.Text = Shipper.Address.City;

            this.ContactNameTextBox.Text = Shipper.Contact.Name;
            this.ContactPhoneTextBox.Text = Shipper.Contact.Phone;
            this.ContactEmailTextBox.Text = Shipper.Contact.Email;

            this.PreavisoNameTextBox.Text = Shipper.Preaviso.Name;
            this.PreavisoPhoneTextBox.Text = Shipper.Preaviso.Phone;
            this.PreavisoEmailTextBox.Text = Shipper.Preaviso.Email;
        }

        /// <summary>
        /// All fields are written before Result is set, so Result being true means every field was
        /// copied back.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.Shipper.Address.Name = this.ShipperNameTextBox.Text.Trim();
            this.Shipper.Address.Street = this.ShipperStreetTextBox.Text.Trim();
            this.Shipper.Address.HouseNumber = this.ShipperHouseTextBox.Text.Trim();
            this.Shipper.Address.ApartmentNumber = this.ShipperApartmentTextBox.Text.Trim();
            // The masked code "00-950" is stored without its dash, as "00950".
            this.Shipper.Address.PostalCode = this.ShipperPostCodeTextBox.Text.Replace("-", "").Trim();
            this.Shipper.Address.City = this.ShipperCityTextBox.Text.Trim();

            this.Shipper.Contact.Name = this.ContactNameTextBox.Text.Trim();
            this.Shipper.Contact.Phone = this.ContactPhoneTextBox.Text.Trim();
            this.Shipper.Contact.Email = this.ContactEmailTextBox.Text.Trim();

            this.Shipper.Preaviso.Name = this.PreavisoNameTextBox.Text.Trim();
            this.Shipper.Preaviso.Phone = this.PreavisoPhoneTextBox.Text.Trim();
            this.Shipper.Preaviso.Email = this.PreavisoEmailTextBox.Text.Trim();

            this.Result = true;
            this.Close();
        }

        /// <summary>
        /// Closes without touching Shipper, so Result stays false.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
