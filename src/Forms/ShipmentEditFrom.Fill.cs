/*
 * Loads a Shipment into the edit form and keeps dependent controls consistent while the user edits
 * it. FillFromShipment copies the shipment's receiver, shipper, package, date, payment,
 * special-service and neighbour data into the controls and raises the stored alerts. It clears
 * _IsShipmentLoaded for the whole fill so change handlers can tell loading from user edits. The
 * event handlers then apply the rules between controls: which special services a country and
 * service type allow, exclusions between services, the COD currency per receiver country, and
 * which package fields apply. SendButton_Click rebuilds a shipment with GetAsShipment, sends it,
 * refills the form from the result and prints the label, or stores the error and refills the form
 * on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GardeVo.Classes;
using GardeVo.Enums;
using GardeVo.Classes.Extensions;

namespace GardeVo.Forms
{
    public partial class ShipmentEditFrom : Form
    {
        /// <summary>
        /// Controls are set in a fixed order, and some setters can raise selection or check
        /// handlers further down. The shipment is kept in _ActualShipment, and _IsShipmentLoaded is
        /// false until every control is filled.
        /// </summary>
        public void FillFromShipment(Shipment shipment)
        {
            // Cleared before any control is touched, so PaymentSideComboBox_SelectedIndexChanged,
            // which may run when the payment side is set below, does not replace the shipper
            // loaded at _Shipper with an empty one.
            this._IsShipmentLoaded = false;
            this._ActualShipment = shipment;

            this.DravarioUserComboBox.SelectedValue = shipment.DravarioUser;
            // A shipment stored without a service type keeps the first one the user is offered.
            if (shipment.ServiceType.HasValue)
                this.ShipmentServiceTypeComboBox.SelectedValue = shipment.ServiceType.Value;
            // A shipment already sent is shown read-only: the edit groups and the send and save
            // buttons are disabled, and the error panel is hidden.
            this._SetFormActive(!shipment.IsSendedToDravario);

            this.ReceiverNameTextBox.Text = shipment.Receiver.Address.Name;
            this.ReceiverStreetTextBox.Text = shipment.Receiver.Address.Street;
            this.ReceiverHouseTextBox.Text = shipment.Receiver.Address.HouseNumber;
            this.ReceiverApartmentTextBox.Text = shipment.Receiver.Address.ApartmentNumber;
            this.ReceiverCityTextBox.Text = shipment.Receiver.Address.City;
            this.ReceiverPostCodeTextBox.Text = shipment.Receiver.Address.PostalCode;
            // An undetermined country (import flag) is not in the list: the country the service forces stays.
            if (shipment.Receiver.Address.Country != DRAVARIO_Enums.Country.UNDEFINED)
                this.ReceiverCountryComboBox.SelectedValue = shipment.Receiver.Address.Country;
            this.ReceiverIsDEPackStationCheckBox.Checked = shipment.Receiver.Address.IsDEPackStation;
            this.ReceiverDEPostnummerTextBox.Text = shipment.Receiver.Address.DEPostNummer;
            this.ReceiverIsDEPostCheckBox.Checked = shipment.Receiver.Address.IsDEPost;
            // The number is written after both German check boxes are set, so any clearing their
            // CheckedChanged handlers do on a kind switch happens before the loaded value lands.
            this.ReceiverDECustomNummerTextBox.Text = shipment.Receiver.Address.DECustomNummer;

            // _DECustomLastStatePackStation records which kind, pack station or post office, the
            // custom number belongs to. When neither flag is set it keeps its previous value.
            if (shipment.Receiver.Address.IsDEPackStation)
            {
                this._DECustomLastStatePackStation = true;
            }
            else if (shipment.Receiver.Address.IsDEPost)
            {
                this._DECustomLastStatePackStation = false;
            }

            this.ReceiverContactNameTextBox.Text = shipment.Receiver.Contact.Name;
            this.ReceiverContactPhoneTextBox.Text = shipment.Receiver.Contact.Phone;
            this.ReceiverContactEmailTextBox.Text = shipment.Receiver.Contact.Email;

            if (shipment.Receiver.Address.OriginalAddressString.Length > 0)
            {
                this.ReceiverOriginalAddressTextBox.Text = shipment.Receiver.Address.OriginalAddressString;
            }
            else
            {
                this.ReceiverOriginalAddressTextBox.Text = "";
            }

            // Each alert pair is needed because a form reused for another shipment may still carry
            // the previous shipment's alert colours or label.
            if (shipment.Receiver.Address.AddressParseAlert)
            {
                this._SetAddressParseAlert();
            }
            else
            {
                this._ClearAddressParseAlert();
            }

            if (shipment.Receiver.Address.CountryParseAlert)
            {
                this._SetCountryParseAlert();
            }
            else
            {
                this._ClearCountryParseAlert();
            }

            // _Shipper is the shipper the form displays and later edits. _SetShipperInformations
            // renders it into the address and contact labels.
            this._Shipper = shipment.Shipper.Clone<ShipmentSide>();
            this._SetShipperInformations();


            this.ShipmentDropOffTypeComboBox.SelectedValue = shipment.DropOffType;

            this.ShipmentContentTextBox.Text = shipment.Content;
            this.ShipmentCommentTextBox.Text = shipment.Comment;
            this.ShipmentReferenceTextBox.Text = shipment.Reference;

            // The title gets the reference appended when there is one, e.g. reference "A17" gives
            // "Edycja zamówienia A17".
            this.Text = "Edycja zamówienia";
            if (shipment.Reference.Length > 0)
            {
                this.Text += " " + shipment.Reference;
            }

            this.PackageTypeComboBox.SelectedValue = shipment.PackageInfo.Type;
            // Null package values are shown as empty text boxes. Otherwise the nullable's ToString
            // gives the number's own text.
            this.PackageWeightTextBox.Text = shipment.PackageInfo.Weight.HasValue ? shipment.PackageInfo.Weight.ToString() : "";
            this.PackageWidthTextBox.Text = shipment.PackageInfo.Width.HasValue ? shipment.PackageInfo.Width.ToString() : "";
            this.PackageHeightTextBox.Text = shipment.PackageInfo.Height.HasValue ? shipment.PackageInfo.Height.ToString() : "";
            this.PackageLengthTextBox.Text = shipment.PackageInfo.Length.HasValue ? shipment.PackageInfo.Length.ToString() : "";
            this.PackageQuantityUpDown.Value = shipment.PackageInfo.Quantity;
            this.PackageNonStandardCheckBox.Checked = shipment.PackageInfo.NonStandard;
            this.PackageEuroReturnCheckBox.Checked = shipment.PackageInfo.EuroReturn;

            // For an unsent shipment the range runs from now to the later of now+7 days and the
            // stored date. The value is the stored date unless it is missing or past, in which
            // case it is now. Example: a date ten days ahead widens MaxDate to that date and is
            // kept, while yesterday's date gives MaxDate now+7 and value now. The range is set
            // before Value so the value falls inside it.
            if (!shipment.IsSendedToDravario)
            {
                this.ShipmentDateDateTimePicker.MinDate = DateTime.Now;
                this.ShipmentDateDateTimePicker.MaxDate = shipment.ShipmentDate.HasValue && shipment.ShipmentDate.Value > DateTime.Now.AddDays(7) ? shipment.ShipmentDate.Value : DateTime.Now.AddDays(7);
                this.ShipmentDateDateTimePicker.Value = shipment.ShipmentDate.HasValue && shipment.ShipmentDate.Value >= DateTime.Now ? shipment.ShipmentDate.Value : DateTime.Now;
            }
            else
            {
                // A sent shipment pins MinDate, MaxDate and Value to its stored date, so the
                // picker can show only that date.
                this.ShipmentDateDateTimePicker.MinDate = shipment.ShipmentDate.Value;
                this.ShipmentDateDateTimePicker.MaxDate = shipment.ShipmentDate.Value;
                this.ShipmentDateDateTimePicker.Value = shipment.ShipmentDate.Value;
            }

            this.ShipmentStartHourComboBox.Text = shipment.ShipmentStartHour;
            this.ShipmentEndHourComboBox.Text = shipment.ShipmentEndHour;

            this.PaymentSideComboBox.SelectedValue = shipment.ShippingPaymentType;
            this.PaymentTypeComboBox.SelectedValue = shipment.PaymentType;
            this.PaymentBillingAccountNumberTextBox.Text = shipment.BillingAccountNumber.HasValue ? shipment.BillingAccountNumber.ToString() : "";
            this.PaymentCostsCenterTextBox.Text = shipment.CostsCenter;

            this.ShipmentLabelTypeComboBox.SelectedValue = shipment.LabelType;


            this.S_1722_CheckBox.Checked = shipment.SpecialServices.S_1722;
            this.S_NAD_SOBOTA_CheckBox.Checked = shipment.SpecialServices.S_NAD_SOBOTA;
            this.S_SOBOTA_CheckBox.Checked = shipment.SpecialServices.S_SOBOTA;
            this.S_UBEZP_CheckBox.Checked = shipment.SpecialServices.S_UBEZP;
            this.S_UBEZP_OriginalValueLabel.Text = shipment.SpecialServices.OriginalUBEZPValue;
            // The original-currency label is shown only when an original insurance value string
            // exists. The same pattern is used for COD below.
            this.S_UBEZP_OriginalCurrencyUnitLabel.Visible = shipment.SpecialServices.OriginalUBEZPValue.Length > 0;
            this.S_UBEZP_OriginalCurrencyUnitLabel.Text = shipment.SpecialServices.OriginalCurrencyUnit;
            // The amount is shown with two decimals in the current culture.
            this.S_UBEZP_ValueTextBox.Text = shipment.SpecialServices.UBEZP_Value.HasValue ? shipment.SpecialServices.UBEZP_Value.Value.ToString("f2") : "";
            // Setting the alert empties the amount just written, so a flagged amount must be
            // re-entered by the user.
            if (shipment.SpecialServices.UBEZP_CurrencyUnitAlert)
            {
                this._SetUBEZPCurrencyUnitAlert();
            }
            else
            {
                this._ClearUBEZPCurrencyUnitAlert();
            }

            this.S_COD_CheckBox.Checked = shipment.SpecialServices.S_COD;
            this.S_COD_OriginalValueLabel.Text = shipment.SpecialServices.OriginalCODValue;
            this.S_COD_OriginalCurrencyUnitLabel.Visible = shipment.SpecialServices.OriginalCODValue.Length > 0;
            this.S_COD_OriginalCurrencyUnitLabel.Text = shipment.SpecialServices.OriginalCurrencyUnit;
            this.S_COD_ValueTextBox.Text = shipment.SpecialServices.COD_Value.HasValue ? shipment.SpecialServices.COD_Value.Value.ToString("f2") : "";
            if (shipment.SpecialServices.COD_CurrencyUnitAlert)
            {
                this._SetCODCurrencyUnitAlert();
            }
            else
            {
                this._ClearCODCurrencyUnitAlert();
            }

            this.S_PDI_CheckBox.Checked = shipment.SpecialServices.S_PDI;

            this.S_ROD_CheckBox.Checked = shipment.SpecialServices.S_ROD;
            this.S_ROD_InstructionTextBox.Text = shipment.SpecialServices.ROD_Instruction;

            this.S_POD_CheckBox.Checked = shipment.SpecialServices.S_POD;
            this.S_ODB_CheckBox.Checked = shipment.SpecialServices.S_ODB;

            this.S_SAS_CheckBox.Checked = shipment.SpecialServices.S_SAS;

            this.NeighbourNameTextBox.Text = shipment.Neighbour.Name;
            this.NeighbourStreetTextBox.Text = shipment.Neighbour.Street;
            this.NeighbourHouseTextBox.Text = shipment.Neighbour.HouseNumber;
            this.NeighbourApartmentTextBox.Text = shipment.Neighbour.ApartmentNumber;
            this.NeighbourCityTextBox.Text = shipment.Neighbour.City;
            this.NeighbourPostCodeTextBox.Text = shipment.Neighbour.PostalCode;
            this.NeighbourPhoneTextBox.Text = shipment.Neighbour.Phone;
            this.NeighbourEmailTextBox.Text = shipment.Neighbour.Email;


            // The placeholder "brak" stands for a missing id, creation time or tracking link.
            this.ShipmentInfoDravarioShipmentIdTextBox.Text = shipment.DravarioShipmentId != null ? shipment.DravarioShipmentId : "brak";
            // For a courier request the field shows "tak" or "nie" depending on HasBookedCourier.
            // For any other drop-off type it shows the description of REGULAR_PICKUP.
            this.ShipmentInfoDravarioCourierTextBox.Text = shipment.DropOffType == DRAVARIO_Enums.DropOffType.REQUEST_COURIER ? (shipment.HasBookedCourier ? "tak" : "nie") : DRAVARIO_Enums.DropOffType.REGULAR_PICKUP.GetDescription();
            this.ShipmentInfoDravarioShipmentCreationDateTimeTextBox.Text = shipment.DravarioShipmentCreationDateTime.HasValue ? shipment.DravarioShipmentCreationDateTime.ToString() : "brak";
            this.ShipmentInfoTrackLinkTextBox.Text = shipment.IsSendedToDravario ? shipment.getTrackLink() : "brak";

            this.ReceiverParcelShopSapTextBox.Text = shipment.ParcelShopSap;

            // ErrorMessage uses bare "\n", and a multiline TextBox breaks lines only on "\r\n".
            this.ErrorTextBox.Text = shipment.ErrorMessage.Replace("\n", "\r\n");

            // A shipment without a preset selects the first entry of the preset list. The same
            // applies to the shipment preset below.
            if (shipment.ShipperPreset != null)
            {
                this.ShipperPresetCB.SelectedValue = shipment.ShipperPreset;
            }
            else
            {
                this.ShipperPresetCB.SelectedIndex = 0;
            }

            if (shipment.ShipmentPreset != null)
            {
                this.ShipmentPresetCB.SelectedValue = shipment.ShipmentPreset;
            }
            else
            {
                this.ShipmentPresetCB.SelectedIndex = 0;
            }

            this._ValidateCheckPostalCodeServicesButtonsState();

            // DataSource is cleared first so the old list is dropped before ValueMember and
            // DisplayMember are set and the new source is bound.
            this.DocumentAddressesComboBox.DataSource = null;

            // The document address list and the address book button are usable only when the
            // shipment has IdKontrahent. SelectedItem is set to null so no address is pre-chosen.
            if (shipment.IdKontrahent.HasValue)
            {
                this.DocumentAddressesComboBox.ValueMember = "Key";
                this.DocumentAddressesComboBox.DisplayMember = "Value";
                this.DocumentAddressesComboBox.DataSource = shipment.GetPossibleDocumentAddresses();
                this.DocumentAddressesComboBox.SelectedItem = null;

                this.DocumentAddressesComboBox.Enabled = true;

                this.ReceiverAddressBookButton.Enabled = true;
            }
            else
            {
                this.DocumentAddressesComboBox.Enabled = false;
                this.ReceiverAddressBookButton.Enabled = false;
            }

            // From here on, handlers treat control changes as user edits.
            this._IsShipmentLoaded = true;
        }

        /// <summary>
        /// Raises the insurance alert by setting _IsUBEZPAlert, emptying the amount and colouring
        /// its box. _ClearUBEZPCurrencyUnitAlert only resets the flag and colour, so the emptied
        /// text stays empty until the user types a value.
        /// </summary>
        private void _SetUBEZPCurrencyUnitAlert()
        {
            this._IsUBEZPAlert = true;
            this.S_UBEZP_ValueTextBox.Text = "";
            this.S_UBEZP_ValueTextBox.BackColor = this._BackgroundAlertColor;
        }

        private void _SetCODCurrencyUnitAlert()
        {
            this._IsCODAlert = true;
            this.S_COD_ValueTextBox.Text = "";
            this.S_COD_ValueTextBox.BackColor = this._BackgroundAlertColor;
        }

        /// <summary>
        /// The guard makes a repeated call a no-op. _ClearAddressParseAlert uses the mirror guard,
        /// so colours change only on a real state switch.
        /// </summary>
        private void _SetAddressParseAlert()
        {
            if (this._IsAddressAlert)
            {
                return;
            }

            this._IsAddressAlert = true;

            this.ReceiverNameTextBox.BackColor = this._BackgroundAlertColor;
            this.ReceiverStreetTextBox.BackColor = this._BackgroundAlertColor;
            this.ReceiverHouseTextBox.BackColor = this._BackgroundAlertColor;
            this.ReceiverApartmentTextBox.BackColor = this._BackgroundAlertColor;
            this.ReceiverPostCodeTextBox.BackColor = this._BackgroundAlertColor;
            this.ReceiverCityTextBox.BackColor = this._BackgroundAlertColor;
        }

        /// <summary>
        /// The country alert has no flag. It is only the label's visibility.
        /// </summary>
        private void _SetCountryParseAlert()
        {
            this.CountryParseAlertLabel.Visible = true;
        }

        private void _ClearUBEZPCurrencyUnitAlert()
        {
            this._IsUBEZPAlert = false;
            this.S_UBEZP_ValueTextBox.BackColor = SystemColors.Window;
        }

        private void _ClearCODCurrencyUnitAlert()
        {
            this._IsCODAlert = false;
            this.S_COD_ValueTextBox.BackColor = SystemColors.Window;
        }

        private void _ClearAddressParseAlert()
        {
            if (!this._IsAddressAlert)
            {
                return;
            }

            this._IsAddressAlert = false;

            this.ReceiverNameTextBox.BackColor = SystemColors.Window;
            this.ReceiverStreetTextBox.BackColor = SystemColors.Window;
            this.ReceiverHouseTextBox.BackColor = SystemColors.Window;
            this.ReceiverApartmentTextBox.BackColor = SystemColors.Window;
            this.ReceiverPostCodeTextBox.BackColor = SystemColors.Window;
            this.ReceiverCityTextBox.BackColor = SystemColors.Window;
        }

        private void _ClearCountryParseAlert()
        {
            this.CountryParseAlertLabel.Visible = false;
        }

        /// <summary>
        /// Acts only when the currency really changes. A non-empty COD amount is then cleared and
        /// flagged, because it was entered in the old currency. Example: the label shows "PLN", the
        /// amount is "120,00", and the country switches to DE. The label becomes "EUR", the amount
        /// is emptied and _IsCODAlert is set. With an empty amount only the label changes.
        /// </summary>
        private void _SetCODCurrencyUnit(string Currency)
        {
            if (this.S_COD_CurrencyUnitLabel.Text != Currency)
            {
                this.S_COD_CurrencyUnitLabel.Text = Currency;
                if (this.S_COD_ValueTextBox.Text.Length > 0)
                {
                    this._SetCODCurrencyUnitAlert();
                }
            }
        }

        /// <summary>
        /// Turns the edit groups and buttons on or off together. The error panel follows the same
        /// state, so it is hidden whenever editing is off.
        /// </summary>
        private void _SetFormActive(bool State)
        {
            List<Control> formParts = new List<Control> { this.ShipmentInfoGroupBox, this.ShipmentGroupBox, this.PaymentGroupBox, this.SpecialServicesGroupBox, this.ReceiverGroupBox, this.ShipperGroupBox, this.SendButton, this.SaveButton };

            foreach (Control formPart in formParts)
            {
                formPart.Enabled = State;
            }

            this.ErrorPanel.Visible = State;
        }

        private void _SetShipperInformations()
        {
            this.ShipperAddressLabel.Text = this._Shipper.Address.ToString(false);
            this.ShipperContactLabel.Text = this._Shipper.Contact.ToString();
        }

        /// <summary>
        /// Does nothing until _IsInitComplete. sender names the check box whose change caused the
        /// call. A null sender, as in the country handler, runs both the insurance and the COD
        /// block.
        /// </summary>
        private void _SetSpecialServicesCheckboxes(object sender = null)
        {
            if (!this._IsInitComplete)
            {
                return;
            }


            // All ten service boxes. The switch below picks which of them the current country and
            // service type allow.
            List<CheckBox> specialServicesCheckBoxes = new List<CheckBox> { this.S_1722_CheckBox, this.S_SOBOTA_CheckBox, this.S_NAD_SOBOTA_CheckBox, this.S_UBEZP_CheckBox, this.S_COD_CheckBox, this.S_PDI_CheckBox, this.S_ROD_CheckBox, this.S_POD_CheckBox, this.S_SAS_CheckBox, this.S_ODB_CheckBox };

            // A country and service pair the rules below do not list leaves every service disabled.
            List<CheckBox> editableList = new List<CheckBox>();

            // Allowed sets: PL with AH, D09 or D12 allows all ten, and PL with LM allows only
            // UBEZP and ROD. DE allows UBEZP and COD. Any other pair allows none.
            switch ((DRAVARIO_Enums.Country)this.ReceiverCountryComboBox.SelectedValue)
            {
                case DRAVARIO_Enums.Country.PL:
                    switch ((DRAVARIO_Enums.ServiceType)this.ShipmentServiceTypeComboBox.SelectedValue)
                    {
                        case DRAVARIO_Enums.ServiceType.AH:
                        case DRAVARIO_Enums.ServiceType.D09:
                        case DRAVARIO_Enums.ServiceType.D12:
                            editableList = specialServicesCheckBoxes;
                            break;
                        case DRAVARIO_Enums.ServiceType.LM:
                            editableList = new List<CheckBox> { this.S_UBEZP_CheckBox, this.S_ROD_CheckBox };
                            break;
                    }
                    break;
                case DRAVARIO_Enums.Country.DE:
                    editableList = new List<CheckBox> { this.S_UBEZP_CheckBox, this.S_COD_CheckBox };
                    break;
            }

            // A box outside the allowed set is unchecked as well as disabled, so a stored service
            // the new country or service type forbids is dropped.
            foreach (CheckBox specialServiceCheckBox in specialServicesCheckBoxes)
            {
                if (editableList.Contains(specialServiceCheckBox))
                {
                    specialServiceCheckBox.Enabled = true;
                }
                else
                {
                    specialServiceCheckBox.Checked = false;
                    specialServiceCheckBox.Enabled = false;
                }
            }

            // Skipped when COD itself triggered the call. The insurance detail controls follow the
            // UBEZP box. Unticking UBEZP also unticks COD, because COD is only kept together with
            // insurance.
            if (sender != this.S_COD_CheckBox)
            {
                List<Control> productSpecificUBEZPpControls = new List<Control> { this.S_UBEZP_ValueTextBox, this.S_UBEZP_CurrencyUnitLabel, this.S_UBEZP_Label1, this.S_UBEZP_OriginalValueLabel, this.S_UBEZP_OriginalCurrencyUnitLabel };

                bool value = this.S_UBEZP_CheckBox.Checked;

                foreach (Control productSpecificUBEZPpControl in productSpecificUBEZPpControls)
                {
                    productSpecificUBEZPpControl.Enabled = value;
                }

                if (!value)
                {
                    this.S_COD_CheckBox.Checked = false;
                    this._ClearUBEZPCurrencyUnitAlert();
                }
            }

            // Skipped when UBEZP triggered the call. Ticking COD forces UBEZP on. Example: ticking
            // COD with insurance off ticks insurance as well. Unticking COD drops its currency
            // alert.
            if (sender != this.S_UBEZP_CheckBox)
            {
                List<Control> productSpecificCOD_Controls = new List<Control> { this.S_COD_ValueTextBox, this.S_COD_CurrencyUnitLabel, this.S_COD_Label1, this.S_COD_OriginalValueLabel, this.S_COD_OriginalCurrencyUnitLabel };

                bool value = this.S_COD_CheckBox.Checked;

                foreach (Control productSpecificCOD_Control in productSpecificCOD_Controls)
                {
                    productSpecificCOD_Control.Enabled = value;
                }

                if (value)
                {
                    this.S_UBEZP_CheckBox.Checked = true;
                }
                else
                {
                    this._ClearCODCurrencyUnitAlert();
                }
            }

            // The neighbour address fields and their labels are usable only while SAS is ticked.
            List<Control> NeighbourControls = new List<Control> { this.NeighbourNameTextBox, this.NeighbourStreetTextBox, this.NeighbourHouseTextBox, this.NeighbourApartmentTextBox, this.NeighbourCityTextBox, this.NeighbourPostCodeTextBox, this.NeighbourPhoneTextBox, this.NeighbourEmailTextBox, this.S_SAS_Label1, this.S_SAS_Label2, this.S_SAS_Label3, this.S_SAS_Label4, this.S_SAS_Label5, this.S_SAS_Label6, this.S_SAS_Label7, this.S_SAS_Label8 };

            bool NeighbourEnabled = this.S_SAS_CheckBox.Checked;
            foreach (Control NeighbourControl in NeighbourControls)
            {
                NeighbourControl.Enabled = NeighbourEnabled;
            }

            // SAS and ROD exclude each other: a ticked one unchecks and disables the other.
            // Otherwise the other is enabled only if the allowed set contains it. SAS is evaluated
            // first, so if both were ticked, SAS wins.
            if (NeighbourEnabled)
            {
                this.S_ROD_CheckBox.Checked = false;
                this.S_ROD_CheckBox.Enabled = false;
            }
            else
            {
                this.S_ROD_CheckBox.Enabled = editableList.Contains(this.S_ROD_CheckBox);
            }

            bool RodControlsEnabled = this.S_ROD_CheckBox.Checked;
            this.S_ROD_InstructionTextBox.Enabled = RodControlsEnabled;
            this.S_ROD_Label1.Enabled = RodControlsEnabled;

            if (RodControlsEnabled)
            {
                this.S_SAS_CheckBox.Checked = false;
                this.S_SAS_CheckBox.Enabled = false;
            }
            else
            {
                this.S_SAS_CheckBox.Enabled = editableList.Contains(this.S_SAS_CheckBox);
            }

            // 1722 and SOBOTA exclude each other in the same way. 1722 is tested first, so it wins
            // when both were ticked.
            if (this.S_1722_CheckBox.Checked)
            {
                this.S_SOBOTA_CheckBox.Checked = false;
                this.S_SOBOTA_CheckBox.Enabled = false;
            }
            else
            {
                this.S_SOBOTA_CheckBox.Enabled = editableList.Contains(this.S_SOBOTA_CheckBox);
            }

            if (this.S_SOBOTA_CheckBox.Checked)
            {
                this.S_1722_CheckBox.Checked = false;
                this.S_1722_CheckBox.Enabled = false;
            }
            else
            {
                this.S_1722_CheckBox.Enabled = editableList.Contains(this.S_1722_CheckBox);
            }
        }

        #region Events

        private void SpecialServiceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this._SetSpecialServicesCheckboxes(sender);
        }

        /// <summary>
        /// Normalises a decimal text box and never cancels validation. "." is replaced with ",", so
        /// under a culture with a comma separator "12.5" parses and becomes "12,50". Text that does
        /// not parse is emptied, and an empty box stays empty.
        /// </summary>
        private void FloatTextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox val = (TextBox)sender;
            if (val.Text.Length > 0)
            {
                float valFloat;

                if (float.TryParse(val.Text.Replace(".", ","), out valFloat))
                {
                    val.Text = valFloat.ToString("f2");
                }
                else
                {
                    val.Text = "";
                }
            }
        }

        /// <summary>
        /// Works on any Control's Text. "007" becomes "7", while "1.5" or "abc" is emptied.
        /// Validation is never cancelled.
        /// </summary>
        private void IntTextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control val = (Control)sender;
            if (val.Text.Length > 0)
            {
                int valInt;

                if (int.TryParse(val.Text, out valInt))
                {
                    val.Text = valInt.ToString("d");
                }
                else
                {
                    val.Text = "";
                }
            }
        }

        /// <summary>
        /// While pack station is ticked, the Postnummer box and the custom number are enabled and
        /// the post office box is disabled. The custom number is cleared only when switching from
        /// the post office kind. Re-ticking the same kind keeps it. The flag is set to pack station
        /// even when the box is unticked.
        /// </summary>
        private void ReceiverIsDEPackStationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            bool val = ((CheckBox)sender).Checked;

            this.ReceiverDEPostnummerTextBox.Enabled = val;
            this.ReceiverIsDEPostCheckBox.Enabled = !val;

            if (val)
            {
                this.ReceiverDECustomNummerLabel.Text = "Nr. paczkomatu:";
            }

            if (val && this._DECustomLastStatePackStation == false)
            {
                this.ReceiverDECustomNummerTextBox.Text = "";
            }

            this.ReceiverDECustomNummerTextBox.Enabled = val;
            this._DECustomLastStatePackStation = true;
        }

        /// <summary>
        /// Mirror of the pack station handler. Ticking post office after pack station clears the
        /// custom number, and the flag is set to post office on every call.
        /// </summary>
        private void ReceiverIsDEPostCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            bool val = ((CheckBox)sender).Checked;

            this.ReceiverIsDEPackStationCheckBox.Enabled = !val;

            if (val)
            {
                this.ReceiverDECustomNummerLabel.Text = "Nr. plac. poczt.:";
            }

            if (val && this._DECustomLastStatePackStation == true)
            {
                this.ReceiverDECustomNummerTextBox.Text = "";
            }

            this.ReceiverDECustomNummerTextBox.Enabled = val;
            this._DECustomLastStatePackStation = false;
        }

        /// <summary>
        /// PL hides the German group and uses PLN, and a selected EK service is reset to the first
        /// service. DE forces EK, shows the German group and uses EUR. Other countries leave
        /// Currency null.
        /// </summary>
        private void ReceiverCountryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            string Currency = null;

            switch ((DRAVARIO_Enums.Country)comboBox.SelectedValue)
            {
                case DRAVARIO_Enums.Country.PL:
                    if ((DRAVARIO_Enums.ServiceType)this.ShipmentServiceTypeComboBox.SelectedValue == DRAVARIO_Enums.ServiceType.EK)
                    {
                        this.ShipmentServiceTypeComboBox.SelectedIndex = 0;
                    }
                    this.ReceiverGermanyGroupBox.Visible = false;
                    Currency = "PLN";
                    break;
                case DRAVARIO_Enums.Country.DE:
                    this.ShipmentServiceTypeComboBox.SelectedValue = DRAVARIO_Enums.ServiceType.EK;
                    this.ReceiverGermanyGroupBox.Visible = true;
                    Currency = "EUR";
                    break;
            }

            // The old currency and amount are read before _SetCODCurrencyUnit, because that call
            // may empty the amount, and both are quoted in the warning.
            string OldCurrency = this.S_COD_CurrencyUnitLabel.Text;
            string value = this.S_COD_ValueTextBox.Text;
            this._SetCODCurrencyUnit(Currency);
            // Runs with no sender, so both the insurance and COD blocks are re-evaluated for the
            // new country.
            this._SetSpecialServicesCheckboxes();

            // The warning shows whenever _IsCODAlert is set, including an alert already pending
            // before this country change.
            if (this._IsCODAlert)
            {
                MessageBox.Show("Zmiana kraju odbiorcy spowodowała zmianę waluty kwoty pobrania.\nPodaj właściwą kwotę pobrania w walucie " + Currency + " (wcześniej " + value + " " + OldCurrency + ").", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// ENVELOPE disables weight, dimensions and euro return. PACKAGE and PALLET enable weight
        /// and dimensions. The second switch then allows euro return only for PALLET and unchecks
        /// it for PACKAGE.
        /// </summary>
        private void PackageTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;

            switch ((DRAVARIO_Enums.PackageType)comboBox.SelectedValue)
            {
                case DRAVARIO_Enums.PackageType.ENVELOPE:
                    this.PackageWeightTextBox.Enabled = false;
                    this.PackageWidthTextBox.Enabled = false;
                    this.PackageHeightTextBox.Enabled = false;
                    this.PackageLengthTextBox.Enabled = false;
                    this.PackageEuroReturnCheckBox.Checked = false;
                    this.PackageEuroReturnCheckBox.Enabled = false;
                    break;
                case DRAVARIO_Enums.PackageType.PACKAGE:
                case DRAVARIO_Enums.PackageType.PALLET:
                    this.PackageWeightTextBox.Enabled = true;
                    this.PackageWidthTextBox.Enabled = true;
                    this.PackageHeightTextBox.Enabled = true;
                    this.PackageLengthTextBox.Enabled = true;
                    break;
            }

            switch ((DRAVARIO_Enums.PackageType)comboBox.SelectedValue)
            {
                case DRAVARIO_Enums.PackageType.PACKAGE:
                    this.PackageEuroReturnCheckBox.Checked = false;
                    this.PackageEuroReturnCheckBox.Enabled = false;
                    break;
                case DRAVARIO_Enums.PackageType.PALLET:
                    this.PackageEuroReturnCheckBox.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// After normalisation, a non-empty amount clears the insurance alert. Unparseable input is
        /// emptied by FloatTextBoxValidating, so it keeps the alert raised.
        /// </summary>
        private void S_UBEZP_ValueTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.FloatTextBoxValidating(sender, e);

            if (((TextBox)sender).Text.Length > 0)
            {
                this._ClearUBEZPCurrencyUnitAlert();
            }
        }

        /// <summary>
        /// Same rule as the insurance amount: only a remaining non-empty COD amount clears the COD
        /// alert.
        /// </summary>
        private void S_COD_ValueTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.FloatTextBoxValidating(sender, e);

            if (((TextBox)sender).Text.Length > 0)
            {
                this._ClearCODCurrencyUnitAlert();
            }
        }

        /// <summary>
        /// The button is disabled and the wait cursor set. DoEvents then lets the window repaint
        /// before the blocking work. The finally block restores both on every exit, including the
        /// early return.
        /// </summary>
        private void SendButton_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;

            button.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            // The shipment is rebuilt from the controls with GetAsShipment and marked as manually
            // modified before the database check and sending.
            Shipment shipment = this.GetAsShipment();
            shipment.ManuallyModified = true;

            try
            {
                // A failure of the database change check is shown but does not stop sending.
                ShipmentManager.CheckShipmentChangedInDb(shipment);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }


            try
            {
                // With synchronisation of sent documents on, sending goes ahead only if
                // Helper.CheckAndConfirmDbIncopatibileWarning returns true.
                if (SettingsManager.ActualSettings.SynchronizeSendedDocuments && !Helper.CheckAndConfirmDbIncopatibileWarning())
                {
                    return;
                }

                // On success the form is refilled from the sent shipment before the label is
                // printed and the form is closed.
                byte[] label = shipment.SendToDravario();
                this.FillFromShipment(shipment);
                PrintManager.PrintLabel(shipment.LabelType, label);
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                // On failure the error is stored on the shipment, which is flagged
                // IsInShipmentCenter, saved and shown again in the form before the error dialog
                // appears.
                shipment.CheckAndSetError(ex.Message);
                shipment.IsInShipmentCenter = true;
                shipment.SaveToDb();
                this.FillFromShipment(shipment);
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                button.Enabled = true;
                button.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Pickup hours apply only to a courier request, so they are disabled for regular pickup.
        /// </summary>
        private void ShipmentDropOffTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DRAVARIO_Enums.DropOffType val = (DRAVARIO_Enums.DropOffType)((ComboBox)sender).SelectedValue;

            switch (val)
            {
                case DRAVARIO_Enums.DropOffType.REGULAR_PICKUP:
                    this.ShipmentStartHourComboBox.Enabled = false;
                    this.ShipmentEndHourComboBox.Enabled = false;
                    break;
                case DRAVARIO_Enums.DropOffType.REQUEST_COURIER:
                    this.ShipmentStartHourComboBox.Enabled = true;
                    this.ShipmentEndHourComboBox.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// The payment type list is rebound to the types allowed for the chosen payer. Only the
        /// USER payer enables shipper editing and makes the billing account number editable.
        /// </summary>
        private void PaymentSideComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox targetComboBox = (ComboBox)sender;

            this.PaymentTypeComboBox.ValueMember = "Key";
            this.PaymentTypeComboBox.DisplayMember = "Value";
            this.PaymentTypeComboBox.DataSource = DRAVARIO_Enums.GetPaymentTypeForShippingPaymentType((DRAVARIO_Enums.ShippingPaymentType)targetComboBox.SelectedValue);

            bool disabled_val = !((DRAVARIO_Enums.ShippingPaymentType)targetComboBox.SelectedValue == DRAVARIO_Enums.ShippingPaymentType.USER);
            this.ShipperEditButton.Enabled = !disabled_val;

            // The shipper is reset only on a user change after loading: not while the DRAVARIO user is
            // being switched, and not while the form or shipment is still loading.
            if (!disabled_val && !this._ChangingDravarioUser && this._IsInitComplete && this._IsShipmentLoaded)
            {
                this._Shipper = new ShipmentSide();
                this._SetShipperInformations();
                this.ShipperPresetCB.SelectedIndex = 0;
            }

            // For any payer other than USER, the billing account number box becomes read-only.
            this.PaymentBillingAccountNumberTextBox.ReadOnly = disabled_val;

            this._ValidateCheckPostalCodeServicesButtonsState();
        }
    }
}
