/*
 * Shows a dialog for picking one point from the array passed to the constructor. The combo box is
 * bound to pairs of point and name, so each selection hands the whole point to the change handler.
 * That handler fills the read-only address, description, SAP, holiday and opening-hours fields,
 * and builds the map link kept in _MapUrl for the link click. Select stores the chosen point's sap
 * in Result and closes the dialog, while Cancel closes it and leaves Result unset.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;

using GardeVo.Classes;
using GardeVo.Properties;
using GardeVo.DravarioPsWebAPI;

namespace GardeVo.Forms
{
    public partial class ParcelShopSelectForm : Form
    {
        /// <summary>
        /// Holds the sap of the chosen point; it stays null unless Select was clicked.
        /// </summary>
        public string Result;
        /// <summary>
        /// Rebuilt on every selection; it is null when the point lacks either coordinate, and the
        /// link is disabled then.
        /// </summary>
        private string _MapUrl;

        public ParcelShopSelectForm(PointStructure[] Points)
        {
            // An empty array throws before any control is created, and a null array makes Count
            // throw.
            if (Points.Count() == 0)
            {
                throw new Exception("Brak punktów do wyboru!");
            }

            InitializeComponent();

            // Points are the keys, so a point equal to one already added makes Add throw.
            var ComboBoxData = new Dictionary<PointStructure, string>();

            foreach (var Point in Points)
            {
                ComboBoxData.Add(Point, Point.name);
            }

            // Each bound item is a key-value pair: the combo box shows Value (the name), and
            // SelectedValue returns Key (the point).
            this.ParcelShopSelectComboBox.DisplayMember = "Value";
            this.ParcelShopSelectComboBox.ValueMember = "Key";
            this.ParcelShopSelectComboBox.DataSource = new BindingSource(ComboBoxData, null);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            // The list is a DropDownList over a non-empty list, so some point is selected here.
            this.Result = ((PointStructure)this.ParcelShopSelectComboBox.SelectedValue).sap;
            this.Close();
            this.Dispose();
        }

        private void ParcelShopSelectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var SelectedPoint = (PointStructure)this.ParcelShopSelectComboBox.SelectedValue;

            // Address lines are joined with '\n' and split into Lines at the end, e.g. "Shop\nMain
            // 5/2\n" followed by the postal code and city.
            var PointAddressBuilder = new StringBuilder(String.Format("{0}\n", SelectedPoint.name.Trim()));

            if (SelectedPoint.address.name.Trim().Length > 0)
            {
                PointAddressBuilder.Append(String.Format("{0}\n", SelectedPoint.address.name.Trim()));
            }

            // The outer Trim drops the trailing space when the house number is empty.
            PointAddressBuilder.Append(String.Format(
                "{0} {1}",
                SelectedPoint.address.street.Trim(),
                SelectedPoint.address.houseNumber.Trim()
            ).Trim());

            // Only apartmentNumber is null-checked; the other address fields are trimmed as given.
            if (SelectedPoint.address.apartmentNumber != null && SelectedPoint.address.apartmentNumber.Trim().Length > 0)
            {
                PointAddressBuilder.Append(String.Format(
                    "/{0}",
                    SelectedPoint.address.apartmentNumber.Trim()
                ));
            }

            PointAddressBuilder.Append(String.Format(
                "\n{0} {1}",
                Helper.GetPostalCodeWithDash(SelectedPoint.address.postcode),
                SelectedPoint.address.city.Trim()
            ));

            this.PointAddressTextBox.Lines = PointAddressBuilder.ToString().Split(new char[] { '\n' });
            this.PointDescriptionTextBox.Text = SelectedPoint.description ?? "";
            this.PointSapTextBox.Text = SelectedPoint.sap;
            this.PointHolidayCheckBox.Checked = (SelectedPoint.workInHoliday ?? false);

            foreach (var TextBoxData in new Dictionary<TextBox, string>()
                {
                    { this.PointMonOpenTextBox, SelectedPoint.monOpen },
                    { this.PointTueOpenTextBox, SelectedPoint.tueOpen },
                    { this.PointWedOpenTextBox, SelectedPoint.wedOpen },
                    { this.PointThuOpenTextBox, SelectedPoint.thuOpen },
                    { this.PointFriOpenTextBox, SelectedPoint.friOpen },
                    { this.PointSatOpenTextBox, SelectedPoint.satOpen },
                    { this.PointSunOpenTextBox, SelectedPoint.sunOpen },
                    { this.PointMonCloseTextBox, SelectedPoint.monClose },
                    { this.PointTueCloseTextBox, SelectedPoint.tueClose },
                    { this.PointWedCloseTextBox, SelectedPoint.wedClose },
                    { this.PointThuCloseTextBox, SelectedPoint.thuClose },
                    { this.PointFriCloseTextBox, SelectedPoint.friClose },
                    { this.PointSatCloseTextBox, SelectedPoint.satClose },
                    { this.PointSunCloseTextBox, SelectedPoint.sunClose },
                })
            {
                // A missing opening or closing time shows "n/d" instead of an empty box.
                if (TextBoxData.Value == null)
                {
                    TextBoxData.Key.Text = "n/d";
                    continue;
                }

                TextBoxData.Key.Text = TextBoxData.Value;
            }

            if (SelectedPoint.latitude != null && SelectedPoint.longitude != null)
            {
                // The settings template receives latitude as {0} and longitude as {1}.
                this._MapUrl = String.Format(
                    Properties.Settings.Default.ParcelShopGoogleMapsLink,
                    SelectedPoint.latitude,
                    SelectedPoint.longitude);

                this.PointSeeOnMapLabelLink.Enabled = true;
            }
            else
            {
                this._MapUrl = null;
                this.PointSeeOnMapLabelLink.Enabled = false;
            }
        }

        private void PointSeeOnMapLabelLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a URL whose first four characters are "http", in any letter case, is opened.
            if (this._MapUrl != null && this._MapUrl.Length > 4 && this._MapUrl.Substring(0, 4).ToLower() == "http")
            {
                System.Diagnostics.Process.Start(this._MapUrl);
            }
        }
    }
}
