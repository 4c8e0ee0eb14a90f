/*
 * Sends documents and labels to printers by one of three routes. Raw bytes can go straight to a
 * printer, a temporary file can be opened through the shell PrintTo verb, or an image can be drawn
 * page by page by a PrintDocument. Each entry point takes the printer from settings or from a
 * dialog, and a null name, from a cancelled dialog or an unset setting, skips printing without
 * notice. PrintLabel and PrintPdf choose the route from the label type and from the PDF printing
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using GardeVo.Enums;

namespace GardeVo.Classes
{
    class PrintManager
    {
        /// <summary>
        /// Holds the pages waiting for _PrintPage. PrintImage fills the queue and always empties it
        /// when the job ends.
        /// </summary>
        private static List<Image> _ImgToPrintQueue = new List<Image>();
        private static bool _PrintLock = false;

        static PrintManager()
        {
            RawPrinterHelper.DocumentName = Properties.Settings.Default.AppName;
        }

        public static void PrintRaw(Byte[] Bytes, string PrinterName)
        {
            if (PrinterName == null)
                return;

            // A printer that is missing or refuses the job is reported, so the caller does not
            // count the print as done.
            if (!RawPrinterHelper.SendBytesToPrinter(PrinterName, Bytes))
                throw new Exception(String.Format("Nie udało się wydrukować na drukarce \"{0}\"!", PrinterName));
        }

        public static void PrintSystem(Byte[] Bytes, string FileExtension)
        {
            string PrinterName = SettingsManager.ActualSettings.AlwasAskAtDocumentPrinting == true ? PrintManager.ShowPrinterSelectDialog() : SettingsManager.ActualSettings.DefaultDocumentPrinterName;

            if (PrinterName == null)
                return;

            // A GUID file name keeps concurrent jobs apart. The extension decides which registered
            // application handles PrintTo, and the printer name is quoted because it may contain
            // spaces.
            string Path = System.IO.Path.GetTempPath() + Guid.NewGuid().ToString() + "." + FileExtension;

            File.WriteAllBytes(Path, Bytes);

            using (Process p = new Process())
            {
                p.StartInfo.Arguments = "\"" + PrinterName + "\"";
                p.StartInfo.FileName = Path;
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.Verb = "PrintTo";
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.StartInfo.CreateNoWindow = true;

                p.Start();

                p.CloseMainWindow();
            }

        }

        public static void PrintPdf(Byte[] Bytes)
        {
            // Any setting other than SYSTEM or RAW prints nothing.
            switch (SettingsManager.ActualSettings.DefaultPdfPrintingMethod)
            {
                case Settings.PdfPrintingMethod.SYSTEM:
                    PrintSystem(Bytes, "pdf");
                    break;
                case Settings.PdfPrintingMethod.RAW:
                    string PrinterName = SettingsManager.ActualSettings.AlwasAskAtDocumentPrinting == true ? PrintManager.ShowPrinterSelectDialog() : SettingsManager.ActualSettings.DefaultDocumentPrinterName;

                    if (PrinterName == null)
                        return;

                    PrintRaw(Bytes, PrinterName);
                    break;
            }
        }

        /// <summary>
        /// Prints one queued image per page at the top-left corner and disposes it once it is
        /// drawn. HasMorePages stays true while images remain, so a queue of three images yields
        /// three pages. An empty queue or a set lock cancels the job.
        /// </summary>
        private static void _PrintPage(object o, PrintPageEventArgs e)
        {
            if (_ImgToPrintQueue.Count == 0 || _PrintLock == true)
            {
                e.Cancel = true;
                return;
            }
            _PrintLock = true;

            e.Graphics.DrawImage(_ImgToPrintQueue.First(), new Point(0, 0));

            _ImgToPrintQueue.First().Dispose();
            _ImgToPrintQueue.RemoveAt(0);

            e.HasMorePages = (_ImgToPrintQueue.Count > 0);

            _PrintLock = false;
        }

        public static void PrintImage(Byte[] Bytes)
        {
            string PrinterName = SettingsManager.ActualSettings.AlwasAskAtDocumentPrinting == true ? PrintManager.ShowPrinterSelectDialog() : SettingsManager.ActualSettings.DefaultDocumentPrinterName;

            if (PrinterName == null) 
                return;

            _ImgToPrintQueue.Add(Image.FromStream(new MemoryStream(Bytes)));

            using (PrintDocument PD = new PrintDocument())
            {
                PD.PrinterSettings.PrinterName = PrinterName;
                PD.PrintPage += new PrintPageEventHandler(_PrintPage);

                try
                {
                    PD.Print();
                }
                finally
                {
                    // A failed job leaves its image queued; it is dropped, so the next job does not
                    // print it first.
                    _ImgToPrintQueue.ForEach(Img => Img.Dispose());
                    _ImgToPrintQueue.Clear();
                }
            }
        }

        public static void PrintLabel(DRAVARIO_Enums.LabelType LabelType, Byte[] Bytes)
        {
            switch (LabelType)
            {
                // ROD labels are not printed.
                case DRAVARIO_Enums.LabelType.ROD:
                    break;
                // LP, BLP and LBLP labels follow the document printer and the PDF method settings.
                // ZBLP bytes go raw to the printer from the separate AlwasAskAtZebraPrinting and
                // DefaultZebraPrinterName settings.
                case DRAVARIO_Enums.LabelType.LP:
                case DRAVARIO_Enums.LabelType.BLP:
                case DRAVARIO_Enums.LabelType.LBLP:
                    PrintManager.PrintPdf(Bytes);
                    break;
                case DRAVARIO_Enums.LabelType.ZBLP:
                    string PrinterName = SettingsManager.ActualSettings.AlwasAskAtZebraPrinting == true ? PrintManager.ShowPrinterSelectDialog() : SettingsManager.ActualSettings.DefaultZebraPrinterName;

                    if (PrinterName == null)
                        return;

                    PrintManager.PrintRaw(Bytes, PrinterName);
                    break;
            }
        }

        /// <summary>
        /// Returns null when the dialog is cancelled, and every caller here treats null as a reason
        /// not to print.
        /// </summary>
        public static string ShowPrinterSelectDialog()
        {
            PrintDialog PD = new PrintDialog();
            PD.PrinterSettings = new PrinterSettings();

            if (PD.ShowDialog() == DialogResult.OK)
            {
                return PD.PrinterSettings.PrinterName;
            }
            return null;
        }
    }
}
