/*
 * Provides the form for editing a single shipment. Both constructors first run _Init, which
 * creates the controls, binds the combo boxes and sets the default pickup date and time window.
 * The parameterless constructor then preselects the default user, while the other constructor
 * loads a given Shipment into the form. GetAsShipment works in the opposite direction: it reads
 * every control back into a Shipment, reusing _ActualShipment when one is set. The session alert
 * flags for COD, insurance and address are copied into that shipment, so they reach the exported
 * data.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GardeVo.Classes;
using GardeVo.Classes.Extensions;
using GardeVo.Enums;

#endregion

namespace GardeVo.Forms
{
    /// <summary>
    /// Klasa formularza edycji przesyłki.
    /// </summary>
    public partial class ShipmentEditFrom : Form

    {
        #region Class variables

        /// <summary>
        /// Instancja klasy zawierająca obecnie ekportowaną, bądź importowaną, przesyłkę.
        /// </summary>
        private Shipment _ActualShipment;

        /// <summary>
        /// W sesji wystąpiły problemy z walutą pobrania
        /// </summary>
        private bool _IsCODAlert;
        /// <summary>
        /// W sesji wystąpiły problemy z walutą ubezpieczenia
        /// </summary>
        private bool _IsUBEZPAlert;
        /// <summary>
        /// W sesji wystąpiły problemy z adresem
        /// </summary>
        private bool _IsAddressAlert;

        #endregion Class variables

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ShipmentEditFrom()
        {
            // _Init must run first because it builds the controls and binds the user list; setting
            // SelectedValue before the binding exists would have nothing to select from.
            _Init();
            // _ActualShipment is not assigned on this path, so a later GetAsShipment call builds a
            // new Shipment instead of editing an existing one.
            DravarioUserComboBox.SelectedValue = SettingsManager.ActualSettings.DefaultDravarioUser;
        }

        /// <summary>
        /// Konstruktor formularza. Wypełnia wszystkie pola obiektem klasy <see cref="Shipment" />. Stosujemy ten typ
        /// konstruktora do importu danych.
        /// </summary>
        /// <param name="shipment">
        /// Przesyłka, która ma zostać przedstawiona na formularzu do edycji i przygotowana do eksportu.
        /// </param>
        /// <param name="ShowImportErrorMessage">
        /// Jeśli True, w przypadku wykrycia problemów przy parsowaniu adresu,
        /// usług specjalnych itp. - wyświetlone zostanie ostrzeżenie.
        /// </param>
        public ShipmentEditFrom(Shipment shipment, bool ShowImportErrorMessage = true)
        {
            // The defaults set in _Init, such as tomorrow's date and the 12:00–15:00 window, are
            // in place before FillFromShipment runs, so the loaded shipment can overwrite them.
            _Init();
            FillFromShipment(shipment);
            // The warning needs both the caller's flag and a shipment that reports HasError;
            // passing false lets a caller load a faulty shipment without showing a dialog.
            if (ShowImportErrorMessage && shipment.HasError)
            {
                MessageBox.Show(string.Format("Podczas importu danych napotkano następujące problemy:\n {0}", shipment.ErrorMessage),
                    "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Wywoływana przez kontruktory formularza. Inicjalizuje komponety formularza oraz ustawia odpowiednie domyślne
        /// dane przesyłki.
        /// </summary>
        private void _Init()
        {
            // Every control field in the Controls region is null until InitializeComponent runs,
            // so each statement below depends on it running first.
            InitializeComponent();
            _InitializeComboBoxes();
            // The warning label is shown or hidden once, when the form is built, from the
            // installation state at that moment.
            DbIncompatibileWarning.Visible = InstallationManager.IsDbVersionIncompatibile;
            // Tomorrow at StartOfDay is the default pickup date, so a new shipment does not
            // default to today.
            ShipmentDateDateTimePicker.Value = DateTime.Now.AddDays(1).StartOfDay();
            // The allowed range runs from today's StartOfDay to the EndOfDay seven days ahead. For
            // example, opened on day D, the picker starts at D+1 and accepts D through D+7, so the
            // default always lies inside the range.
            ShipmentDateDateTimePicker.MinDate = DateTime.Now.StartOfDay();
            ShipmentDateDateTimePicker.MaxDate = DateTime.Now.AddDays(7).EndOfDay();
            // The four "original" labels and the original-address box start empty; only code that
            // loads a shipment can give them content.
            S_COD_OriginalValueLabel.Text = "";
            S_COD_OriginalCurrencyUnitLabel.Text = "";
            S_UBEZP_OriginalValueLabel.Text = "";
            S_UBEZP_OriginalCurrencyUnitLabel.Text = "";
            ReceiverOriginalAddressTextBox.Text = "";
            // The flag is set only after every control above is configured, so anything that
            // checks it can tell a finished form from one still being built.
            _IsInitComplete = true;
            // Pending window messages are processed here so the newly built form can repaint
            // before the constructor continues.
            Application.DoEvents();
        }

        /// <summary>
        /// Zwraca instancję klasy <see cref="Shipment">Shipment</see> reprezentującą przesyłkę jak dotychczas
        /// skompletowaną w formularzu edycji.
        /// </summary>
        /// <returns></returns>
        private Shipment GetAsShipment()
        {

            // When a shipment was loaded, that same instance is filled in and returned, so its
            // other properties are kept and the caller receives the object the form was opened
            // with.
            var shipment = _ActualShipment != null ? _ActualShipment : new Shipment();
            // Each enum cast unboxes SelectedValue, so these combo boxes must have a selection
            // whose value is of the matching enum type when this method runs.
            shipment.DropOffType = (DRAVARIO_Enums.DropOffType)ShipmentDropOffTypeComboBox.SelectedValue;
            shipment.ServiceType = (DRAVARIO_Enums.ServiceType)ShipmentServiceTypeComboBox.SelectedValue;
            shipment.LabelType = (DRAVARIO_Enums.LabelType)ShipmentLabelTypeComboBox.SelectedValue;
            shipment.Content = ShipmentContentTextBox.Text.Trim();
            shipment.Comment = ShipmentCommentTextBox.Text.Trim();
            shipment.Reference = ShipmentReferenceTextBox.Text.Trim();

            shipment.ShippingPaymentType = (DRAVARIO_Enums.ShippingPaymentType)PaymentSideComboBox.SelectedValue;
            // An empty or whitespace-only billing account box maps to null rather than zero.
            if (PaymentBillingAccountNumberTextBox.Text.Trim().Length > 0)
            {
                // The untrimmed text goes to int.Parse, which accepts surrounding whitespace by
                // default; non-digit text raises a FormatException to the caller.
                shipment.BillingAccountNumber = int.Parse(PaymentBillingAccountNumberTextBox.Text);
            }
            else
            {
                shipment.BillingAccountNumber = null;
            }
            shipment.PaymentType = (DRAVARIO_Enums.PaymentType)PaymentTypeComboBox.SelectedValue;
            shipment.CostsCenter = PaymentCostsCenterTextBox.Text.Trim();

            // The list is bound with ValueMember "Key", so SelectedValue is the key, and the cast
            // expects that key to be a DravarioUser. When nothing is selected, the ?. leaves IdDravarioUser
            // null instead of throwing.
            shipment.IdDravarioUser = ((DravarioUser)DravarioUserComboBox.SelectedValue)?.Id;

            // Checkbox states are copied as they are, with no check between related services such
            // as Saturday and the service next to it.
            shipment.SpecialServices.S_1722 = S_1722_CheckBox.Checked;
            shipment.SpecialServices.S_SOBOTA = S_SOBOTA_CheckBox.Checked;
            shipment.SpecialServices.S_NAD_SOBOTA = S_NAD_SOBOTA_CheckBox.Checked;

            shipment.SpecialServices.S_UBEZP = S_UBEZP_CheckBox.Checked;
            // The length test does not trim, so only a truly empty box becomes null; any other
            // text must parse as a number.
            if (S_UBEZP_ValueTextBox.Text.Length > 0)
            {
                // float.Parse uses the current culture's number format. Under a Polish culture,
                // for example, "12,50" parses to 12.5, while "12.50" does not.
                shipment.SpecialServices.UBEZP_Value = float.Parse(S_UBEZP_ValueTextBox.Text);
            }
            else
            {
                shipment.SpecialServices.UBEZP_Value = null;
            }
            // The alert recorded during the session is carried into the shipment, so the currency
            // problem stays visible after the form is closed.
            shipment.SpecialServices.UBEZP_CurrencyUnitAlert = _IsUBEZPAlert;

            shipment.SpecialServices.S_COD = S_COD_CheckBox.Checked;
            if (S_COD_ValueTextBox.Text.Length > 0)
            {
                shipment.SpecialServices.COD_Value = float.Parse(S_COD_ValueTextBox.Text);
            }
            else
            {
                shipment.SpecialServices.COD_Value = null;
            }
            shipment.SpecialServices.COD_CurrencyUnitAlert = _IsCODAlert;

            shipment.SpecialServices.S_PDI = S_PDI_CheckBox.Checked;

            shipment.SpecialServices.S_ROD = S_ROD_CheckBox.Checked;
            shipment.SpecialServices.ROD_Instruction = S_ROD_InstructionTextBox.Text.Trim();

            shipment.SpecialServices.S_POD = S_POD_CheckBox.Checked;

            shipment.SpecialServices.S_SAS = S_SAS_CheckBox.Checked;
            // Neighbour details are copied whether or not S_SAS is checked, so fields filled in
            // earlier travel with the shipment even after the service is turned off.
            shipment.Neighbour.Name = NeighbourNameTextBox.Text.Trim();
            shipment.Neighbour.Street = NeighbourStreetTextBox.Text.Trim();
            shipment.Neighbour.HouseNumber = NeighbourHouseTextBox.Text.Trim();
            shipment.Neighbour.ApartmentNumber = NeighbourApartmentTextBox.Text.Trim();
            shipment.Neighbour.City = NeighbourCityTextBox.Text.Trim();
            shipment.Neighbour.PostalCode = NeighbourPostCodeTextBox.Text.Replace("-", "");
            // Phone numbers come from masked boxes and are taken untrimmed, unlike most text
            // fields here.
            shipment.Neighbour.Phone = NeighbourPhoneTextBox.Text;
            shipment.Neighbour.Email = NeighbourEmailTextBox.Text.Trim();

            shipment.SpecialServices.S_ODB = S_ODB_CheckBox.Checked;

            // The picker's range limits the date to between today and seven days ahead.
            shipment.ShipmentDate = ShipmentDateDateTimePicker.Value;
            // Pickup hours are stored as the combo's display text, such as "12:00", not as a
            // parsed time.
            shipment.ShipmentStartHour = ShipmentStartHourComboBox.Text;
            shipment.ShipmentEndHour = ShipmentEndHourComboBox.Text;

            // The shipment receives the result of Clone rather than the _Shipper field itself.
            shipment.Shipper = _Shipper.Clone();

            // This call runs before the receiver boxes are read, so any change it makes to those
            // controls is captured by the lines below.
            ReceiverAddressValidation();
            shipment.Receiver.Address.Name = ReceiverNameTextBox.Text.Trim();
            shipment.Receiver.Address.Street = ReceiverStreetTextBox.Text.Trim();
            shipment.Receiver.Address.HouseNumber = ReceiverHouseTextBox.Text.Trim();
            shipment.Receiver.Address.ApartmentNumber = ReceiverApartmentTextBox.Text.Trim();
            shipment.Receiver.Address.City = ReceiverCityTextBox.Text.Trim();
            // Hyphens are stripped from the masked postal code, for example "00-950" becomes
            // "00950". The neighbour's postal code is handled the same way.
            shipment.Receiver.Address.PostalCode = ReceiverPostCodeTextBox.Text.Replace("-", "");
            shipment.Receiver.Address.Country = (DRAVARIO_Enums.Country)ReceiverCountryComboBox.SelectedValue;
            shipment.Receiver.Address.IsDEPackStation = ReceiverIsDEPackStationCheckBox.Checked;
            shipment.Receiver.Address.DEPostNummer = ReceiverDEPostnummerTextBox.Text.Trim();
            shipment.Receiver.Address.IsDEPost = ReceiverIsDEPostCheckBox.Checked;
            shipment.Receiver.Address.AddressParseAlert = this._IsAddressAlert;
            // The country comes from an explicit combo selection here, so the parse alert is
            // cleared on every save.
            shipment.Receiver.Address.CountryParseAlert = false;
            shipment.Receiver.Address.DECustomNummer = ReceiverDECustomNummerTextBox.Text.Trim();
            shipment.Receiver.Contact.Name = ReceiverContactNameTextBox.Text.Trim();
            shipment.Receiver.Contact.Phone = ReceiverContactPhoneTextBox.Text;
            shipment.Receiver.Contact.Email = ReceiverContactEmailTextBox.Text.Trim();
            // Preaviso is set from the contact filled in just above, so the pre-notice always
            // matches the receiver contact entered on the form.
            shipment.Receiver.Preaviso = shipment.Receiver.Contact;

            shipment.PackageInfo.Type = (DRAVARIO_Enums.PackageType)PackageTypeComboBox.SelectedValue;
            // Package dimensions follow the same rule as the billing account: empty means null,
            // and any other text must be a whole number. For example, "2.5" raises a
            // FormatException.
            if (PackageWeightTextBox.Text.Length > 0)
            {
                shipment.PackageInfo.Weight = int.Parse(PackageWeightTextBox.Text);
            }
            else
            {
                shipment.PackageInfo.Weight = null;
            }
            if (PackageWidthTextBox.Text.Length > 0)
            {
                shipment.PackageInfo.Width = int.Parse(PackageWidthTextBox.Text);
            }
            else
            {
                shipment.PackageInfo.Width = null;
            }
            if (PackageHeightTextBox.Text.Length > 0)
            {
                shipment.PackageInfo.Height = int.Parse(PackageHeightTextBox.Text);
            }
            else
            {
                shipment.PackageInfo.Height = null;
            }
            if (PackageLengthTextBox.Text.Length > 0)
            {
                shipment.PackageInfo.Length = int.Parse(PackageLengthTextBox.Text);
            }
            else
            {
                shipment.PackageInfo.Length = null;
            }
            // NumericUpDown.Value is a decimal, which goes through its string form; for example, a
            // value of 3 becomes "3" and then 3.
            shipment.PackageInfo.Quantity = int.Parse(PackageQuantityUpDown.Value.ToString());
            shipment.PackageInfo.NonStandard = PackageNonStandardCheckBox.Checked;
            shipment.PackageInfo.EuroReturn = PackageEuroReturnCheckBox.Checked;

            shipment.ParcelShopSap = ReceiverParcelShopSapTextBox.Text;
            // The error check runs last, after every field is assigned, so it sees the finished
            // shipment.
            shipment.CheckAndSetError("");
            return shipment;
        }

        /// <summary>
        /// Ustawia źródła danych dla wszystkich wyboierczych kontrolek na formularzu edycji.
        /// </summary>
        private void _InitializeComboBoxes()
        {
            // Setting Text after DataSource picks the default entry from the bound list; 12:00 and
            // 15:00 become the default pickup window.
            ShipmentStartHourComboBox.DataSource = Helper.GetShipmentHoursList();
            ShipmentStartHourComboBox.Text = "12:00";
            ShipmentEndHourComboBox.DataSource = Helper.GetShipmentHoursList();
            ShipmentEndHourComboBox.Text = "15:00";

            // Users are bound before shipper presets; the parameterless constructor relies on the
            // user list being bound when it sets the default user.
            _InitDravarioUserComboBox();
            _InitShipperPresetCB();
        }

        private void _InitDravarioUserComboBox()
        {
            // ValueMember and DisplayMember are set before DataSource, so the list binds with the
            // key as value and Value as caption from the start.
            DravarioUserComboBox.ValueMember = "Key";
            DravarioUserComboBox.DisplayMember = "Value";
            DravarioUserComboBox.DataSource = DravarioUserManager.GetList(false);
        }

        private void _InitShipperPresetCB()
        {
            // Clearing the data source first lets this method run again on a form that is already
            // bound and reload the presets.
            ShipperPresetCB.DataSource = null;
            ShipperPresetCB.ValueMember = @"Key";
            ShipperPresetCB.DisplayMember = @"Value";
            // True is passed here, while the user list passes false.
            ShipperPresetCB.DataSource = ShipperPresetManager.GetList(true);
        }

        #region Validation

        #region Class variables

        /// <summary>
        /// Przechowuje listę komunikatów do wyświetlenia w przypadku błędów walidacji.
        /// </summary>
        private readonly List<string> _WarningMessages = new List<string>();

        #endregion Class variables

        #region Shipper

        /// <summary>
        /// Starts as an empty ShipmentSide, so GetAsShipment has an object to Clone even when no
        /// shipper has been set.
        /// </summary>
        private ShipmentSide _Shipper = new ShipmentSide();

        #endregion Shipper

        #endregion Validation

        #region Shipment Edit Boxes Events

        /// <summary>
        /// Holds string-to-string pairs; the readonly field keeps a single dictionary for the
        /// form's lifetime.
        /// </summary>
        private readonly Dictionary<string, string> _PrevTextBoxesValues = new Dictionary<string, string>();

        #endregion Shipment Edit Boxes Events
        /// <summary>
        /// Set to true only at the end of _Init.
        /// </summary>
        private bool _IsInitComplete;
        /// <summary>
        /// These flags start false, and the nullable bool starts null; the code shown here never
        /// changes them.
        /// </summary>
        private bool _IsShipmentLoaded;
        private bool _ChangingDravarioUser;
        private bool? _DECustomLastStatePackStation;

        #region Controls

        /// <summary>
        /// Container that holds the form's designer components; the controls below are created in
        /// InitializeComponent.
        /// </summary>
        private IContainer components;
        private GroupBox ReceiverGroupBox;
        private TextBox ReceiverNameTextBox;
        private TextBox ReceiverApartmentTextBox;
        private TextBox ReceiverHouseTextBox;
        private TextBox ReceiverStreetTextBox;
        private CheckBox ReceiverIsDEPackStationCheckBox;
        private ComboBox ReceiverCountryComboBox;
        /// <summary>
        /// The masked postal code keeps its hyphen in Text; GetAsShipment strips it before saving.
        /// </summary>
        private MaskedTextBox ReceiverPostCodeTextBox;
        private TextBox ReceiverCityTextBox;
        private TextBox ReceiverDEPostnummerTextBox;
        private CheckBox ReceiverIsDEPostCheckBox;
        private Label label14;
        private Label label12;
        private Label label11;
        private Label label10;
        private GroupBox SpecialServicesGroupBox;
        private MaskedTextBox ReceiverContactPhoneTextBox;
        private Label label22;
        private Label label23;
        private TextBox ReceiverContactEmailTextBox;
        private Label label24;
        private TextBox ReceiverContactNameTextBox;
        private GroupBox ShipperGroupBox;
        /// <summary>
        /// This label and its currency partner are blanked in _Init, like the matching insurance
        /// labels.
        /// </summary>
        private Label S_COD_OriginalCurrencyUnitLabel;
        private Label S_COD_OriginalValueLabel;
        private Label S_COD_CurrencyUnitLabel;
        private TextBox S_COD_ValueTextBox;
        private Label S_COD_Label1;
        private CheckBox S_COD_CheckBox;
        private Label S_UBEZP_OriginalCurrencyUnitLabel;
        private Label S_UBEZP_OriginalValueLabel;
        private Label S_UBEZP_CurrencyUnitLabel;
        private TextBox S_UBEZP_ValueTextBox;
        private Label S_UBEZP_Label1;
        private CheckBox S_UBEZP_CheckBox;
        private CheckBox S_NAD_SOBOTA_CheckBox;
        private CheckBox S_SOBOTA_CheckBox;
        private CheckBox S_1722_CheckBox;
        private CheckBox S_PDI_CheckBox;
        private TextBox S_ROD_InstructionTextBox;
        private Label S_ROD_Label1;
        private CheckBox S_ROD_CheckBox;
        private CheckBox S_POD_CheckBox;
        private CheckBox S_ODB_CheckBox;
        private Panel NeighbourPanel;
        private Label S_SAS_Label6;
        private Label S_SAS_Label5;
        private Label S_SAS_Label4;
        private Label S_SAS_Label3;
        private Label S_SAS_Label2;
        private Label S_SAS_Label1;
        private MaskedTextBox NeighbourPostCodeTextBox;
        private TextBox NeighbourCityTextBox;
        private TextBox NeighbourApartmentTextBox;
        private TextBox NeighbourHouseTextBox;
        private TextBox NeighbourStreetTextBox;
        private TextBox NeighbourNameTextBox;
        private CheckBox S_SAS_CheckBox;
        private MaskedTextBox NeighbourPhoneTextBox;
        private Label S_SAS_Label8;
        private Label S_SAS_Label7;
        private TextBox NeighbourEmailTextBox;
        private Button SendButton;
        private Button SaveButton;
        private Button CancelButton;
        private Panel ButtonPanel;
        private Button ReceiverCheckPostalCodeServicesButton;
        private Button ShipperCheckPostalCodeServicesButton;
        private GroupBox ShipmentGroupBox;
        private ComboBox PackageTypeComboBox;
        /// <summary>
        /// The date range and default value of this picker are set in _Init, not in the designer.
        /// </summary>
        private DateTimePicker ShipmentDateDateTimePicker;
        private ComboBox ShipmentLabelTypeComboBox;
        private CheckBox PackageEuroReturnCheckBox;
        private CheckBox PackageNonStandardCheckBox;
        private Label label66;
        /// <summary>
        /// Read through decimal-to-string-to-int in GetAsShipment.
        /// </summary>
        private NumericUpDown PackageQuantityUpDown;
        private Label label64;
        private Label label65;
        private Label label3;
        private TextBox PackageLengthTextBox;
        private Label label62;
        private Label label63;
        private TextBox PackageHeightTextBox;
        private Label label60;
        private Label label61;
        private TextBox PackageWidthTextBox;
        private Label label59;
        private Label label48;
        private TextBox PackageWeightTextBox;
        private Label label47;
        private Label label9;
        private Label label8;
        private Label label4;
        private TextBox ShipmentReferenceTextBox;
        private Label label7;
        private TextBox ShipmentCommentTextBox;
        private Label label6;
        private TextBox ShipmentContentTextBox;
        private Label label5;
        private Label label2;
        private ComboBox ShipmentDropOffTypeComboBox;
        private Label label1;
        private ComboBox ShipmentServiceTypeComboBox;
        private GroupBox PaymentGroupBox;
        private Label label67;
        /// <summary>
        /// Parsed with int.Parse when not blank, so only whole numbers are accepted.
        /// </summary>
        private TextBox PaymentBillingAccountNumberTextBox;
        private Label label69;
        private Label label68;
        private Label label15;
        private TextBox PaymentCostsCenterTextBox;
        private ComboBox PaymentTypeComboBox;
        private ComboBox PaymentSideComboBox;
        private Label CountryParseAlertLabel;
        private GroupBox ShipmentInfoGroupBox;
        private Label label38;
        private Label label37;
        private Label label36;
        private TextBox ShipmentInfoDravarioShipmentCreationDateTimeTextBox;
        private TextBox ShipmentInfoDravarioCourierTextBox;
        private TextBox ShipmentInfoDravarioShipmentIdTextBox;
        private Label label40;
        private ComboBox ShipmentPresetCB;
        private Label label45;
        private ComboBox ShipperPresetCB;
        /// <summary>
        /// Bound to key/value pairs whose key is cast to DravarioUser when the shipment is built.
        /// </summary>
        private ComboBox DravarioUserComboBox;
        private Label label39;
        private TextBox ReceiverParcelShopSapTextBox;
        private Button ReceiverParcelShopMapButton;
        private Label label52;
        private ComboBox ReceiverParcelShopDistanceComboBox;
        private Label label51;
        private Label label50;
        private Label label53;
        /// <summary>
        /// Cleared in _Init; nothing shown here reads it back into the shipment.
        /// </summary>
        private TextBox ReceiverOriginalAddressTextBox;
        private Label label54;
        private TextBox ShipmentInfoTrackLinkTextBox;
        /// <summary>
        /// Both hour combos are bound to the hours list, and their Text is saved as the pickup
        /// window.
        /// </summary>
        private ComboBox ShipmentStartHourComboBox;
        private ComboBox ShipmentEndHourComboBox;
        private GroupBox ReceiverParcelShopGroupBox;
        private GroupBox ReceiverGermanyGroupBox;
        private GroupBox ReceiverContactGroupBox;
        private GroupBox PackageParametrsGroupBox;
        private GroupBox LabelTypeGroupBox;
        private GroupBox ShippingGroupBox;
        private PictureBox pictureBox1;
        private ToolTip InfoToolTip;
        private Button ShipperEditButton;
        private Label ShipperContactLabel;
        private Label ShipperAddressLabel;
        private Label label17;
        private Label label13;
        private Button ShipperPresetsManageButton;
        private Button ShipmentPresetsManageButton;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox LogoDravarioPictureBox;
        /// <summary>
        /// Visibility comes from InstallationManager.IsDbVersionIncompatibile and is set once in
        /// _Init.
        /// </summary>
        private Label DbIncompatibileWarning;
        private Panel ErrorPanel;
        private TextBox ErrorTextBox;
        private Label ErrorMessagesLabel;
        private Label ReceiverDECustomNummerLabel;
        private Label label16;
        private TextBox ReceiverDECustomNummerTextBox;
        private ComboBox DocumentAddressesComboBox;
        private Button ReceiverAddressBookButton;

        #endregion Controls
    }
}
