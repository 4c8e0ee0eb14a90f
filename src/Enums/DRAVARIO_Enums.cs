/*
 * Builds the option lists that drive shipment choices for the courier integration, and holds the
 * enums those lists are made of. Each Get method returns a new ArrayList of KeyValuePair<Enum,
 * string> entries that pair an enum member with its GetDescription text, chosen by a switch or a
 * condition on a single input. The choices chain: a user's credentials pick the services and
 * receiver countries, a service picks the package, label, shipping-payment and drop-off types, and
 * a shipping-payment type picks the payment types. GetWebApiForServiceType reuses the two per-API
 * service lists to route a service, so those lists double as the routing table. No state is shared
 * between calls.
 */
namespace GardeVo.Enums
{
    using GardeVo.Classes;
    using GardeVo.Classes.Extensions;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Every method is static and reads only its argument, so each result depends on nothing but
    /// the input.
    /// </summary>
    public class DRAVARIO_Enums : ExtendedEnums
    {
        /// <summary>
        /// Maps who pays for shipping to the payment methods allowed. SHIPPER gets bank transfer
        /// then cash, RECEIVER gets cash only, and USER gets bank transfer only. A value outside
        /// these three cases falls through the switch and yields an empty list, not an error.
        /// </summary>
        public static IList GetPaymentTypeForShippingPaymentType(ShippingPaymentType ShippingPaymentType)
        {
            ArrayList list = new ArrayList();
            switch (ShippingPaymentType)
            {
                case ShippingPaymentType.SHIPPER:
                    list.Add(new KeyValuePair<Enum, string>(PaymentType.BANK_TRANSFER, PaymentType.BANK_TRANSFER.GetDescription<PaymentType>()));
                    list.Add(new KeyValuePair<Enum, string>(PaymentType.CASH, PaymentType.CASH.GetDescription<PaymentType>()));
                    break;

                case ShippingPaymentType.RECEIVER:
                    list.Add(new KeyValuePair<Enum, string>(PaymentType.CASH, PaymentType.CASH.GetDescription<PaymentType>()));
                    break;

                case ShippingPaymentType.USER:
                    list.Add(new KeyValuePair<Enum, string>(PaymentType.BANK_TRANSFER, PaymentType.BANK_TRANSFER.GetDescription<PaymentType>()));
                    break;
            }
            return list;
        }

        /// <summary>
        /// Only AH offers PALLET, while D09, D12, EK and LM offer ENVELOPE and PACKAGE. Every
        /// ServiceType member has a case, so an empty list arises only for an integer cast to
        /// ServiceType outside the declared members.
        /// </summary>
        public static IList GetPackageTypeForServiceType(ServiceType Service)
        {
            ArrayList list = new ArrayList();
            switch (Service)
            {
                case ServiceType.AH:
                    list.Add(new KeyValuePair<Enum, string>(PackageType.ENVELOPE, PackageType.ENVELOPE.GetDescription<PackageType>()));
                    list.Add(new KeyValuePair<Enum, string>(PackageType.PACKAGE, PackageType.PACKAGE.GetDescription<PackageType>()));
                    list.Add(new KeyValuePair<Enum, string>(PackageType.PALLET, PackageType.PALLET.GetDescription<PackageType>()));
                    break;

                case ServiceType.D09:
                case ServiceType.D12:
                case ServiceType.EK:
                case ServiceType.LM:
                    list.Add(new KeyValuePair<Enum, string>(PackageType.ENVELOPE, PackageType.ENVELOPE.GetDescription<PackageType>()));
                    list.Add(new KeyValuePair<Enum, string>(PackageType.PACKAGE, PackageType.PACKAGE.GetDescription<PackageType>()));
                    break;
            }
            return list;
        }

        /// <summary>
        /// AH, D09 and D12 put the LP waybill ahead of the three label formats, while EK and LM
        /// leave LP out. ROD and None are never offered here.
        /// </summary>
        public static IList GetLabelTypeForServiceType(ServiceType Service)
        {
            ArrayList list = new ArrayList();
            switch (Service)
            {
                case ServiceType.AH:
                case ServiceType.D09:
                case ServiceType.D12:
                    list.Add(new KeyValuePair<Enum, string>(LabelType.LP, LabelType.LP.GetDescription<LabelType>()));
                    list.Add(new KeyValuePair<Enum, string>(LabelType.BLP, LabelType.BLP.GetDescription<LabelType>()));
                    list.Add(new KeyValuePair<Enum, string>(LabelType.ZBLP, LabelType.ZBLP.GetDescription<LabelType>()));
                    list.Add(new KeyValuePair<Enum, string>(LabelType.LBLP, LabelType.LBLP.GetDescription<LabelType>()));
                    break;

                case ServiceType.EK:
                case ServiceType.LM:
                    list.Add(new KeyValuePair<Enum, string>(LabelType.BLP, LabelType.BLP.GetDescription<LabelType>()));
                    list.Add(new KeyValuePair<Enum, string>(LabelType.ZBLP, LabelType.ZBLP.GetDescription<LabelType>()));
                    list.Add(new KeyValuePair<Enum, string>(LabelType.LBLP, LabelType.LBLP.GetDescription<LabelType>()));
                    break;
            }
            return list;
        }

        /// <summary>
        /// The allowed payers narrow by service: AH, D09 and D12 allow all three, LM drops USER,
        /// and EK allows SHIPPER only. For example, EK yields a one-entry list holding SHIPPER.
        /// </summary>
        public static IList GetShippingPaymentTypeForServiceType(ServiceType Service)
        {
            ArrayList list = new ArrayList();
            switch (Service)
            {
                case ServiceType.AH:
                case ServiceType.D09:
                case ServiceType.D12:
                    list.Add(new KeyValuePair<Enum, string>(ShippingPaymentType.SHIPPER, ShippingPaymentType.SHIPPER.GetDescription<ShippingPaymentType>()));
                    list.Add(new KeyValuePair<Enum, string>(ShippingPaymentType.RECEIVER, ShippingPaymentType.RECEIVER.GetDescription<ShippingPaymentType>()));
                    list.Add(new KeyValuePair<Enum, string>(ShippingPaymentType.USER, ShippingPaymentType.USER.GetDescription<ShippingPaymentType>()));
                    break;

                case ServiceType.LM:
                    list.Add(new KeyValuePair<Enum, string>(ShippingPaymentType.SHIPPER, ShippingPaymentType.SHIPPER.GetDescription<ShippingPaymentType>()));
                    list.Add(new KeyValuePair<Enum, string>(ShippingPaymentType.RECEIVER, ShippingPaymentType.RECEIVER.GetDescription<ShippingPaymentType>()));
                    break;

                case ServiceType.EK:
                    list.Add(new KeyValuePair<Enum, string>(ShippingPaymentType.SHIPPER, ShippingPaymentType.SHIPPER.GetDescription<ShippingPaymentType>()));
                    break;
            }
            return list;
        }

        /// <summary>
        /// Returns the services of every API the user has credentials for, DRAVARIO24 ones first. With
        /// both it returns all five services; with neither it returns an empty list.
        /// </summary>
        public static IList GetServiceTypeForDravarioUser(DravarioUser DravarioUser)
        {
            ArrayList list = new ArrayList();
            if (DravarioUser.HasDravario24AuthData)
            {
                list.AddRange(GetServiceTypeInDravario24WebApi());
            }
            if (DravarioUser.HasDravarioPsAuthData)
            {
                list.AddRange(GetServiceTypeInDravarioPsWebApi());
            }
            return list;
        }

        /// <summary>
        /// The services sent through DRAVARIO24 WebAPI. GetServiceTypeForDravarioUser and
        /// GetWebApiForServiceType both read this list, so adding a service here also routes it to
        /// DRAVARIO24.
        /// </summary>
        public static IList GetServiceTypeInDravario24WebApi()
        {
            return new ArrayList { 
                new KeyValuePair<Enum, string>(ServiceType.AH, ServiceType.AH.GetDescription<ServiceType>()), 
                new KeyValuePair<Enum, string>(ServiceType.D09, ServiceType.D09.GetDescription<ServiceType>()), 
                new KeyValuePair<Enum, string>(ServiceType.D12, ServiceType.D12.GetDescription<ServiceType>()), 
                new KeyValuePair<Enum, string>(ServiceType.EK, ServiceType.EK.GetDescription<ServiceType>())
             };
        }

        /// <summary>
        /// LM is the only service routed to the ParcelShop API. GetServiceTypeForDravarioUser
        /// appends it after the DRAVARIO24 services.
        /// </summary>
        public static IList GetServiceTypeInDravarioPsWebApi()
        {
            return new ArrayList { new KeyValuePair<Enum, string>(ServiceType.LM, ServiceType.LM.GetDescription<ServiceType>()) };
        }

        public static DravarioWebApi GetWebApiForServiceType(ServiceType Service)
        {
            // ArrayList.Contains compares these KeyValuePair structs field by field. A match
            // therefore needs both the enum value and the description string to equal an entry in
            // a list, so the text built here must equal the GetDescription<ServiceType>() text
            // used when the lists are filled.
            KeyValuePair<Enum, string> item = new KeyValuePair<Enum, string>(Service, Service.GetDescription());
            // DRAVARIO24 is checked first, so a service placed in both lists resolves to DRAVARIO24. Each
            // ServiceType should appear in exactly one of the two lists.
            if (GetServiceTypeInDravario24WebApi().Contains(item))
            {
                return DravarioWebApi.DRAVARIO24;
            }
            if (GetServiceTypeInDravarioPsWebApi().Contains(item))
            {
                return DravarioWebApi.DHLPS;
            }
            // Reached when the service is in neither list, or when its description text differs
            // from the listed one. A general Exception is thrown whose Polish message names the
            // service by its description.
            throw new Exception(string.Format("Usługi \"{0}\" nie można przypisać do konkretnego API!", Service.GetDescription()));
        }

        /// <summary>
        /// REGULAR_PICKUP is offered for every service, and REQUEST_COURIER is added for every
        /// service except LM. LM therefore yields one entry, while AH, for example, yields two.
        /// </summary>
        public static IList GetDropOffTypeForServiceType(ServiceType Service)
        {
            ArrayList list = new ArrayList();
            list.Add(new KeyValuePair<Enum, string>(DropOffType.REGULAR_PICKUP, DropOffType.REGULAR_PICKUP.GetDescription<DropOffType>()));
            if (Service != ServiceType.LM)
            {
                list.Add(new KeyValuePair<Enum, string>(DropOffType.REQUEST_COURIER, DropOffType.REQUEST_COURIER.GetDescription<DropOffType>()));
            }
            return list;
        }

        /// <summary>
        /// PL is always offered. DE is added only when the user has DRAVARIO24 credentials, matching the
        /// DRAVARIO24-only export service EK.
        /// </summary>
        public static IList GetReceiverCountryForDravarioUser(DravarioUser DravarioUser)
        {
            ArrayList list = new ArrayList();
            list.Add(new KeyValuePair<Enum, string>(Country.PL, Country.PL.GetDescription<Country>()));
            if (DravarioUser.HasDravario24AuthData)
            {
                list.Add(new KeyValuePair<Enum, string>(Country.DE, Country.DE.GetDescription<Country>()));
            }
            return list;
        }

        /// <summary>
        /// Members number from 0 in declaration order (PL 0, DE 1, UNDEFINED 2), so inserting or
        /// reordering members changes their integer values. UNDEFINED is never returned by
        /// GetReceiverCountryForDravarioUser.
        /// </summary>
        public enum Country
        {
            [Description("Polska")]
            PL,
            [Description("Niemcy")]
            DE,
            [Description("Nieokreślony")]
            UNDEFINED
        }

        /// <summary>
        /// Returned by GetWebApiForServiceType: DRAVARIO24 for services in the DRAVARIO24 list, and
        /// DHLPS for those in the ParcelShop list.
        /// </summary>
        public enum DravarioWebApi
        {
            [Description("DRAVARIO24 WebAPI")]
            DRAVARIO24,
            [Description("DRAVARIO ParcelShop Manager WebAPI")]
            DHLPS
        }

        public enum DropOffType
        {
            [Description("Odbiór stały")]
            REGULAR_PICKUP,
            [Description("Zamówienie kuriera")]
            REQUEST_COURIER
        }

        /// <summary>
        /// Of the six members, GetLabelTypeForServiceType offers only the first four. The trailing
        /// None keeps the highest integer value, 5.
        /// </summary>
        public enum LabelType
        {
            [Description("List przewozowy (PDF)")]
            LP,
            [Description("Etykieta BLP (PDF)")]
            BLP,
            [Description("Etykieta BLP (Zebra)")]
            ZBLP,
            [Description("Etykieta LBLP (PDF)")]
            LBLP,
            [Description("Zwrot dokumentów (ROD)")]
            ROD,
            [Description("Brak")]
            None
        }

        public enum PackageType
        {
            [Description("Przesyłka kopertowa")]
            ENVELOPE,
            [Description("Paczka")]
            PACKAGE,
            [Description("Paleta")]
            PALLET
        }

        /// <summary>
        /// The enum order is CASH then BANK_TRANSFER, but GetPaymentTypeForShippingPaymentType
        /// lists BANK_TRANSFER first for SHIPPER, so list order does not follow enum order.
        /// </summary>
        public enum PaymentType
        {
            [Description("Gotówka")]
            CASH,
            [Description("Przelew")]
            BANK_TRANSFER
        }

        public enum PnpReportPackageType
        {
            [Description("krajowe ekspresowe do 31,5kg")]
            EX,
            [Description("krajowe drobnicowe")]
            DR,
            [Description("wszystkie krajowe przesyłki")]
            ALL,
            /// <summary>
            /// Carries a second attribute, ExtendedValue, with its own string besides the
            /// description. The other three members have only a description.
            /// </summary>
            [Description("przesyłki eksportowe"), GardeVo.Classes.Extensions.ExtendedValue("2EUROPE")]
            EUROPE
        }

        /// <summary>
        /// D09 and D12 carry an ExtendedValue string alongside their description, while AH, EK and
        /// LM do not. A new member must be added to one of the two per-API lists, or
        /// GetWebApiForServiceType throws for it. It also needs cases in the package, label and
        /// shipping-payment switches, or those return empty lists. Declaration order fixes the
        /// integer values, 0 for AH through 4 for LM.
        /// </summary>
        public enum ServiceType
        {
            [Description("Przesyłka krajowa")]
            AH,
            [Description("Usługa Domestic 09"), GardeVo.Classes.Extensions.ExtendedValue("09")]
            D09,
            [Description("Usługa Domestic 12"), GardeVo.Classes.Extensions.ExtendedValue("12")]
            D12,
            [Description("Przesyłka eksportowa")]
            EK,
            [Description("Usługa ParcelShop")]
            LM
        }

        /// <summary>
        /// USER is the third-party payer. GetShippingPaymentTypeForServiceType drops it for LM and
        /// EK, and GetPaymentTypeForShippingPaymentType limits it to bank transfer.
        /// </summary>
        public enum ShippingPaymentType
        {
            [Description("Nadawca")]
            SHIPPER,
            [Description("Odbiorca")]
            RECEIVER,
            [Description("Trzecia strona")]
            USER
        }
    }
}
