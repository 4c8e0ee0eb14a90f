/*
 * Display wrapper for a ShipmentPreset in grids. The id and name pass through, and the service
 * type is shown by its description. SupportedApi shows the description of the web API that
 * DRAVARIO_Enums assigns to that service type.
 */
using GardeVo.Databases;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Windows.Forms;
using GardeVo.Classes.Extensions;
using GardeVo.Enums;

namespace GardeVo.Classes
{
    internal class ShipmentPresetInfo
    {
        public ShipmentPreset ShipmentPreset;

        public ShipmentPresetInfo(ShipmentPreset Preset)
        {
            this.ShipmentPreset = Preset;
        }

        public int? Id { get { return this.ShipmentPreset.Id; } }
        public string Name { get { return this.ShipmentPreset.Name; } }
        public string ServiceType { get { return this.ShipmentPreset.ServiceType.GetDescription(); } }
        public string SupportedApi { get { return DRAVARIO_Enums.GetWebApiForServiceType(this.ShipmentPreset.ServiceType).GetDescription(); } }
    }
}
