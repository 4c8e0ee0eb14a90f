/*
 * Read-only display view of one Shipment for grid binding. Each property turns a field of the
 * wrapped Shipment into text: "b/d" when a preset or the linked Subiekt document is absent, and ""
 * for an empty or unsent value. Nothing is cached, so every read goes through to the Shipment and
 * reflects changes made to it since the last read.
 */
using System;
using System.Linq;
using System.Text;
using GardeVo.Databases;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Windows.Forms;
using GardeVo.Enums;
using GardeVo.Classes.Extensions;

namespace GardeVo.Classes
{
    public class ShipmentInfo
    {
        public Shipment Shipment;

        public ShipmentInfo(Shipment ShipmentParam)
        {
            this.Shipment = ShipmentParam;
        }

        public int? Id { get { return this.Shipment.IdSql; } }
        /// <summary>
        /// Starts with the comment and appends the content in parentheses only when the content is
        /// non-empty. For example, comment "Order 12" with content "books" gives "Order 12
        /// (books)".
        /// </summary>
        public string Description { get { 
            StringBuilder sb = new StringBuilder(this.Shipment.Comment);
            if (this.Shipment.Content.Length > 0) sb.Append(String.Format(" ({0})", this.Shipment.Content));
            return sb.ToString();
        } }
        public string Shipper { get { return this.Shipment.Shipper.Address.Name; } }
        public string Receiver { get { return this.Shipment.Receiver.Address.ToString(false); } }
        public string ReceiverOriginalAddress { get { return this.Shipment.Receiver.Address.OriginalAddressString; } }
        public string DravarioShipmentId { get { return this.Shipment.DravarioShipmentId; } }
        public string DravarioOrderId { get { return this.Shipment.DravarioOrderId; } }
        public string CreationDate { get { return this.Shipment.CreationDateTime.Value.ToString("yyyy-MM-dd"); } }
        public string Sended
        {
            get
            {
                // Shows "nie" for a shipment not yet sent. Otherwise it shows the DRAVARIO
                // creation time to the minute, for example "2020-03-05 14:07".
                if (!this.Shipment.IsSendedToDravario)
                    return "nie";
                else
                    return this.Shipment.DravarioShipmentCreationDateTime.Value.ToString("yyyy-MM-dd HH:mm");
            }
        }
        public string DravarioUserName { get { return this.Shipment.DravarioUser != null ? this.Shipment.DravarioUser.Name : ""; } }
        /// <summary>
        /// Empty for a shipment stored without a service type.
        /// </summary>
        public string ServiceType { get { return this.Shipment.ServiceType.HasValue ? this.Shipment.ServiceType.Value.GetDescription() : ""; } }
        public bool HasError { get { return this.Shipment.HasError; } }
        public string ErrorMessage { get { return this.Shipment.ErrorMessage; } }
        /// <summary>
        /// An error takes precedence over the sent state. For example, ErrorMessage " - Bad zip\n -
        /// No phone" loses each " - ", then the newline becomes ", ", giving "Błąd: Bad zip, No
        /// phone". Without an error, the result is "" for unsent and "Wysłane" for sent.
        /// </summary>
        public string Status
        {
            get
            {
                if (!this.HasError)
                {
                    if (!this.Shipment.IsSendedToDravario)
                        return "";
                    else
                        return "Wysłane";
                }

                return String.Format("Błąd: {0}", this.ErrorMessage.Replace(" - ", "").Replace("\n", ", ").Trim());
            }
        }

        public string ShipperPresetName
        {
            get
            {
                // Tests the id rather than the navigation property, so a shipment with no preset
                // shows "b/d" and ShipmentPreset is not read.
                if (!this.Shipment.IdShipperPreset.HasValue)
                    return "b/d";
                return this.Shipment.ShipperPreset.Name;
            }
        }

        public string ShipmentPresetName
        {
            get
            {
                if (!this.Shipment.IdShipmentPreset.HasValue)
                    return "b/d";
                return this.Shipment.ShipmentPreset.Name;
            }
        }

        public string Reference { get { return this.Shipment.Reference; } }
        public string Content { get { return this.Shipment.Content; } }
        public string Comment { get { return this.Shipment.Comment; } }

        public string Category
        {
            get
            {
                // The document is fetched again through SubiektDocumentInfo on each read. The same
                // lookup with a "b/d" fallback is repeated by Owner, DocumentType and
                // DocumentDate.
                SubiektDocumentInfo DocumentInfo = this.Shipment.SubiektDocumentInfo;
                if (DocumentInfo == null) return "b/d";
                return DocumentInfo.Category;
            }
        }

        public string Owner
        {
            get
            {
                SubiektDocumentInfo DocumentInfo = this.Shipment.SubiektDocumentInfo;
                if (DocumentInfo == null) return "b/d";
                return DocumentInfo.Owner;
            }
        }

        public string DocumentType
        {
            get
            {
                SubiektDocumentInfo DocumentInfo = this.Shipment.SubiektDocumentInfo;
                if (DocumentInfo == null) return "b/d";
                return DocumentInfo.DocumentType;
            }
        }
        public string DocumentDate
        {
            get
            {
                SubiektDocumentInfo DocumentInfo = this.Shipment.SubiektDocumentInfo;
                if (DocumentInfo == null) return "b/d";
                return DocumentInfo.CreationDate;
            }
        }

        public bool ManuallyModified { get { return this.Shipment.ManuallyModified; } }
        /// <summary>
        /// A one-character marker for a grid column: "*" for a manually modified shipment and ""
        /// otherwise.
        /// </summary>
        public string ManuallyModifiedString { get { return this.Shipment.ManuallyModified ? "*" : ""; } }
    }
}
