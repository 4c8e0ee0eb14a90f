/*
 * Tests the shipment edit window and the dialogs it opens by reading and setting the window's
 * private control fields through reflection and by calling the controls' protected event raisers,
 * so every check goes through the window's own handlers. Open is the entry point for every test.
 * It starts an edit the way the documents grid does and sorts each window handed to its callback:
 * the edit window goes to the test body, message boxes have their text added to Messages and are
 * answered OK, and any other window goes to the Dialog delegate the test set beforehand. The first
 * exception raised in that callback is kept, that window is closed, and the exception is rethrown
 * once the edit call returns.
 */
using GardeVo.Classes;
using GardeVo.Enums;
using GardeVo.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace GardeVo.Tests
{
    /// <summary>
    /// The shipment edit window (ShipmentEditFrom) and the dialogs it opens, driven through the
    /// window's own handlers against the stand-ins, as the main window opens it.
    /// </summary>
    public class EditFormTests : IClassFixture<Installed>
    {
        /// <summary>
        /// The shared class fixture; xUnit passes the same object to every test in this class.
        /// </summary>
        private readonly Installed Env;
        /// <summary>Message-box texts shown meanwhile; each box is answered OK.</summary>
        private readonly List<string> Messages = new List<string>();
        /// <summary>Handles the other dialogs the edit window opens.</summary>
        private Action<Form> Dialog;

        /// <summary>
        /// xUnit builds a new instance for each test, so Messages starts empty and Dialog starts
        /// unset every time, while Connect is called again on the shared fixture's Sql member.
        /// </summary>
        public EditFormTests(Installed Env)
        {
            this.Env = Env;
            Env.Sql.Connect();
        }

        /// <summary>
        /// Opens the shipment of a Subiekt document as a double-click in the documents grid does,
        /// hands the edit window to Edit and closes it if Edit left it open.
        /// </summary>
        private void Open(int DocumentId, Action<ShipmentEditFrom> Edit, Shipment Stored = null)
        {
            // Only the first exception is kept (Error ?? ex), so a later failure while closing
            // windows cannot replace the assertion that failed first.
            Exception Error = null;
            // A stored shipment is edited as given; otherwise a fresh one is built from the
            // document id with markAsNotNew set. The second argument is true only when no stored
            // shipment was passed in.
            Ui.Run(() => AssistantManager.EditShipment(Stored ?? SubiektWrapper.GetShipmentForDocumentId(DocumentId, markAsNotNew: true), Stored == null), W =>
            {
                try
                {
                    // The edit window runs the test body and is closed in the finally unless it is
                    // already disposed, for example after a successful send. Message boxes are
                    // identified by their runtime type name, and every other window is handed to
                    // Dialog.
                    if (W is ShipmentEditFrom F)
                    {
                        try { Edit(F); } finally { if (!F.IsDisposed) F.Close(); }
                    }
                    else if (W.GetType().Name == "MessageBoxForm") { Messages.Add(Ui.MessageText(W)); W.DialogResult = DialogResult.OK; }
                    else Dialog(W);
                }
                catch (Exception ex) { Error = Error ?? ex; W.Close(); }
            });
            // ExceptionDispatchInfo rethrows the captured exception with its original stack trace,
            // so xUnit reports the assertion that failed inside the window instead of a wrapped
            // error.
            if (Error != null) ExceptionDispatchInfo.Capture(Error).Throw();
        }

        /// <summary>
        /// Reads a private instance field by name and casts it to T. This is mostly a designer
        /// control field, but any private field works, such as the alert colour. An unknown name
        /// makes GetField return null, and the call then throws NullReferenceException; a wrong T
        /// throws InvalidCastException.
        /// </summary>
        private static T C<T>(Form Form, string Name)
        {
            return (T)Form.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// Joins the Text of the named controls with '|' in the order given, so one assertion can
        /// cover several fields. For example, controls showing "A" and "B" give "A|B". A combo box
        /// contributes its displayed text, not its value.
        /// </summary>
        private static string Texts(Form Form, params string[] Names)
        {
            return string.Join("|", Names.Select(N => C<Control>(Form, N).Text));
        }

        /// <summary>
        /// PerformClick goes through the button's click event, so the form's own handler does the
        /// work.
        /// </summary>
        private static void Click(Form Form, string Button)
        {
            C<Button>(Form, Button).PerformClick();
        }

        /// <summary>Raises a control's event as the user's input would (e.g. OnKeyPress, OnValidating).</summary>
        private static void Raise(Control Control, string On, EventArgs Args)
        {
            // Finds the protected On... method declared on Control and invokes it with the given
            // args. Invoke dispatches virtually, so overrides in TextBox or ComboBox still run and
            // the event reaches the form's handlers.
            typeof(Control).GetMethod(On, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control, new object[] { Args });
        }

        /// <summary>The special services the user may tick now.</summary>
        private static string EnabledServices(Form F)
        {
            // Returns the codes whose S_<code>_CheckBox is enabled, comma-separated in this fixed
            // order. Expected strings in the tests must therefore list the codes in the same
            // order, whatever order the form uses.
            return string.Join(",", new[] { "1722", "SOBOTA", "NAD_SOBOTA", "UBEZP", "COD", "PDI", "ROD", "POD", "SAS", "ODB" }
                .Where(S => C<CheckBox>(F, "S_" + S + "_CheckBox").Enabled));
        }

        /// <summary>
        /// Creates and saves a shipper preset with a full address, a contact and the cost centre
        /// "MPK-7", which is checked when the preset is applied to the form.
        /// </summary>
        private static ShipperPreset NewShipperPreset(string Name)
        {
            var Preset = new ShipperPreset() { Name = Name, CostsCenter = "MPK-7" };
            Preset.Shipper.Address = new Address() { Name = "Sklep Garde", Street = "Prosta", HouseNumber = "20", PostalCode = "00850", City = "Warszawa", Country = DRAVARIO_Enums.Country.PL };
            Preset.Shipper.Contact = new Contact() { Name = "Ewa Nadawca", Phone = "221112233", Email = "wysylki@garde.example.pl" };
            // Must run before the preset is used, because callers look it up again through
            // Id.Value, which needs the id assigned on save.
            Preset.SaveToDb();
            return Preset;
        }

        [Fact]
        public void DocumentShipmentOpensWithEveryFieldFilled()
        {
            // Document 1 should open with every section filled: receiver, contact and reference,
            // content and comment from the document, the fixture's user, default service settings,
            // and COD and insurance amounts equal to the document value while COD stays unticked.
            Open(1, F =>
            {
                // The window title names the document being edited.
                Assert.Equal("Edycja zamówienia FS 1/DEMO", F.Text);
                // Document 1 goes to its delivery address; the contact comes from the contractor.
                Assert.Equal("Jan Kowalski - warsztat|Magazynowa|12|05-800|Pruszków|Polska", Texts(F, "ReceiverNameTextBox", "ReceiverStreetTextBox", "ReceiverHouseTextBox", "ReceiverPostCodeTextBox", "ReceiverCityTextBox", "ReceiverCountryComboBox"));
                Assert.Equal("601234567|jan.kowalski@example.pl", Texts(F, "ReceiverContactPhoneTextBox", "ReceiverContactEmailTextBox"));
                Assert.Equal("FS 1/DEMO|KOWALSKI|Kubek ceramiczny 300 ml|3", Texts(F, "ShipmentReferenceTextBox", "ShipmentContentTextBox", "ShipmentCommentTextBox", "PackageWeightTextBox"));
                // The user combo holds user objects as values, so they are compared by Id, not by
                // reference.
                Assert.Equal(Env.User.Id, ((DravarioUser)C<ComboBox>(F, "DravarioUserComboBox").SelectedValue).Id);
                Assert.Equal("Przesyłka krajowa|Odbiór stały|Etykieta BLP (PDF)|Nadawca|Przelew", Texts(F, "ShipmentServiceTypeComboBox", "ShipmentDropOffTypeComboBox", "ShipmentLabelTypeComboBox", "PaymentSideComboBox", "PaymentTypeComboBox"));
                Assert.Equal("123,00|PLN|123,00", Texts(F, "S_COD_ValueTextBox", "S_COD_CurrencyUnitLabel", "S_UBEZP_ValueTextBox"));
                Assert.False(C<CheckBox>(F, "S_COD_CheckBox").Checked);
                // A shipment that has not been sent shows a placeholder word instead of a shipment
                // id.
                Assert.Equal("brak", Texts(F, "ShipmentInfoDravarioShipmentIdTextBox"));
                Assert.True(C<ComboBox>(F, "DocumentAddressesComboBox").Enabled);
                Assert.True(C<Button>(F, "SendButton").Enabled);
            });
            // Opening and closing the window must not show any message box.
            Assert.Empty(Messages);
        }

        [Fact]
        public void ServiceCountryPackageAndSpecialServicesFollowTheRules()
        {
            Open(1, F =>
            {
                ComboBox Service = C<ComboBox>(F, "ShipmentServiceTypeComboBox"), Country = C<ComboBox>(F, "ReceiverCountryComboBox");
                CheckBox Cod = C<CheckBox>(F, "S_COD_CheckBox"), Insurance = C<CheckBox>(F, "S_UBEZP_CheckBox");
                // At the start, a domestic shipment offers all ten special services.
                Assert.Equal("1722,SOBOTA,NAD_SOBOTA,UBEZP,COD,PDI,ROD,POD,SAS,ODB", EnabledServices(F));
                // COD needs insurance.
                Cod.Checked = true;
                // Ticking COD ticks insurance through the form's own handler; the test only sets
                // Checked.
                Assert.True(Insurance.Checked);
                // Germany forces export, EUR and the German fields; the COD amount in PLN is dropped with a warning.
                Country.SelectedValue = DRAVARIO_Enums.Country.DE;
                // Setting the country switches the service combo to EK.
                Assert.Equal(DRAVARIO_Enums.ServiceType.EK, Service.SelectedValue);
                Assert.Equal("UBEZP,COD", EnabledServices(F));
                Assert.Equal("|EUR", Texts(F, "S_COD_ValueTextBox", "S_COD_CurrencyUnitLabel"));
                Assert.True(C<GroupBox>(F, "ReceiverGermanyGroupBox").Visible);
                // Single() also proves that the country change showed exactly one message box.
                Assert.Contains("Zmiana kraju odbiorcy spowodowała zmianę waluty kwoty pobrania", Messages.Single());
                Country.SelectedValue = DRAVARIO_Enums.Country.PL;
                // Going back to PL selects AH again rather than keeping EK, so the service follows
                // the country in both directions.
                Assert.Equal(DRAVARIO_Enums.ServiceType.AH, Service.SelectedValue);
                // Pickup hours only for a courier request; LM has no courier request and no COD.
                C<ComboBox>(F, "ShipmentDropOffTypeComboBox").SelectedValue = DRAVARIO_Enums.DropOffType.REQUEST_COURIER;
                // Start hours are enabled once the drop-off type is a courier request.
                Assert.True(C<ComboBox>(F, "ShipmentStartHourComboBox").Enabled);
                Service.SelectedValue = DRAVARIO_Enums.ServiceType.LM;
                // Choosing LM resets the drop-off type to regular pickup and the country to
                // Poland, and the hours become disabled again as a result.
                Assert.Equal("Odbiór stały|Polska", Texts(F, "ShipmentDropOffTypeComboBox", "ReceiverCountryComboBox"));
                Assert.False(C<ComboBox>(F, "ShipmentStartHourComboBox").Enabled);
                Assert.True(C<GroupBox>(F, "ReceiverParcelShopGroupBox").Visible);
                Assert.Equal("UBEZP,ROD", EnabledServices(F));
                // Under LM only insurance and ROD stay enabled, and COD ends up unticked.
                Assert.False(Cod.Checked);
                Service.SelectedValue = DRAVARIO_Enums.ServiceType.AH;
                // Unticking insurance drops COD; SAS and ROD, 18-22 and Saturday exclude each other.
                Cod.Checked = true;
                Insurance.Checked = false;
                Assert.False(Cod.Checked);
                C<CheckBox>(F, "S_ROD_CheckBox").Checked = true;
                C<CheckBox>(F, "S_1722_CheckBox").Checked = true;
                // Trace: ticking ROD removes SAS and ticking 1722 removes SOBOTA, so both are
                // missing from the full list, while NAD_SOBOTA stays enabled.
                Assert.Equal("1722,NAD_SOBOTA,UBEZP,COD,PDI,ROD,POD,ODB", EnabledServices(F));
                // Once ROD is ticked, its instruction box is enabled.
                Assert.True(C<TextBox>(F, "S_ROD_InstructionTextBox").Enabled);
                // An envelope has no dimensions; Euro-return only for a pallet.
                ComboBox Package = C<ComboBox>(F, "PackageTypeComboBox");
                // A pallet enables both the weight box and the Euro-return option.
                Package.SelectedValue = DRAVARIO_Enums.PackageType.PALLET;
                Assert.True(C<TextBox>(F, "PackageWeightTextBox").Enabled && C<CheckBox>(F, "PackageEuroReturnCheckBox").Enabled);
                // An envelope disables both the weight box and the Euro-return option.
                Package.SelectedValue = DRAVARIO_Enums.PackageType.ENVELOPE;
                Assert.False(C<TextBox>(F, "PackageWeightTextBox").Enabled || C<CheckBox>(F, "PackageEuroReturnCheckBox").Enabled);
            });
        }

        [Fact]
        public void TypedNumbersHoursAndDatesAreKeptInRange()
        {
            Open(1, F =>
            {
                var Weight = C<TextBox>(F, "PackageWeightTextBox");
                // A parcel is selected first so the weight box is enabled; as the rules test
                // shows, an envelope would disable it.
                C<ComboBox>(F, "PackageTypeComboBox").SelectedValue = DRAVARIO_Enums.PackageType.PACKAGE;
                // AppendText raises no key events, so rejecting the appended "x" shows that the
                // text itself is filtered after every change.
                Weight.Text = "";
                Weight.AppendText("12");
                Weight.AppendText("x");
                Assert.Equal("12", Weight.Text);
                // Validation strips leading zeros: "007" becomes "7".
                Weight.Text = "007";
                Raise(Weight, "OnValidating", new CancelEventArgs());
                Assert.Equal("7", Weight.Text);
                // Amounts take "," or "." and keep two decimals.
                var Cod = C<TextBox>(F, "S_COD_ValueTextBox");
                Cod.Text = "";
                // Trace: "12.5" is kept, the appended "z" is rejected, and validation rewrites the
                // value as "12,50".
                Cod.AppendText("12.5");
                Cod.AppendText("z");
                Raise(Cod, "OnValidating", new CancelEventArgs());
                Assert.Equal("12,50", Cod.Text);
                // Validating a second time leaves "12,50" unchanged, so formatting an already
                // formatted amount changes nothing.
                Raise(Cod, "OnValidating", new CancelEventArgs());
                Assert.Equal("12,50", Cod.Text);
                // The start-hour combo is checked by typing and then validating.
                var Start = C<ComboBox>(F, "ShipmentStartHourComboBox");
                // Each case is "typed=expected": 25:7 becomes 23:07 (the hour is capped at 23 and
                // the minutes padded), an empty entry and the hour-only "9" both become 00:00, and
                // the non-numeric hour in "x:30" becomes 00 while its minutes are kept.
                foreach (var Typed in new[] { "25:7=23:07", "=00:00", "9=00:00", "x:30=00:30" })
                {
                    Start.Text = Typed.Split('=')[0];
                    Raise(Start, "OnValidating", new CancelEventArgs());
                    Assert.Equal(Typed.Split('=')[1], Start.Text);
                }
                var Date = C<DateTimePicker>(F, "ShipmentDateDateTimePicker");
                // Only MaxDate's date part is compared, and it must be exactly seven days from
                // today; MinDate only has to be no later than now.
                Assert.True(Date.MinDate <= DateTime.Now && Date.MaxDate.Date == DateTime.Today.AddDays(7));
            });
        }

        [Fact]
        public void ShipperAndShipmentPresetsFillTheForm()
        {
            var Shipper = NewShipperPreset("Magazyn główny");
            // The shipment preset carries service, drop-off, label, package type and weight, a
            // comment and POD. SaveToDb gives it the id used to select it below.
            var Preset = new ShipmentPreset() { Name = "Paczka 5 kg z POD", ServiceType = DRAVARIO_Enums.ServiceType.AH, DropOffType = DRAVARIO_Enums.DropOffType.REGULAR_PICKUP, LabelType = DRAVARIO_Enums.LabelType.LP, Comment = "Ostrożnie" };
            Preset.PackageInfo.Type = DRAVARIO_Enums.PackageType.PACKAGE;
            Preset.PackageInfo.Weight = 5;
            Preset.SpecialServices.S_POD = true;
            Preset.SaveToDb();
            Open(1, F =>
            {
                // Both lists start with the empty entry: no preset yet.
                Assert.Null(C<ComboBox>(F, "ShipperPresetCB").SelectedValue);
                Assert.Null(C<ComboBox>(F, "ShipmentPresetCB").SelectedValue);
                // The combos hold preset objects as values, so a preset is selected by assigning
                // the object returned by GetById.
                C<ComboBox>(F, "ShipperPresetCB").SelectedValue = ShipperPresetManager.GetById(Shipper.Id.Value);
                Assert.StartsWith("Sklep Garde, Prosta 20", Texts(F, "ShipperAddressLabel"));
                // The shipper preset's cost centre goes into the payment section.
                Assert.Equal("MPK-7", Texts(F, "PaymentCostsCenterTextBox"));
                C<ComboBox>(F, "ShipmentPresetCB").SelectedValue = ShipmentPresetManager.GetById(Preset.Id.Value);
                // The preset's comment is appended after the comment already taken from the
                // document, with a space between them, instead of replacing it.
                Assert.Equal("Paczka|5|Kubek ceramiczny 300 ml Ostrożnie", Texts(F, "PackageTypeComboBox", "PackageWeightTextBox", "ShipmentCommentTextBox"));
                Assert.True(C<CheckBox>(F, "S_POD_CheckBox").Checked);
            });
        }

        [Fact]
        public void ReceiverComesFromTheDocumentAddressList()
        {
            Open(1, F =>
            {
                var Addresses = C<ComboBox>(F, "DocumentAddressesComboBox");
                // Entries are KeyValuePair<int, string>, picked here by their label. Choosing the
                // main address replaces the delivery address that document 1 opens with.
                Addresses.SelectedItem = Addresses.Items.Cast<KeyValuePair<int, string>>().Single(A => A.Value == "Odbiorca: adres główny");
                Assert.Equal("Jan Kowalski|Kwiatowa|5|2|00-950|Warszawa", Texts(F, "ReceiverNameTextBox", "ReceiverStreetTextBox", "ReceiverHouseTextBox", "ReceiverApartmentTextBox", "ReceiverPostCodeTextBox", "ReceiverCityTextBox"));
            });
        }

        [Fact]
        public void ReceiverComesFromTheAddressBook()
        {
            var Names = new List<string>();
            // Handles the address book window opened by ReceiverAddressBookButton: it adds an
            // entry twice under the same name, records the grid, then picks a row.
            Dialog = W =>
            {
                var Book = (ShipmentAddressBookForm)W;
                // The current receiver is kept under a name; the name is unique per contractor.
                C<TextBox>(Book, "NewEntryNameTextBox").Text = "Warsztat";
                // The first Add stores the current receiver. The second Add with the same name is
                // refused with one message box, which is checked after Open returns.
                Click(Book, "AddButton");
                C<TextBox>(Book, "NewEntryNameTextBox").Text = "Warsztat";
                Click(Book, "AddButton");
                var Grid = C<DataGridView>(Book, "AddressBookDataGridView");
                // The names are collected here and checked after Open returns.
                Names.AddRange(Grid.Rows.Cast<DataGridViewRow>().Select(R => ((AddressBookInfo)R.DataBoundItem).Name));
                // Every stored version of a Subiekt address is offered; the current main address is picked.
                Grid.Rows.Cast<DataGridViewRow>().Single(R => ((AddressBookInfo)R.DataBoundItem).ReceiverString.Contains("Kwiatowa")).Selected = true;
                // SelectButton copies the chosen entry back into the edit window's receiver
                // fields.
                Click(Book, "SelectButton");
            };
            Open(1, F =>
            {
                Click(F, "ReceiverAddressBookButton");
                // The receiver now comes from the picked main address instead of the delivery
                // address.
                Assert.Equal("Jan Kowalski|Kwiatowa|00-950", Texts(F, "ReceiverNameTextBox", "ReceiverStreetTextBox", "ReceiverPostCodeTextBox"));
            });
            // The entry added by hand is listed first, ahead of the entries offered from document
            // addresses.
            Assert.Equal("Warsztat", Names.First());
            Assert.Contains("Odbiorca: adres główny", Names);
            Assert.Contains("W książce adresowej istnieje już wpis o nazwie \"Warsztat\"", Messages.Single());
            // Exactly one entry is stored for contractor 1, because the duplicate was refused. It
            // holds the receiver as it was when added, with the delivery street, not the address
            // picked later.
            var Saved = ((IEnumerable)AddressBookManager.GetInfoListForKontrahent(1)).Cast<AddressBookInfo>().Single();
            Assert.Equal("Magazynowa", Saved.AddressBook.Receiver.Address.Street);
        }

        [Fact]
        public void ThirdPartyShipperIsEdited()
        {
            Dialog = W =>
            {
                foreach (var Field in new[] { "ShipperNameTextBox=Hurtownia Trzecia", "ShipperStreetTextBox=Okrężna", "ShipperHouseTextBox=4", "ShipperPostCodeTextBox=30-001", "ShipperCityTextBox=Kraków", "ContactPhoneTextBox=123456789" })
                    C<Control>(W, Field.Split('=')[0]).Text = Field.Split('=')[1];
                Click(W, "SaveButton");
            };
            Open(1, F =>
            {
                // With the default payment side, the shipper cannot be edited.
                Assert.False(C<Button>(F, "ShipperEditButton").Enabled);
                // Choosing USER makes the billing account editable, keeps the transfer payment
                // type and enables the shipper edit button.
                C<ComboBox>(F, "PaymentSideComboBox").SelectedValue = DRAVARIO_Enums.ShippingPaymentType.USER;
                Assert.False(C<TextBox>(F, "PaymentBillingAccountNumberTextBox").ReadOnly);
                Assert.Equal("Przelew", Texts(F, "PaymentTypeComboBox"));
                // Dialog fills the shipper dialog and presses SaveButton; the typed values then
                // appear in the edit window's shipper labels.
                Click(F, "ShipperEditButton");
                Assert.StartsWith("Hurtownia Trzecia, Okrężna 4", Texts(F, "ShipperAddressLabel"));
                Assert.Contains("123456789", Texts(F, "ShipperContactLabel"));
                // A shipper typed by hand can have its postal code services checked.
                Assert.True(C<Button>(F, "ShipperCheckPostalCodeServicesButton").Enabled);
            });
        }

        [Fact]
        public void PostalCodeServicesAreShown()
        {
            var Shown = new List<string>();
            Dialog = W =>
            {
                // Records the postal code, the express pickup window and two flags as one
                // '|'-joined string, then closes the dialog without choosing anything.
                Shown.Add(Texts(W, "PostalCodeTextBox", "ExPickupFromTextBox", "ExPickupToTextBox") + "|" + C<CheckBox>(W, "Domestic09CheckBox").Checked + "|" + C<CheckBox>(W, "PickupOnSaturdayCheckBox").Checked);
                W.Close();
            };
            // Days added = ((int)Monday - today + 6) % 7 + 1, which is always between 1 and 7, so
            // the date is the next Monday and never today. On a Monday: (1-1+6)%7+1 = 7. On a
            // Sunday: (1-0+6)%7+1 = 1. On a Friday: (1-5+6)%7+1 = 3.
            Open(1, F =>
            {
                // Pickup next Monday: the weekday services and hours.
                C<DateTimePicker>(F, "ShipmentDateDateTimePicker").Value = DateTime.Today.AddDays(((int)DayOfWeek.Monday - (int)DateTime.Today.DayOfWeek + 6) % 7 + 1);
                var Code = C<MaskedTextBox>(F, "ReceiverPostCodeTextBox");
                Code.Text = "00-95";
                // The check button follows the code on key-up: the incomplete "00-95" leaves it
                // disabled, and the full "00-950" enables it.
                Raise(Code, "OnKeyUp", new KeyEventArgs(Keys.D5));
                Assert.False(C<Button>(F, "ReceiverCheckPostalCodeServicesButton").Enabled);
                Code.Text = "00-950";
                Raise(Code, "OnKeyUp", new KeyEventArgs(Keys.D0));
                Click(F, "ReceiverCheckPostalCodeServicesButton");
            });
            // Exactly one dialog was shown, for the full code, with weekday hours, the Domestic09
            // flag set and Saturday pickup unset.
            Assert.Equal("00-950|08:00|18:00|True|False", Shown.Single());
        }

        [Fact]
        public void ParcelShopIsFoundByRadiusAndPicked()
        {
            var Points = new List<string>();
            Dialog = W =>
            {
                // Records the point number shown in the pick dialog, then presses SelectButton.
                Points.Add(Texts(W, "PointSapTextBox"));
                Click(W, "SelectButton");
            };
            Open(1, F =>
            {
                C<ComboBox>(F, "ShipmentServiceTypeComboBox").SelectedValue = DRAVARIO_Enums.ServiceType.LM;
                var Radius = C<ComboBox>(F, "ReceiverParcelShopDistanceComboBox");
                // Focusing the box with a radius in it does not search yet.
                Radius.Text = "30";
                Raise(Radius, "OnEnter", EventArgs.Empty);
                Assert.Empty(Points);
                // Of the three Enter presses, exactly one leads to the pick dialog and exactly one
                // to the not-found message, as the assertions after Open show; the box still reads
                // 30 at the end.
                foreach (var Typed in new[] { "abc", "1", "30" })
                {
                    Radius.Text = Typed;
                    Raise(Radius, "OnKeyPress", new KeyPressEventArgs('\r'));
                }
                Assert.Equal("30", Radius.Text);
                // The number shown in the dialog is copied into the receiver's parcel shop field.
                Assert.Equal(Points.Single(), Texts(F, "ReceiverParcelShopSapTextBox"));
            });
            // The found point's number starts with the country prefix.
            Assert.StartsWith("PL", Points.Single());
            Assert.Equal("Nie znaleziono żadnych punktów ParcelShop dla zadanych parametrów", Messages.Single());
        }

        [Fact]
        public void ParcelShopIsPickedOnTheMap()
        {
            // Mono's WebBrowser shows no page here, so the map's script call is made as the page makes it.
            Dialog = W => ((MapSelectForm.MapScriptingObject)C<WebBrowser>(W, "MapWebBrowser").ObjectForScripting).SelectPoint("PL00101");
            // The handler calls SelectPoint on the object the browser exposes to page script; the
            // code passed there has to reach the receiver's parcel shop field.
            Open(1, F =>
            {
                // LM is chosen first, because the parcel shop fields are only shown for that
                // service.
                C<ComboBox>(F, "ShipmentServiceTypeComboBox").SelectedValue = DRAVARIO_Enums.ServiceType.LM;
                Click(F, "ReceiverParcelShopMapButton");
                Assert.Equal("PL00101", Texts(F, "ReceiverParcelShopSapTextBox"));
            });
        }

        [Fact]
        public void SavedShipmentWaitsInTheShipmentCentre()
        {
            Open(2, F =>
            {
                C<TextBox>(F, "ShipmentContentTextBox").Text = "Kubki";
                // Saving keeps the window open with Save still enabled; Open's finally then closes
                // it.
                Click(F, "SaveButton");
                Assert.True(C<Button>(F, "SaveButton").Enabled);
            });
            Assert.Empty(Messages);
            // The "shipment_center" filter lists shipments waiting in the centre; document 2's row
            // must appear exactly once.
            var Row = ((IEnumerable)ShipmentManager.GetInfoList(new Dictionary<string, object> { { "shipment_center", true } })).Cast<ShipmentInfo>()
                .Single(S => S.Shipment.IdSubiektDocument == 2);
            Assert.Equal("Kubki", Row.Shipment.Content);
            // An edit by hand sets ManuallyModified, and an unsent shipment has no shipment id
            // yet.
            Assert.True(Row.Shipment.ManuallyModified);
            Assert.Null(Row.DravarioShipmentId);
            // Stored without a service type, it opens with the first one offered.
            using (var Conn = SqlManager.GetConnection(true))
            {
                // Clearing the column with a parameterised UPDATE produces a stored row without a
                // service type.
                var Command = new System.Data.SqlClient.SqlCommand("UPDATE dhla_Shipment SET ServiceType = NULL WHERE Id = @v", Conn);
                Command.Parameters.AddWithValue("@v", Row.Id.Value);
                Command.ExecuteNonQuery();
            }
            // Passing the stored shipment makes Open edit it instead of building a new one from
            // the document.
            Open(2, F => Assert.Equal("Przesyłka krajowa", Texts(F, "ShipmentServiceTypeComboBox")), ShipmentManager.GetById(Row.Id.Value));
            Assert.Empty(Messages);
        }

        [Fact]
        public void SentShipmentPrintsItsLabelAndLeavesTheCentre()
        {
            // A fresh spool folder per run keeps label files from earlier runs out of the Single()
            // below. The label is read from the subfolder named after the printer.
            string Spool = Path.Combine(Path.GetTempPath(), "gardevo-spool-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("WINSPOOL_DIR", Spool);
            SettingsManager.ActualSettings.DefaultPdfPrintingMethod = Settings.PdfPrintingMethod.RAW;
            SettingsManager.ActualSettings.DefaultDocumentPrinterName = "Etykiety";
            var Shipper = NewShipperPreset("Nadawca wysyłki");
            // A shipper preset is applied before sending; a successful send closes the window,
            // which is why IsDisposed is true.
            Open(9, F =>
            {
                C<ComboBox>(F, "ShipperPresetCB").SelectedValue = ShipperPresetManager.GetById(Shipper.Id.Value);
                Click(F, "SendButton");
                Assert.True(F.IsDisposed);
            });
            Assert.Empty(Messages);
            // Exactly one .raw job was written for the printer named in the settings.
            var Label = Directory.GetFiles(Path.Combine(Spool, "Etykiety"), "*.raw").Single();
            // With the RAW method, the spooled file is the label PDF itself and starts with the
            // PDF header.
            Assert.StartsWith("%PDF-", File.ReadAllText(Label));
            var Row = ((IEnumerable)ShipmentManager.GetInfoList(new Dictionary<string, object> { { "sended", true } })).Cast<ShipmentInfo>()
                .Single(S => S.Shipment.IdSubiektDocument == 9);
            // Once sent, the shipment leaves the centre and gets its shipment id.
            Assert.False(Row.Shipment.IsInShipmentCenter);
            Assert.NotNull(Row.DravarioShipmentId);
        }

        [Fact]
        public void EmptyReceiverStreetIsMarkedButDoesNotBlockSaving()
        {
            // Copied out of the window so it can still be checked after the window is closed.
            Color Alert = Color.Empty;
            Open(4, F =>
            {
                // The alert colour is read from the form's private field, so the test does not
                // depend on its value; after Open it is checked to differ from the normal window
                // colour.
                Alert = C<Color>(F, "_BackgroundAlertColor");
                var Street = C<TextBox>(F, "ReceiverStreetTextBox");
                Assert.Equal(SystemColors.Window, Street.BackColor);
                Street.Text = "";
                // Validation alone marks the emptied street with the alert colour.
                Raise(Street, "OnValidating", new CancelEventArgs());
                Assert.Equal(Alert, Street.BackColor);
                // Saving keeps the mark and lists a receiver address problem in ErrorTextBox, yet
                // the shipment is still stored.
                Click(F, "SaveButton");
                Assert.Equal(Alert, Street.BackColor);
                Assert.Contains("adresu odbiorcy", Texts(F, "ErrorTextBox"));
            });
            Assert.NotEqual(SystemColors.Window, Alert);
            var Row = ((IEnumerable)ShipmentManager.GetInfoList(new Dictionary<string, object> { { "shipment_center", true } })).Cast<ShipmentInfo>()
                .Single(S => S.Shipment.IdSubiektDocument == 4);
            // The empty street is saved as an empty string, and the row is flagged as having an
            // error.
            Assert.Equal("", Row.Shipment.Receiver.Address.Street);
            Assert.True(Row.HasError);
        }
    }
}
