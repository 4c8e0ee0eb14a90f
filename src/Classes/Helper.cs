/*
 * Static helpers used across the app: building the half-hour time slots offered for shipments,
 * putting a dash into five-character postal codes, hex MD5 hashing, warning dialogs, and asking
 * the user to pick another DRAVARIO user when the default one cannot serve a shipment.
 * CheckAndConfirmDbIncopatibileWarning only prompts after
 * InstallationManager.CheckCompatibleSubiektDbVersion has left IsDbVersionIncompatibile set, which
 * happens when the user chose to continue with an unsupported host database version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GardeVo.Enums;
using GardeVo.Classes.Extensions;

namespace GardeVo.Classes
{
    class Helper
    {

        /// <summary>
        /// Builds slots from ShipmentHoursStart up to ShipmentHoursEnd in half-hour steps and ends
        /// on the full end hour, with no half past it. With start 8 and end 10 the list is 08:00,
        /// 08:30, 09:00, 09:30, 10:00. When start is not below end, only the end hour is listed.
        /// </summary>
        public static List<string> GetShipmentHoursList()
        {
            List<string> HoursList = new List<string>();

            for (int x = Properties.Settings.Default.ShipmentHoursStart; x < Properties.Settings.Default.ShipmentHoursEnd; x++)
            {
                HoursList.Add(String.Format("{0:d2}:00", x));
                HoursList.Add(String.Format("{0:d2}:30", x));
            }

            HoursList.Add(String.Format("{0:d2}:00", Properties.Settings.Default.ShipmentHoursEnd));

            return HoursList;
        }

        /// <summary>
        /// Only a value of exactly five characters gets a dash after the second one, so 12345
        /// becomes 12-345. Any other length, including an empty string, comes back unchanged, and a
        /// null argument throws on Length.
        /// </summary>
        public static string GetPostalCodeWithDash(string PostalCode)
        {
            if (PostalCode.Length != 5)
                return PostalCode;

            return PostalCode.Substring(0, 2).PadRight(2) + "-" + PostalCode.Substring(2, 3).PadRight(3);
        }

        /// <summary>
        /// Returns the 16-byte digest as 32 uppercase hex digits, two for each byte from the X2
        /// format.
        /// </summary>
        public static string CalculateMD5Hash(string input)
        {
            // instancja
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();

            // przekonwertowanie wejścia na ciąg bajtów
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);

            // przetworzenie ciągu bajtów, przekazanie do funkcji skrótu
            byte[] hash = md5.ComputeHash(inputBytes);

            // powrót do postaci hexadecymalnej
            StringBuilder MD5HexBuilder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
                MD5HexBuilder.Append(hash[i].ToString("X2"));

            return MD5HexBuilder.ToString();
        }

        /// <summary>
        /// Returns true without asking while the incompatibility flag is clear. Otherwise it
        /// returns the answer to a Yes/No warning whose default button is No, so pressing Enter
        /// declines.
        /// </summary>
        public static bool CheckAndConfirmDbIncopatibileWarning()
        {
            if (InstallationManager.IsDbVersionIncompatibile == false)
                return true;

            return MessageBox.Show(String.Format("UWAGA!\n" +
                        "Używasz aplikacji {0} wersji nie kompatybilną z daną wersją bazy danych programu Subiekt GT ({1})!\n" +
                        "Może to spowodować utratę spójności danych!\nCzy na pewno chcesz kontynuować?",
                        Properties.Settings.Default.AppName, SubiektWrapper.GetSubiektDbVersion()), "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        public static void PresetChangeWarning()
        {
            MessageBox.Show(String.Format("Zmiana parametrów predefinicji nie powoduje automatycznej zmiany analogicznych parametrów dla przesyłek " +
                                        "w których została dotychczas wykorzystana.\n" +
                                        "Aby uwzględnić wprowadzone zmiany w istniejących przesyłkach należy ponownie użyć w nich tej predefinicji."),
                                        "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The candidate list depends on which web API the service type maps to. An empty list
        /// throws, with the service type description and the country in the message, before any
        /// dialog opens.
        /// </summary>
        public static int? GetCompatibleDravarioUserForServiceType(DRAVARIO_Enums.ServiceType ServiceType, string CountryName)
        {
            var CompatibleDhlsList = (DRAVARIO_Enums.GetWebApiForServiceType(ServiceType) == DRAVARIO_Enums.DravarioWebApi.DRAVARIO24) ? DravarioUserManager.GetListForDravario24() : DravarioUserManager.GetListForDravarioPs();
            
            if (CompatibleDhlsList.Count == 0)
                throw new Exception(String.Format("Niestety żaden ze zdefiniowanych użytkowników DRAVARIO nie obsługuje wysyłki typu {0} do kraju {1}.", ServiceType.GetDescription(), CountryName));

            using (Forms.DravarioUserSelectForm DUSF = new Forms.DravarioUserSelectForm(CompatibleDhlsList,
                String.Format("Domyślny użytkownik DRAVARIO nie obsługuje wysyłki typu {0} do kraju {1}. Wybierz innego użytkownika DRAVARIO dla tej przesyłki.", ServiceType.GetDescription(), CountryName)))
            {
                // Shown as modal over the main form. The Id is read with no check on how the dialog
                // was closed, so it relies on the form always setting SelectedDravarioUser.
                DUSF.ShowDialog(AssistantManager.MainForm);

                return DUSF.SelectedDravarioUser.Id;
            }
        }
    }
}
