using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GardeVo.Classes;
using GardeVo.Classes.Extensions;

namespace GardeVo.Forms
{
    public partial class CourierBookForm : Form
    {
        private Shipment _Shipment;

        public CourierBookForm(Shipment shipment)
        {
            InitializeComponent();

            this._Shipment = shipment;

            // Pickup is allowed from today through the 7th day ahead, as in the shipment centre.
            // The shipment's own date is kept when it lies in that range.
            this.PickupDateDateTimePicker.MinDate = DateTime.Now.StartOfDay();
            this.PickupDateDateTimePicker.MaxDate = DateTime.Now.AddDays(7).EndOfDay();
            if (shipment.ShipmentDate.HasValue && shipment.ShipmentDate.Value >= this.PickupDateDateTimePicker.MinDate && shipment.ShipmentDate.Value <= this.PickupDateDateTimePicker.MaxDate)
            {
                this.PickupDateDateTimePicker.Value = shipment.ShipmentDate.Value;
            }

            // Each combo gets its own list, so the two selections do not move together. The
            // shipment's hours are preselected when the list holds them; otherwise the whole
            // window from the first to the last hour is offered.
            // (Mono drops the selection when SelectedItem is given an item the list lacks.)
            List<string> StartHours = Helper.GetShipmentHoursList();
            this.StartHourComboBox.DataSource = StartHours;
            if (StartHours.Contains(shipment.ShipmentStartHour))
                this.StartHourComboBox.SelectedItem = shipment.ShipmentStartHour;

            List<string> EndHours = Helper.GetShipmentHoursList();
            this.EndHourComboBox.DataSource = EndHours;
            this.EndHourComboBox.SelectedItem = EndHours.Contains(shipment.ShipmentEndHour) ? shipment.ShipmentEndHour : EndHours[EndHours.Count - 1];
        }

        private void BookButton_Click(object sender, EventArgs e)
        {
            try
            {
                // BookCourier stores the order number, the date and the hours on the shipment.
                this._Shipment.BookCourier(this.PickupDateDateTimePicker.Value, (string)this.StartHourComboBox.SelectedItem, (string)this.EndHourComboBox.SelectedItem);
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
