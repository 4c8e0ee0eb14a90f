/*
 * Display wrapper for a ShipperPreset in grids, showing its id, name, billing account number as
 * text ("" when null) and whether it is the default sender preset.
 */
using GardeVo.Databases;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Windows.Forms;

namespace GardeVo.Classes
{
    internal class ShipperPresetInfo
    {
        public ShipperPreset ShipperPreset;

        public ShipperPresetInfo(ShipperPreset Preset)
        {
            this.ShipperPreset = Preset;
        }

        public int? Id { get { return this.ShipperPreset.Id; } }
        public string Name { get { return this.ShipperPreset.Name; } }
        public string Sap { get { return (this.ShipperPreset.BillingAccountNumber == null ? "" : this.ShipperPreset.BillingAccountNumber.ToString()); } }
        /// <summary>
        /// Computed on each read against SettingsManager.ActualSettings, so it follows later
        /// setting changes. With nullable ids, a preset with no id matches when no default is set.
        /// </summary>
        public bool IsDefaultShipperPreset { get { return SettingsManager.ActualSettings.DefaultShipperPresetId == this.ShipperPreset.Id; } }
        public string IsDefaultShipperPresetString { get { return (this.IsDefaultShipperPreset ? "tak" : ""); } }
    }
}
