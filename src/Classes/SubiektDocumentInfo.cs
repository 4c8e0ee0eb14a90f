/*
 * Wraps one dok__Dokument row and exposes display values computed from the row on every read.
 * Missing data falls back to fixed text or zero. HasSettingsFilterWarning compares the document
 * with the new-document filters held in SettingsManager.ActualSettings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardeVo.Databases;

namespace GardeVo.Classes
{
    public class SubiektDocumentInfo
    {
        public dok__Dokument Document;

        public SubiektDocumentInfo(dok__Dokument DocumentParam)
        {
            Document = DocumentParam;
        }

        public int Id
        {
            get
            {
                return Document.dok_Id;
            }
        }

        public string Symbol
        {
            get
            {
                // Trims the padding around the full document number.
                return Document.dok_NrPelny.Trim();
            }
        }

        public decimal KredytKupiecki
        {
            get
            {
                // The amount to pay, or 0 when the column is null.
                return Document.dok_KwDoZaplaty.GetValueOrDefault();
            }
        }

        public int TerminPlatnosci
        {
            get
            {
                // The dok_PlatId value, or 0 when null.
                return Document.dok_PlatId.GetValueOrDefault(0);
            }
        }

        public string Client
        {
            get
            {
                Address PayerAddress = SubiektWrapper.GetDocumentPayerAddress(Document);
                if (PayerAddress != null)
                {
                    return PayerAddress.OriginalAddressString;
                }
                return "<brak informacji>";
            }
        }

        public string CreationDate
        {
            get
            {
                return Document.dok_DataWyst.ToString("yyyy-MM-dd");
            }
        }

        public string Category
        {
            get
            {
                if (Document.Kategoria == null)
                {
                    return "<brak>";
                }
                return Document.Kategoria.kat_Nazwa;
            }
        }

        public string Owner
        {
            get
            {
                return Document.dok_Wystawil;
            }
        }

        public string DocumentType
        {
            get
            {
                // Rebuilds the type dictionary on every read; a duplicate key from
                // GetDocumentTypes would make ToDictionary throw.
                Dictionary<int?, string> Types = SubiektWrapper.GetDocumentTypes().ToDictionary(v => v.Key, v => v.Value);
                if (Types.ContainsKey(Document.dok_Typ))
                {
                    return Types[Document.dok_Typ];
                }
                return "nie rozpoznano";
            }
        }

        /// <summary>
        /// True when the document's type or category is outside the checked lists, or when both
        /// match but an owner filter is set and dok_PersonelId differs. For example, a matching
        /// type and category with no owner filter gives false.
        /// </summary>
        public bool HasSettingsFilterWarning
        {
            get
            {
                if (SettingsManager.ActualSettings.CheckNewDocumentsTypeIds.Contains(Document.dok_Typ) && SettingsManager.ActualSettings.CheckNewDocumentsFromCategoryIds.Contains(Document.dok_KatId))
                {
                    if (SettingsManager.ActualSettings.CheckNewDocumentsForOwnerId != null)
                    {
                        if (Document.dok_PersonelId != SettingsManager.ActualSettings.CheckNewDocumentsForOwnerId)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    return true;
                }
                return false;
            }
        }
    }
}
