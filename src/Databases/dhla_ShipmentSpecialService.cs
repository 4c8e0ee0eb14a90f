using System.Linq.Expressions;

namespace GardeVo.Databases
{
    public partial class dhla_ShipmentSpecialService
    {
    }
}
