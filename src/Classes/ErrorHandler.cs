/*
 * Shows errors to the user in modal message boxes. A list of messages is joined with newlines into
 * one box. For an exception with the DebugLog setting on, the user is asked whether to skip the
 * details, and answering No opens the details form. Otherwise only the message is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GardeVo.Forms;

namespace GardeVo.Classes
{
    class ErrorHandler
    {

        /// <summary>
        /// Pokazuje błąd
        /// </summary>
        public static void ShowError(String ErrorMessage)
        {
            MessageBox.Show(ErrorMessage, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Pokazuje błędy
        /// </summary>
        public static void ShowError(List<String> ErrorMessages)
        {
            ShowError(String.Join("\n", ErrorMessages.ToArray<String>()));
        }

        /// <summary>
        /// Pokazuje błąd
        /// </summary>
        public static void ShowError(Exception Ex)
        {
            // Because of short-circuit evaluation, the Yes/No question is asked only when DebugLog
            // is on.
            if (SettingsManager.ActualSettings.DebugLog && MessageBox.Show(String.Format("{0}\n{1}", Ex.Message, "Pominąć szczegóły?"), "Błąd!", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
            {
                new ExceptionDetailsShowForm(Ex).ShowDialog();
            }
            else
            {
                ShowError(Ex.Message);
            }
        }

    }
}
