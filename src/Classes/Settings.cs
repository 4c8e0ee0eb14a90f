/*
 * Holds the application's settings in memory and moves them to and from the Windows registry
 * through SettingsManager's string-valued registry calls. Load reads each value by name. It turns
 * empty strings into null ids, null printer names or empty lists, and checks stored ids against
 * the Subiekt users, DRAVARIO users and shipper presets that exist. Save writes the same names
 * back with the inverse encoding: "" for null, "1"/"0" for flags, and SerializeToString for id
 * lists. FirstInit runs Load, appends every payment type, document type and category key reported
 * by SubiektWrapper to the three id lists, then runs Save.
 */
using System;
using System.Collections.Generic;
using GardeVo.Classes.Extensions;
using System.ComponentModel;

namespace GardeVo.Classes
{
    public class Settings
    {
        /// <summary>
        /// The Description texts are what a user sees. The registry keeps the value produced by the
        /// GetValue extension, and Load turns it back into a member with GetByValue.
        /// </summary>
        public enum PdfPrintingMethod
        {
            [Description("Systemowo")]
            SYSTEM,
            [Description("Bezpośrednio (RAW)")]
            RAW
        }

        public PdfPrintingMethod DefaultPdfPrintingMethod;

        public string DefaultDocumentPrinterName;
        /// <summary>
        /// True exactly when no default printer name is set. Load maps an empty registry string to
        /// null, so a stored "" means the user is asked every time.
        /// </summary>
        public bool AlwasAskAtDocumentPrinting
        {
            get { return DefaultDocumentPrinterName == null; }
        }

        public string DefaultZebraPrinterName;
        /// <summary>
        /// Same rule as for document printing: a null or empty stored Zebra printer name means ask
        /// on every label print.
        /// </summary>
        public bool AlwasAskAtZebraPrinting
        {
            get { return DefaultZebraPrinterName == null; }
        }

        /// <summary>
        /// The initializer only holds until Load, which sets this to true only when the registry
        /// value is exactly "1".
        /// </summary>
        public bool CheckNewDocuments = true;
        /// <summary>
        /// The id lists are stored as one registry string each, written with SerializeToString and
        /// read with UnserializeToListOfNullableInt.
        /// </summary>
        public List<int?> CheckNewDocumentsTypeIds = new List<int?>();
        public List<int?> CheckCodData = new List<int?>();
        public int? CheckNewDocumentsForOwnerId;
        public List<int?> CheckNewDocumentsFromCategoryIds = new List<int?>();

        public int? DefaultDravarioUserId;
        /// <summary>
        /// On first read with no id set, the first DRAVARIO user is picked and remembered in
        /// DefaultDravarioUserId, so the getter has a side effect on the field.
        /// </summary>
        public DravarioUser DefaultDravarioUser
        {
            get
            {
                if (DefaultDravarioUserId == null)
                    DefaultDravarioUserId = DravarioUserManager.GetFirstDravarioUser().Id;
                return DravarioUserManager.GetById(DefaultDravarioUserId.Value);
            }
        }

        public int? DefaultShipperPresetId;
        /// <summary>
        /// Unlike the DRAVARIO user, no fallback preset is chosen here; a missing id yields null and
        /// callers must handle it.
        /// </summary>
        public ShipperPreset DefaultShipperPreset
        {
            get
            {
                if (DefaultShipperPresetId == null)
                    return null;
                return ShipperPresetManager.GetById(DefaultShipperPresetId.Value);
            }
        }

        /// <summary>
        /// These defaults matter only for an instance on which Load has not run. Load overwrites
        /// every flag from the registry.
        /// </summary>
        public bool DetectDocumentContent = true;
        public bool ImportCategoryNameAsMpk = false;
        public bool AddDocumentSymbolToComment = false;
        public bool SynchronizeSendedDocuments = false;
        public bool SynchronizeFormatTallador = false;

        public bool KredytKupiecki = false;
        public bool DebugLog = false;

        /// <summary>
        /// Every read goes through SettingsManager.GetRegistryValue, which throws when the value
        /// name is absent. Only the PDF method read is wrapped in try/catch. Any other missing name
        /// stops Load at that point, with earlier fields already assigned and later ones unchanged.
        /// </summary>
        public void Load()
        {
            string value;

            // Domyślny spsób drukowania plików .PDF
            try
            {
                DefaultPdfPrintingMethod = SettingsManager.GetRegistryValue("default_pdf_printing_method").GetByValue<PdfPrintingMethod>();
            }
            catch (Exception)
            {
                // Any exception, whether from a missing registry value or from GetByValue not
                // matching the stored text, falls back to SYSTEM.
                DefaultPdfPrintingMethod = PdfPrintingMethod.SYSTEM;
            }

            // Domyślna drukarka
            value = SettingsManager.GetRegistryValue("default_document_printer");
            // An empty string stands for "no default printer", which makes
            // AlwasAskAtDocumentPrinting true.
            DefaultDocumentPrinterName = (value == "" ? null : value);

            // Domyślna drukarka etykiet
            value = SettingsManager.GetRegistryValue("default_zebra_printer");
            DefaultZebraPrinterName = (value == "" ? null : value);

            // Any stored text other than "1", including "0", yields false. The same rule holds for
            // every flag read below.
            CheckNewDocuments = SettingsManager.GetRegistryValue("check_new_documents") == "1";

            value = SettingsManager.GetRegistryValue("check_cod_data");
            // A fresh list replaces the previous one rather than being merged into it. FirstInit
            // relies on this, because it appends to the lists right after Load.
            if (value != "")
                this.CheckCodData = value.UnserializeToListOfNullableInt();
            else
                this.CheckCodData = new List<int?>();

            value = SettingsManager.GetRegistryValue("check_new_documents_category_ids");
            if (value != "")
                this.CheckNewDocumentsFromCategoryIds = value.UnserializeToListOfNullableInt();
            else
                this.CheckNewDocumentsFromCategoryIds = new List<int?>();

            value = SettingsManager.GetRegistryValue("check_new_documents_type_ids");
            if (value != "")
                this.CheckNewDocumentsTypeIds = value.UnserializeToListOfNullableInt();
            else
                this.CheckNewDocumentsTypeIds = new List<int?>();

            // Int32.Parse throws on non-numeric text. An id that parses but is not an existing
            // Subiekt user is dropped to null, so a vanished owner stops filtering.
            value = SettingsManager.GetRegistryValue("check_new_documents_owner_id");
            if (value != "")
            {
                CheckNewDocumentsForOwnerId = Int32.Parse(value);
                if (!SubiektWrapper.CheckUserExistsById(CheckNewDocumentsForOwnerId.Value))
                    CheckNewDocumentsForOwnerId = null;
            }
            else
                CheckNewDocumentsForOwnerId = null;

            // Domyślny nadawca
            value = SettingsManager.GetRegistryValue("default_dhluser_id");
            if (value != "")
            {
                // A stored id whose user no longer exists is replaced by the first DRAVARIO user, so
                // DefaultDravarioUserId is normally set after Load.
                DefaultDravarioUserId = Int32.Parse(value);
                if (!DravarioUserManager.CheckExistById(DefaultDravarioUserId.Value))
                    DefaultDravarioUserId = DravarioUserManager.GetFirstDravarioUser().Id;
            }
            else
                DefaultDravarioUserId = DravarioUserManager.GetFirstDravarioUser().Id;

            // Domyślny szablon nadawcy
            value = SettingsManager.GetRegistryValue("default_shipperpreset_id");
            // A stored preset id that no longer exists becomes null, so DefaultShipperPreset then
            // returns null and Save writes "".
            if (value != "")
            {
                DefaultShipperPresetId = Int32.Parse(value);
                if (!ShipperPresetManager.CheckExistById(DefaultShipperPresetId.Value))
                    DefaultShipperPresetId = null;
            }
            else
                DefaultShipperPresetId = null;

            DetectDocumentContent = SettingsManager.GetRegistryValue("detect_document_content") == "1";
            ImportCategoryNameAsMpk = SettingsManager.GetRegistryValue("import_category_name_as_mpk") == "1";
            AddDocumentSymbolToComment = SettingsManager.GetRegistryValue("add_document_symbol_to_comment") == "1";
            SynchronizeSendedDocuments = SettingsManager.GetRegistryValue("synchronize_sended_documents") == "1";
            // The registry name for this flag is "synchronize_format_acana". Load and Save must
            // keep using that same name.
            SynchronizeFormatTallador = SettingsManager.GetRegistryValue("synchronize_format_acana") == "1";

            KredytKupiecki = SettingsManager.GetRegistryValue("kredyt_kupiecki") == "1";
            DebugLog = SettingsManager.GetRegistryValue("debuglog") == "1";
        }
        /// <summary>
        /// Mirrors Load name for name, so a saved state reads back the same, apart from ids that
        /// Load validates again. Null ids and printer names are written as "", and flags as "1" or
        /// "0".
        /// </summary>
        public void Save()
        {
            SettingsManager.SetRegistryValue("default_pdf_printing_method", DefaultPdfPrintingMethod.GetValue());
            SettingsManager.SetRegistryValue("default_document_printer", DefaultDocumentPrinterName == null ? "" : DefaultDocumentPrinterName);
            SettingsManager.SetRegistryValue("default_zebra_printer", DefaultZebraPrinterName == null ? "" : DefaultZebraPrinterName);
            SettingsManager.SetRegistryValue("check_new_documents", CheckNewDocuments == true ? "1" : "0");
            SettingsManager.SetRegistryValue("check_cod_data", CheckCodData.SerializeToString());
            SettingsManager.SetRegistryValue("check_new_documents_type_ids", CheckNewDocumentsTypeIds.SerializeToString());
            SettingsManager.SetRegistryValue("check_new_documents_category_ids", CheckNewDocumentsFromCategoryIds.SerializeToString());
            SettingsManager.SetRegistryValue("check_new_documents_owner_id", CheckNewDocumentsForOwnerId == null ? "" : CheckNewDocumentsForOwnerId.ToString());
            SettingsManager.SetRegistryValue("default_dhluser_id", DefaultDravarioUserId == null ? "" : DefaultDravarioUserId.ToString());
            SettingsManager.SetRegistryValue("default_shipperpreset_id", DefaultShipperPresetId == null ? "" : DefaultShipperPresetId.ToString());
            SettingsManager.SetRegistryValue("detect_document_content", DetectDocumentContent == true ? "1" : "0");
            SettingsManager.SetRegistryValue("import_category_name_as_mpk", ImportCategoryNameAsMpk == true ? "1" : "0");
            SettingsManager.SetRegistryValue("add_document_symbol_to_comment", AddDocumentSymbolToComment == true ? "1" : "0");
            SettingsManager.SetRegistryValue("synchronize_sended_documents", SynchronizeSendedDocuments == true ? "1" : "0");
            SettingsManager.SetRegistryValue("synchronize_format_acana", SynchronizeFormatTallador == true ? "1" : "0");

            SettingsManager.SetRegistryValue("kredyt_kupiecki", KredytKupiecki == true ? "1" : "0");
            SettingsManager.SetRegistryValue("debuglog", DebugLog == true ? "1" : "0");
        }

        /// <summary>
        /// The Add calls do not check for keys that are already present. Any ids already loaded
        /// from the registry stay in place, and matching keys are appended again.
        /// </summary>
        public void FirstInit()
        {
            this.Load();

            // Rozpoznaj COD na podstawie formy płatności
            foreach (KeyValuePair<int?, string> PaymentType in SubiektWrapper.GetPaymentTypes())
                this.CheckCodData.Add(PaymentType.Key);

            // Wszystkie typy dokumentów
            foreach (KeyValuePair<int?, string> DocumentType in SubiektWrapper.GetDocumentTypes())
                this.CheckNewDocumentsTypeIds.Add(DocumentType.Key);

            // Wszystkie kategorie dokumentów
            foreach (KeyValuePair<int?, string> Category in SubiektWrapper.GetCategories())
                this.CheckNewDocumentsFromCategoryIds.Add(Category.Key);

            // Persists the filled lists, so the next Load starts from all payment types, document
            // types and categories.
            this.Save();
        }
    }
}
