using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using GardeVo.Classes;
using GardeVo.Classes.Extensions;
using GardeVo.Enums;

namespace GardeVo.Forms
{
    public partial class ShipmentPresetEditFrom : Form
    {
        private ShipmentPreset _Preset;

        public ShipmentPresetEditFrom() : this(new ShipmentPreset())
        {
        }

        public ShipmentPresetEditFrom(ShipmentPreset preset)
        {
            InitializeComponent();

            // A copy is edited, so a refused save leaves the cached preset as it was.
            this._Preset = preset.Clone();

            // An empty hour leaves the shipment's own hour when the preset is applied.
            List<string> StartHours = Helper.GetShipmentHoursList();
            StartHours.Insert(0, "");
            this.StartHourComboBox.DataSource = StartHours;
            List<string> EndHours = Helper.GetShipmentHoursList();
            EndHours.Insert(0, "");
            this.EndHourComboBox.DataSource = EndHours;

            this.COD_PaymentTypeComboBox.ValueMember = "Key";
            this.COD_PaymentTypeComboBox.DisplayMember = "Value";
            this.COD_PaymentTypeComboBox.DataSource = ExtendedEnums.ToList<DRAVARIO_Enums.PaymentType>();

            // Every service of both APIs; the edit form offers a preset only to users whose
            // login data cover its service.
            ArrayList ServiceTypes = new ArrayList();
            ServiceTypes.AddRange(DRAVARIO_Enums.GetServiceTypeInDravario24WebApi());
            ServiceTypes.AddRange(DRAVARIO_Enums.GetServiceTypeInDravarioPsWebApi());
            this.ServiceTypeComboBox.ValueMember = "Key";
            this.ServiceTypeComboBox.DisplayMember = "Value";
            this.ServiceTypeComboBox.DataSource = ServiceTypes;
            _SelectValue(this.ServiceTypeComboBox, preset.ServiceType);
            // Called directly because the preset's service may already be the selected one, in
            // which case no SelectedIndexChanged is raised and the dependent lists stay empty.
            this.ServiceTypeComboBox_SelectedIndexChanged(this.ServiceTypeComboBox, EventArgs.Empty);

            this.NameTextBox.Text = preset.Name;
            if (preset.DropOffType.HasValue)
            {
                _SelectValue(this.DropOffTypeComboBox, preset.DropOffType.Value);
            }
            if (preset.LabelType.HasValue)
            {
                _SelectValue(this.LabelTypeComboBox, preset.LabelType.Value);
            }
            this.ContentTextBox.Text = preset.Content;
            this.CommentTextBox.Text = preset.Comment;
            // Mono drops the selection when SelectedItem is given an item the list lacks, so an
            // hour outside the list leaves the empty one selected.
            if (StartHours.Contains(preset.ShipmentStartHour))
                this.StartHourComboBox.SelectedItem = preset.ShipmentStartHour;
            if (EndHours.Contains(preset.ShipmentEndHour))
                this.EndHourComboBox.SelectedItem = preset.ShipmentEndHour;

            this.S_1722_CheckBox.Checked = preset.SpecialServices.S_1722;
            this.S_SOBOTA_CheckBox.Checked = preset.SpecialServices.S_SOBOTA;
            this.S_NAD_SOBOTA_CheckBox.Checked = preset.SpecialServices.S_NAD_SOBOTA;
            this.S_PDI_CheckBox.Checked = preset.SpecialServices.S_PDI;
            this.S_POD_CheckBox.Checked = preset.SpecialServices.S_POD;
            this.S_SAS_CheckBox.Checked = preset.SpecialServices.S_SAS;
            this.S_ODB_CheckBox.Checked = preset.SpecialServices.S_ODB;
            this.S_UBEZP_CheckBox.Checked = preset.SpecialServices.S_UBEZP;
            this.S_UBEZP_ValueTextBox.Text = preset.SpecialServices.UBEZP_Value.HasValue ? preset.SpecialServices.UBEZP_Value.Value.ToString("f2") : "";
            this.S_COD_CheckBox.Checked = preset.SpecialServices.S_COD;
            this.S_COD_ValueTextBox.Text = preset.SpecialServices.COD_Value.HasValue ? preset.SpecialServices.COD_Value.Value.ToString("f2") : "";
            _SelectValue(this.COD_PaymentTypeComboBox, preset.SpecialServices.COD_PaymentType);
            this.S_ROD_CheckBox.Checked = preset.SpecialServices.S_ROD;
            this.S_ROD_InstructionTextBox.Text = preset.SpecialServices.ROD_Instruction;

            _SelectValue(this.PackageTypeComboBox, preset.PackageInfo.Type);
            this.PackageWeightTextBox.Text = preset.PackageInfo.Weight.HasValue ? preset.PackageInfo.Weight.ToString() : "";
            this.PackageLengthTextBox.Text = preset.PackageInfo.Length.HasValue ? preset.PackageInfo.Length.ToString() : "";
            this.PackageWidthTextBox.Text = preset.PackageInfo.Width.HasValue ? preset.PackageInfo.Width.ToString() : "";
            this.PackageHeightTextBox.Text = preset.PackageInfo.Height.HasValue ? preset.PackageInfo.Height.ToString() : "";
            this.PackageQuantityUpDown.Value = preset.PackageInfo.Quantity;
            this.PackageNonStandardCheckBox.Checked = preset.PackageInfo.NonStandard;
            this.PackageEuroReturnCheckBox.Checked = preset.PackageInfo.EuroReturn;
        }

        /// <summary>
        /// A value the list does not hold leaves its first item selected, so every list always
        /// has a value to save.
        /// </summary>
        private static void _SelectValue(ComboBox comboBox, object value)
        {
            comboBox.SelectedValue = value;
            if (comboBox.SelectedIndex < 0 && comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the drop-off, label and package lists for the chosen service, keeping each
        /// item that is still offered, as the shipment edit form does. An item no longer offered
        /// is not restored: Mono would leave the list without a selection.
        /// </summary>
        private void ServiceTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ServiceTypeComboBox.SelectedValue == null)
            {
                return;
            }

            DRAVARIO_Enums.ServiceType ServiceType = (DRAVARIO_Enums.ServiceType)this.ServiceTypeComboBox.SelectedValue;
            object SelectedItem = null;
            IList Items = null;

            SelectedItem = this.DropOffTypeComboBox.SelectedItem;
            this.DropOffTypeComboBox.ValueMember = "Key";
            this.DropOffTypeComboBox.DisplayMember = "Value";
            Items = DRAVARIO_Enums.GetDropOffTypeForServiceType(ServiceType);
            this.DropOffTypeComboBox.DataSource = Items;
            if (SelectedItem != null && Items.Contains(SelectedItem))
                this.DropOffTypeComboBox.SelectedItem = SelectedItem;

            SelectedItem = this.LabelTypeComboBox.SelectedItem;
            this.LabelTypeComboBox.ValueMember = "Key";
            this.LabelTypeComboBox.DisplayMember = "Value";
            Items = DRAVARIO_Enums.GetLabelTypeForServiceType(ServiceType);
            this.LabelTypeComboBox.DataSource = Items;
            if (SelectedItem != null && Items.Contains(SelectedItem))
                this.LabelTypeComboBox.SelectedItem = SelectedItem;

            SelectedItem = this.PackageTypeComboBox.SelectedItem;
            this.PackageTypeComboBox.ValueMember = "Key";
            this.PackageTypeComboBox.DisplayMember = "Value";
            Items = DRAVARIO_Enums.GetPackageTypeForServiceType(ServiceType);
            this.PackageTypeComboBox.DataSource = Items;
            if (SelectedItem != null && Items.Contains(SelectedItem))
                this.PackageTypeComboBox.SelectedItem = SelectedItem;
        }

        /// <summary>
        /// An empty box gives null; other text must be a whole number.
        /// </summary>
        private static int? _ParseInt(TextBox textBox, string fieldName)
        {
            if (textBox.Text.Trim().Length == 0)
                return null;

            int Value;
            if (!int.TryParse(textBox.Text.Trim(), out Value))
                throw new Exception(String.Format("Pole \"{0}\" musi zawierać liczbę całkowitą!", fieldName));
            return Value;
        }

        /// <summary>
        /// An empty box gives null; other text must be an amount in the current culture's format,
        /// as the shipment edit form reads it.
        /// </summary>
        private static float? _ParseFloat(TextBox textBox, string fieldName)
        {
            if (textBox.Text.Trim().Length == 0)
                return null;

            float Value;
            if (!float.TryParse(textBox.Text.Trim(), out Value))
                throw new Exception(String.Format("Pole \"{0}\" musi zawierać kwotę!", fieldName));
            return Value;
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

                // Every number is read before the preset is changed, so a wrong one changes nothing.
                float? UBEZP_Value = _ParseFloat(this.S_UBEZP_ValueTextBox, "Ubezpieczenie przesyłki");
                float? COD_Value = _ParseFloat(this.S_COD_ValueTextBox, "Zwrot pobrania");
                int? Weight = _ParseInt(this.PackageWeightTextBox, "Waga");
                int? Length = _ParseInt(this.PackageLengthTextBox, "Długość");
                int? Width = _ParseInt(this.PackageWidthTextBox, "Szerokość");
                int? Height = _ParseInt(this.PackageHeightTextBox, "Wysokość");

                this._Preset.Name = this.NameTextBox.Text.Trim();
                this._Preset.ServiceType = (DRAVARIO_Enums.ServiceType)this.ServiceTypeComboBox.SelectedValue;
                this._Preset.DropOffType = (DRAVARIO_Enums.DropOffType)this.DropOffTypeComboBox.SelectedValue;
                this._Preset.LabelType = (DRAVARIO_Enums.LabelType)this.LabelTypeComboBox.SelectedValue;
                this._Preset.Content = this.ContentTextBox.Text.Trim();
                this._Preset.Comment = this.CommentTextBox.Text.Trim();
                this._Preset.ShipmentStartHour = (string)this.StartHourComboBox.SelectedItem;
                this._Preset.ShipmentEndHour = (string)this.EndHourComboBox.SelectedItem;

                this._Preset.SpecialServices.S_1722 = this.S_1722_CheckBox.Checked;
                this._Preset.SpecialServices.S_SOBOTA = this.S_SOBOTA_CheckBox.Checked;
                this._Preset.SpecialServices.S_NAD_SOBOTA = this.S_NAD_SOBOTA_CheckBox.Checked;
                this._Preset.SpecialServices.S_PDI = this.S_PDI_CheckBox.Checked;
                this._Preset.SpecialServices.S_POD = this.S_POD_CheckBox.Checked;
                this._Preset.SpecialServices.S_SAS = this.S_SAS_CheckBox.Checked;
                this._Preset.SpecialServices.S_ODB = this.S_ODB_CheckBox.Checked;
                this._Preset.SpecialServices.S_UBEZP = this.S_UBEZP_CheckBox.Checked;
                this._Preset.SpecialServices.UBEZP_Value = UBEZP_Value;
                this._Preset.SpecialServices.S_COD = this.S_COD_CheckBox.Checked;
                this._Preset.SpecialServices.COD_Value = COD_Value;
                this._Preset.SpecialServices.COD_PaymentType = (DRAVARIO_Enums.PaymentType)this.COD_PaymentTypeComboBox.SelectedValue;
                this._Preset.SpecialServices.S_ROD = this.S_ROD_CheckBox.Checked;
                this._Preset.SpecialServices.ROD_Instruction = this.S_ROD_InstructionTextBox.Text.Trim();

                this._Preset.PackageInfo.Type = (DRAVARIO_Enums.PackageType)this.PackageTypeComboBox.SelectedValue;
                this._Preset.PackageInfo.Weight = Weight;
                this._Preset.PackageInfo.Length = Length;
                this._Preset.PackageInfo.Width = Width;
                this._Preset.PackageInfo.Height = Height;
                this._Preset.PackageInfo.Quantity = (int)this.PackageQuantityUpDown.Value;
                this._Preset.PackageInfo.NonStandard = this.PackageNonStandardCheckBox.Checked;
                this._Preset.PackageInfo.EuroReturn = this.PackageEuroReturnCheckBox.Checked;

                this._Preset.SaveToDb();
                // A change of the address or services alone leaves the preset table's time as it was.
                ShipmentPresetManager.ResetLastModificationTimes();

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
