using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using GardeVo.Classes;
using GardeVo.Classes.Extensions;
using GardeVo.Enums;

namespace GardeVo.Forms
{
    public partial class LabelTypeSelectForm : Form
    {
        /// <summary>
        /// The chosen label type. It is set only by the select button, so it stays null when the
        /// dialog is closed without a choice.
        /// </summary>
        public DRAVARIO_Enums.LabelType? Result { get; private set; }

        public LabelTypeSelectForm(Shipment shipment)
        {
            InitializeComponent();

            // The label types the shipment's service offers, plus "Brak" (None), which the caller
            // saves on the shipment so that later prints skip this dialog.
            IList LabelTypes = DRAVARIO_Enums.GetLabelTypeForServiceType(shipment.ServiceType.Value);
            LabelTypes.Add(new KeyValuePair<Enum, string>(DRAVARIO_Enums.LabelType.None, DRAVARIO_Enums.LabelType.None.GetDescription<DRAVARIO_Enums.LabelType>()));

            this.LabelTypeComboBox.ValueMember = "Key";
            this.LabelTypeComboBox.DisplayMember = "Value";
            this.LabelTypeComboBox.DataSource = LabelTypes;

            // The shipment's own type is preselected; a type its service does not offer leaves
            // the first one selected.
            this.LabelTypeComboBox.SelectedValue = shipment.LabelType;
            if (this.LabelTypeComboBox.SelectedIndex < 0)
            {
                this.LabelTypeComboBox.SelectedIndex = 0;
            }
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            this.Result = (DRAVARIO_Enums.LabelType)this.LabelTypeComboBox.SelectedValue;
            this.Close();
            this.Dispose();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
