/*
 * Holds the pickup and service availability for one postal code: a pickup date, the Ex and Dr
 * pickup windows as text, and flags for the evening, early and Saturday options.
 */
using System;

namespace GardeVo.Classes
{
    public class PostalCodeServicesInfo
    {
        public string PostalCode = "";
        public DateTime? PickupDate;
        public string ExPickupFrom = "";
        public string ExPickupTo = "";
        public string DrPickupFrom = "";
        public string DrPickupTo = "";
        public bool Domestic09 = false;
        public bool Domestic12 = false;
        public bool DeliveryEvening = false;
        public bool PickupOnSaturday = false;
        public bool DeliverySaturday = false;
    }
}
