/*
 * Event handlers for a shipment edit form that keep its controls consistent with the chosen
 * DRAVARIO user and service type, normalise typed input, and apply presets, address-book entries
 * or document addresses to the shipment being edited. Changing the user rebinds the service-type
 * list and then runs the service-type handler, which rebinds the drop-off, label, package and
 * payment lists and may force the receiver country. Preset, address and save handlers share one
 * pattern: build a Shipment from the controls with GetAsShipment, change or persist it, then write
 * it back with FillFromShipment. Numeric text boxes reject bad input by restoring the last
 * accepted text, kept per control name in _PrevTextBoxesValues.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using GardeVo.Classes;
using GardeVo.Classes.Extensions;
using GardeVo.DravarioPsWebAPI;
using GardeVo.Enums;

namespace GardeVo.Forms
{
    public partial class ShipmentEditFrom : Form
    {
        private void ShipmentServiceTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is unboxed straight to ServiceType, so the combo must already be
            // bound with ServiceType keys and have a selection.
            DRAVARIO_Enums.ServiceType serviceType = (DRAVARIO_Enums.ServiceType)(((ComboBox)sender).SelectedValue);

            var tmp_selected_item = new object();
            
            // Typ dostawy
            tmp_selected_item = ShipmentDropOffTypeComboBox.SelectedItem;
            // ValueMember and DisplayMember are set before DataSource so the new list binds using
            // Key and Value from the start. The old selection is put back only if the new list
            // still contains it; otherwise the combo keeps the selection the new binding gives it.
            ShipmentDropOffTypeComboBox.ValueMember = "Key";
            ShipmentDropOffTypeComboBox.DisplayMember = "Value";
            ShipmentDropOffTypeComboBox.DataSource = DRAVARIO_Enums.GetDropOffTypeForServiceType(serviceType);
            if (tmp_selected_item != null && ShipmentDropOffTypeComboBox.Items.Contains(tmp_selected_item))
                ShipmentDropOffTypeComboBox.SelectedItem = tmp_selected_item;

            // Typ etykiety
            tmp_selected_item = ShipmentLabelTypeComboBox.SelectedItem;
            ShipmentLabelTypeComboBox.ValueMember = "Key";
            ShipmentLabelTypeComboBox.DisplayMember = "Value";
            ShipmentLabelTypeComboBox.DataSource = DRAVARIO_Enums.GetLabelTypeForServiceType(serviceType);
            if (tmp_selected_item != null && ShipmentLabelTypeComboBox.Items.Contains(tmp_selected_item))
                ShipmentLabelTypeComboBox.SelectedItem = tmp_selected_item;
            
            // format opakowania przesyłki
            tmp_selected_item = PackageTypeComboBox.SelectedItem;
            PackageTypeComboBox.ValueMember = "Key";
            PackageTypeComboBox.DisplayMember = "Value";
            PackageTypeComboBox.DataSource = DRAVARIO_Enums.GetPackageTypeForServiceType(serviceType);
            if (tmp_selected_item != null && PackageTypeComboBox.Items.Contains(tmp_selected_item))
                PackageTypeComboBox.SelectedItem = tmp_selected_item;
            
            // Płatność za przesyłkę
            tmp_selected_item = PaymentSideComboBox.SelectedItem;
            PaymentSideComboBox.ValueMember = "Key";
            PaymentSideComboBox.DisplayMember = "Value";
            PaymentSideComboBox.DataSource = DRAVARIO_Enums.GetShippingPaymentTypeForServiceType(serviceType);
            if (tmp_selected_item != null && PaymentSideComboBox.Items.Contains(tmp_selected_item))
                PaymentSideComboBox.SelectedItem = tmp_selected_item;

            // Some service types force the receiver country: AH, D09, D12 and LM select PL, and EK
            // selects DE. Any other type leaves the country the user chose.
            switch (serviceType)
            {
                case DRAVARIO_Enums.ServiceType.AH:
                case DRAVARIO_Enums.ServiceType.D09:
                case DRAVARIO_Enums.ServiceType.D12:
                case DRAVARIO_Enums.ServiceType.LM:
                    ReceiverCountryComboBox.SelectedValue = DRAVARIO_Enums.Country.PL;
                    break;

                case DRAVARIO_Enums.ServiceType.EK:
                    ReceiverCountryComboBox.SelectedValue = DRAVARIO_Enums.Country.DE;
                    break;
            }

            // DRAVARIO PS
            ReceiverParcelShopGroupBox.Visible = (serviceType == DRAVARIO_Enums.ServiceType.LM);

            // Specjalne Usługi
            _SetSpecialServicesCheckboxes(null);
        }

        private void DravarioUserComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _DravarioUserChanged();
        }

        /// <summary>
        /// Rebuilds every list that depends on the selected DRAVARIO user and keeps earlier
        /// selections where the new lists still contain them. The service-type list is rebound
        /// first because the lists filled by its handler depend on the service type.
        /// </summary>
        private void _DravarioUserChanged()
        {
            _ChangingDravarioUser = true;
            DravarioUser actUser = (DravarioUser)DravarioUserComboBox.SelectedValue;

            object selected_item = null;

            // Typ usługi
            selected_item = ShipmentServiceTypeComboBox.SelectedItem;
            ShipmentServiceTypeComboBox.ValueMember = "Key";
            ShipmentServiceTypeComboBox.DisplayMember = "Value";
            ShipmentServiceTypeComboBox.DataSource = DRAVARIO_Enums.GetServiceTypeForDravarioUser(actUser);
            if (selected_item != null && ShipmentServiceTypeComboBox.Items.Contains(selected_item))
                ShipmentServiceTypeComboBox.SelectedItem = selected_item;

            // The handler is called directly so the dependent lists are rebuilt for the new user
            // even when the service-type selection did not change.
            ShipmentServiceTypeComboBox_SelectedIndexChanged(ShipmentServiceTypeComboBox, new EventArgs());

            // Kraj adresata
            selected_item = ReceiverCountryComboBox.SelectedItem;
            ReceiverCountryComboBox.ValueMember = "Key";
            ReceiverCountryComboBox.DisplayMember = "Value";
            ReceiverCountryComboBox.DataSource = DRAVARIO_Enums.GetReceiverCountryForDravarioUser(actUser);
            if (selected_item != null && ReceiverCountryComboBox.Items.Contains(selected_item))
                ReceiverCountryComboBox.SelectedItem = selected_item;

            // ShipmentPreset
            selected_item = ShipmentPresetCB.SelectedItem;
            // Clearing DataSource first detaches the old preset list before the members and the
            // new list are assigned.
            ShipmentPresetCB.DataSource = null;
            ShipmentPresetCB.ValueMember = "Key";
            ShipmentPresetCB.DisplayMember = "Value";
            ShipmentPresetCB.DataSource = ShipmentPresetManager.GetList(actUser, true);
            if (selected_item != null)
                ShipmentPresetCB.SelectedItem = selected_item;

            // CheckPostalCodeServices
            _ValidateCheckPostalCodeServicesButtonsState();

            // Pumps pending messages so the handlers fired by the rebinding above run while
            // _ChangingDravarioUser is still true; the flag is cleared only afterwards.
            Application.DoEvents();
            _ChangingDravarioUser = false;
        }

        private void _ValidateCheckPostalCodeServicesButtonsState()
        {
            // Both postal-code buttons need the selected user to have Dravario24 auth data. The
            // shipper code must be exactly 5 characters as stored. The receiver code is checked
            // after dashes are removed, so "00-950" becomes "00950" and passes, and the receiver
            // country must also be PL.
            bool dravario24DataValid = ((DravarioUser)DravarioUserComboBox.SelectedValue).HasDravario24AuthData;
            ShipperCheckPostalCodeServicesButton.Enabled = dravario24DataValid && _Shipper.Address.PostalCode.Length == 5;
            ReceiverCheckPostalCodeServicesButton.Enabled = dravario24DataValid && ReceiverPostCodeTextBox.Text.Replace("-", "").Length == 5 && (DRAVARIO_Enums.Country)ReceiverCountryComboBox.SelectedValue == DRAVARIO_Enums.Country.PL;
        }

        /// <summary>
        /// Rewrites the combo text as HH:MM and never sets e.Cancel, so focus can always leave. An
        /// empty text, or one without exactly one colon, becomes "00:00". Each part is parsed on
        /// its own: "7:5" gives "07:05", "25:70" gives "23:59", "ab:30" gives "00:30", and a
        /// negative hour gives "00".
        /// </summary>
        private void HourComboBoxValidating(object sender, CancelEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;

            int value = 0;
            if (cmb.Text.Trim().Length == 0)
            {
                cmb.Text = "00:00";
                return;
            }

            string[] parts = cmb.Text.Split(':');
            if (parts.Count() != 2)
            {
                cmb.Text = "00:00";
                return;
            }

            string[] valid_parts = new string[2];

            // Godzina
            if (int.TryParse(parts[0], out value))
            {
                // Values above the limit are capped, zero and negatives give "00", and "d2" pads 1
                // to 9 with a leading zero.
                valid_parts[0] = ((value > 23) ? "23" : ((value > 0) ? value.ToString("d2") : "00"));
            }
            else
            {
                valid_parts[0] = "00";
            }

            // Minuty
            if (int.TryParse(parts[1], out value))
            {
                valid_parts[1] = ((value > 59) ? "59" : ((value > 0) ? value.ToString("d2") : "00"));
            }
            else
            {
                valid_parts[1] = "00";
            }

            cmb.Text = string.Join(":", valid_parts);
        }

        private void ReceiverCheckPostalCodeServicesButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The receiver postal code is sent as typed, including any dash, together with the
                // picked shipment date. Any failure is shown through ErrorHandler and no info
                // dialog opens.
                var result = Dravario24Wrapper.GetPostalCodeServices((DravarioUser)DravarioUserComboBox.SelectedValue, ReceiverPostCodeTextBox.Text, ShipmentDateDateTimePicker.Value);

                using (var frm = new PostalCodeServicesInfoForm(result))
                    frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        private void ShipperCheckPostalCodeServicesButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the postal code stored on _Shipper rather than a text box, so it reflects
                // the last shipper edit that was accepted.
                var result = Dravario24Wrapper.GetPostalCodeServices((DravarioUser)DravarioUserComboBox.SelectedValue, _Shipper.Address.PostalCode, ShipmentDateDateTimePicker.Value);

                using (var frm = new PostalCodeServicesInfoForm(result))
                    frm.ShowDialog(this);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        /// <summary>
        /// The receiver address counts as complete when name, street, house and city are non-empty
        /// and the post code is exactly 6 characters, as in "00-950". An incomplete address sets
        /// the parse alert, and a complete one clears it.
        /// </summary>
        private void ReceiverAddressValidation()
        {
            if (
                ReceiverNameTextBox.Text.Length > 0
                && ReceiverStreetTextBox.Text.Length > 0
                && ReceiverHouseTextBox.Text.Length > 0
                && ReceiverPostCodeTextBox.Text.Length == 6
                && ReceiverCityTextBox.Text.Length > 0
            )
            {
                _ClearAddressParseAlert();
            }
            else
            {
                _SetAddressParseAlert();
            }
        }

        /// <summary>
        /// Validating-event wrapper; it only refreshes the alert and never cancels focus change.
        /// </summary>
        private void ReceiverAddressValidation(object sender, CancelEventArgs e)
        {
            ReceiverAddressValidation();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            // The button is disabled, and DoEvents lets it repaint as disabled before the blocking
            // save starts. The finally block re-enables and refocuses it whether the save worked
            // or failed.
            btn.Enabled = false;
            Application.DoEvents();

            try
            {
                Shipment ship = GetAsShipment();

                // Runs before anything is written, so an exception from this check ends the save
                // at the catch and nothing is saved.
                ShipmentManager.CheckShipmentChangedInDb(ship);

                // The flag is set on the object before SaveToDb so it is stored with the save, and
                // FillFromShipment then reloads the controls from the saved shipment.
                ship.ManuallyModified = true;
                ship.SaveToDb();

                FillFromShipment(ship);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
            finally
            {
                btn.Enabled = true;
                btn.Focus();
            }
        }

        private void ShipmentEditFrom_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Searches for parcel shops near the receiver city and postal code within the typed
        /// distance. Empty text does nothing. Non-numeric text is cleared and leaves dist at 0
        /// because TryParse fails, so no search runs; "0" also stops here. For "5" the service is
        /// queried with a radius of 5.
        /// </summary>
        private void ReceiverParcelShopDistanceComboBox_Entered(object sender, EventArgs e)
        {
            var cmb = (ComboBox)sender;

            if (cmb.Text.Length == 0)
                return;

            int dist;
            if (int.TryParse(cmb.Text, out dist))
                cmb.Text = dist.ToString("d");
            else
                cmb.Text = "";

            if (dist == 0)
                return;

            try
            {
                // Dashes are removed from the post code before the query, and any exception from
                // the service or the dialog is shown through ErrorHandler.
                PointStructure[] resp = DravarioPsWrapper.GetNearestServicepoints((DravarioUser)DravarioUserComboBox.SelectedValue, ReceiverCityTextBox.Text, ReceiverPostCodeTextBox.Text.Replace("-", ""), dist);

                if (resp.Count() == 0)
                {
                    MessageBox.Show("Nie znaleziono żadnych punktów ParcelShop dla zadanych parametrów", "Brak punktów", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                using (var frm = new ParcelShopSelectForm(resp))
                {
                    frm.ShowDialog(this);

                    // A null Result means no point was chosen, so the current SAP text stays.
                    if (frm.Result != null)
                        ReceiverParcelShopSapTextBox.Text = frm.Result;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        private void ShipmentInfoTrackLinkTextBox_DoubleClick(object sender, EventArgs e)
        {
            var txt = ((TextBox)sender).Text;
            // The placeholder "brak" means there is no link. Any other text is passed to
            // Process.Start, which opens it with the system's default handler.
            if (txt != "brak")
            {
                Process.Start(txt);
            }
        }

        private void ShipmentInfoTrackLinkTextBox_Click(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text != "brak")
                ((TextBox)sender).SelectAll();
        }

        private void ReceiverParcelShopMapButton1_Click(object sender, EventArgs e)
        {
            using (var frm = new MapSelectForm())
            {
                frm.ShowDialog(this);

                // The SAP box changes only when the map dialog returns a point.
                if (frm.PointSap != null)
                    ReceiverParcelShopSapTextBox.Text = frm.PointSap.ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void ReceiverPostCodeTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release, so the receiver check button follows the post code as it
            // is typed.
            _ValidateCheckPostalCodeServicesButtonsState();
        }

        private void ShipperEditButton_Click(object sender, EventArgs e)
        {
            // The dialog gets _Shipper.Clone() rather than _Shipper. _Shipper is replaced only
            // when Result is true, and the shipper display and postal-code buttons are then
            // refreshed.
            using (var frm = new ShipperEditFrom(_Shipper.Clone()))
            {
                frm.ShowDialog(this);
                if (frm.Result)
                {
                    _Shipper = frm.Shipper;
                    _SetShipperInformations();
                    _ValidateCheckPostalCodeServicesButtonsState();
                }
            }
        }

        /// <summary>
        /// Opens the settings dialog, on the named tab if one is given. Afterwards it reloads the
        /// user list and the shipper presets, which may have changed there, and puts back the
        /// previous selections.
        /// </summary>
        private void _ShowSettingsManagerForm(string TabName = null)
        {
            using (var frm = new SettingsManagerForm())
            {
                if (TabName != null)
                {
                    frm.SelectTab(TabName);
                }
                frm.ShowDialog(this);
            }

            object selected_item = null;

            selected_item = DravarioUserComboBox.SelectedItem;
            _InitDravarioUserComboBox();
            if (selected_item != null)
                DravarioUserComboBox.SelectedItem = selected_item;
            // Called directly because restoring the same DRAVARIO user may not raise
            // SelectedIndexChanged, and the dependent lists still have to be rebuilt.
            _DravarioUserChanged();

            selected_item = ShipperPresetCB.SelectedItem;
            _InitShipperPresetCB();
            if (selected_item != null)
                ShipperPresetCB.SelectedItem = selected_item;
        }

        private void ShipperPresetsManageButton_Click(object sender, EventArgs e)
        {
            _ShowSettingsManagerForm("ShipperPresetsTabPage");
        }

        private void ShipmentPresetsManageButton_Click(object sender, EventArgs e)
        {
            _ShowSettingsManagerForm("ShipmentPresetsTabPage");
        }

        private void ReceiverParcelShopDistanceComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter, which arrives as '\r', runs the same search as the other distance triggers.
            if (e.KeyChar == '\r')
                ReceiverParcelShopDistanceComboBox_Entered(sender, e);
        }

        private void ReceiverParcelShopDistanceComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen item is copied into Text before the search because the search reads Text;
            // items must be strings for this cast.
            ReceiverParcelShopDistanceComboBox.Text = (string)ReceiverParcelShopDistanceComboBox.SelectedItem;
            ReceiverParcelShopDistanceComboBox_Entered(sender, e);
        }

        /// <summary>
        /// Accepts a new text only if it is empty or parses as an int, and records it in
        /// _PrevTextBoxesValues under the control's name. Otherwise it restores the last accepted
        /// text and moves the caret back by the number of characters added. Example: prev "12",
        /// typing 'a' after the '1' gives "1a2" with caret 2, so new_sym_cnt is 1, pos is 1, and
        /// the text returns to "12" with the caret between the digits.
        /// </summary>
        private void IntTextBoxValueControl(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            int value = 0;

            if (!int.TryParse(txt.Text, out value) && txt.Text != "")
            {
                int new_sym_cnt = txt.Text.Length - ((_PrevTextBoxesValues.ContainsKey(txt.Name) ? _PrevTextBoxesValues[txt.Name] : "").Length);
                int pos = txt.SelectionStart - new_sym_cnt;
                txt.Text = (_PrevTextBoxesValues.ContainsKey(txt.Name) ? _PrevTextBoxesValues[txt.Name] : "");
                // If pos is past the end of the restored text, the caret goes to its end.
                if (pos <= txt.Text.Length)
                {
                    txt.Select(pos, 0);
                }
                else
                {
                    txt.Select(txt.Text.Length, 0);
                }
            }
            else
                _PrevTextBoxesValues[txt.Name] = txt.Text;
        }

        private void FloatTextBoxValueControl(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            float value = 0;

            // A dot is changed to a comma only for this parse, so "1.5" is tested as "1,5" and
            // whether it is accepted depends on the current culture's decimal separator. The text
            // stored as accepted is the original one.
            if (!float.TryParse(txt.Text.Replace(".", ","), out value) && txt.Text != "")
            {
                int new_sym_cnt = txt.Text.Length - ((_PrevTextBoxesValues.ContainsKey(txt.Name) ? _PrevTextBoxesValues[txt.Name] : "").Length);
                int pos = txt.SelectionStart - new_sym_cnt;
                txt.Text = (_PrevTextBoxesValues.ContainsKey(txt.Name) ? _PrevTextBoxesValues[txt.Name] : "");
                if (pos <= txt.Text.Length)
                {
                    txt.Select(pos, 0);
                }
                else
                {
                    txt.Select(txt.Text.Length, 0);
                }
            }
            else
                _PrevTextBoxesValues[txt.Name] = txt.Text;
        }

        private void ShipmentPresetCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The _IsShipmentLoaded check stops this from running while the form is still loading
            // and its lists are being bound. The preset is applied to a Shipment built from the
            // controls, so unsaved edits are kept.
            if (!_IsShipmentLoaded || ShipmentPresetCB.SelectedValue == null)
                return;

            try
            {
                Shipment ship = GetAsShipment();

                ship.ApplyShipmentPreset((ShipmentPreset)ShipmentPresetCB.SelectedValue);

                FillFromShipment(ship);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        private void ShipperPresetCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same round trip as the shipment preset: the handler does nothing before loading ends
            // or without a selection, and otherwise applies the preset to the current edits and
            // refreshes the form.
            if (!_IsShipmentLoaded || ShipperPresetCB.SelectedValue == null)
                return;

            try
            {
                Shipment ship = GetAsShipment();

                ship.ApplyShipperPreset((ShipperPreset)ShipperPresetCB.SelectedValue);

                FillFromShipment(ship);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        private void DocumentAddressesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsShipmentLoaded || DocumentAddressesComboBox.SelectedValue == null)
                return;

            try
            {
                Shipment ship = GetAsShipment();

                // The selected value is used as an int key to fetch the shipment side through
                // SubiektWrapper. That side replaces the receiver on the current edits.
                ShipmentSide ss = SubiektWrapper.GetShipmentSide((int)DocumentAddressesComboBox.SelectedValue);

                ship.ApplyReceiver(ss);

                FillFromShipment(ship);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        private void ReceiverAddressBookButton_Click(object sender, EventArgs e)
        {
            if (!_IsShipmentLoaded)
                return;

            // The check uses _ActualShipment, not the controls. With no IdKontrahent the button is
            // disabled and no dialog opens.
            if (!_ActualShipment.IdKontrahent.HasValue)
            {
                ReceiverAddressBookButton.Enabled = false;
                return;
            }

            try
            {
                var actShip = GetAsShipment();
                using (var frm = new ShipmentAddressBookForm(actShip))
                {
                    frm.ShowDialog(this);
                    // The receiver is replaced and the form refilled only when the dialog reports
                    // Result true.
                    if (frm.Result)
                    {
                        actShip.ApplyReceiver(frm.NewReceiver);
                        FillFromShipment(actShip);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container when disposing managed resources, then
            // lets the base Form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
