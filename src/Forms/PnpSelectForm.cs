/*
 * Shows a dialog for printing a PnP report for a chosen user, web API and date. The constructor
 * fills the package-type and user lists, then runs the user handler. The user handler rebuilds the
 * API list from the login data that user holds, then runs the API handler. The API handler enables
 * or disables the package-type box and the Print button. Printing fetches the report from the
 * chosen API, decodes its Base64 content into bytes, and prints it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using GardeVo.Classes;
using GardeVo.Classes.Extensions;
using GardeVo.Enums;

namespace GardeVo.Forms
{
    public partial class PnpSelectForm : Form
    {
        public PnpSelectForm()
        {
            InitializeComponent();

            this.PackageTypeComboBox.ValueMember = "Key";
            this.PackageTypeComboBox.DisplayMember = "Value";
            this.PackageTypeComboBox.DataSource = ExtendedEnums.ToList<DRAVARIO_Enums.PnpReportPackageType>();
            // Starts on ALL, so a DRAVARIO24 report without a narrower choice covers every package
            // type.
            this.PackageTypeComboBox.SelectedValue = DRAVARIO_Enums.PnpReportPackageType.ALL;

            this.DravarioUserComboBox.ValueMember = "Key";
            this.DravarioUserComboBox.DisplayMember = "Value";
            this.DravarioUserComboBox.DataSource = DravarioUserManager.GetList();
            this.DravarioUserComboBox.SelectedValue = SettingsManager.ActualSettings.DefaultDravarioUser;

            // Called directly because the default user may be the one already selected, in which
            // case no SelectedIndexChanged is raised.
            this.DravarioUserComboBox_SelectedIndexChanged(this.DravarioUserComboBox, EventArgs.Empty);
        }

        /// <summary>
        /// Offers the APIs the selected user has login data for.
        /// </summary>
        private void DravarioUserComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The `as` cast gives null when nothing is selected, so both checks below fail and the
            // API list ends up empty.
            DravarioUser SelectedDravarioUser = this.DravarioUserComboBox.SelectedValue as DravarioUser;

            // Holds KeyValuePair items so that the "Key" and "Value" members set below resolve. If
            // it is empty, SelectedValue is null and the Print button is disabled.
            ArrayList WebApis = new ArrayList();
            if (SelectedDravarioUser != null && SelectedDravarioUser.HasDravario24AuthData)
            {
                WebApis.Add(new KeyValuePair<Enum, string>(DRAVARIO_Enums.DravarioWebApi.DRAVARIO24, DRAVARIO_Enums.DravarioWebApi.DRAVARIO24.GetDescription<DRAVARIO_Enums.DravarioWebApi>()));
            }
            if (SelectedDravarioUser != null && SelectedDravarioUser.HasDravarioPsAuthData)
            {
                WebApis.Add(new KeyValuePair<Enum, string>(DRAVARIO_Enums.DravarioWebApi.DHLPS, DRAVARIO_Enums.DravarioWebApi.DHLPS.GetDescription<DRAVARIO_Enums.DravarioWebApi>()));
            }

            this.WebApiComboBox.ValueMember = "Key";
            this.WebApiComboBox.DisplayMember = "Value";
            this.WebApiComboBox.DataSource = WebApis;

            // The index may stay 0 with a different API behind it, so no event is guaranteed.
            this.WebApiComboBox_SelectedIndexChanged(this.WebApiComboBox, EventArgs.Empty);
        }

        /// <summary>
        /// Only the DRAVARIO24 report is split by package type; nothing can be fetched without an API.
        /// </summary>
        private void WebApiComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Object.Equals compares the boxed enum by value; == on two object references would
            // compare identity and always be false here.
            this.PackageTypeComboBox.Enabled = Object.Equals(this.WebApiComboBox.SelectedValue, DRAVARIO_Enums.DravarioWebApi.DRAVARIO24);
            this.PrintButton.Enabled = this.WebApiComboBox.SelectedValue != null;
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Reached only with an API selected, which requires a user whose auth data
                // produced that API entry.
                DravarioUser SelectedDravarioUser = (DravarioUser)this.DravarioUserComboBox.SelectedValue;
                Byte[] Report = null;

                // Both services return the report as a Base64 PDF.
                switch ((DRAVARIO_Enums.DravarioWebApi)this.WebApiComboBox.SelectedValue)
                {
                    case DRAVARIO_Enums.DravarioWebApi.DRAVARIO24:
                        // The package type is passed only to this API, matching the enabling rule
                        // in the API handler.
                        Report = Convert.FromBase64String(Dravario24Wrapper.GetPnpReport(SelectedDravarioUser, this.PnpDateDateTimePicker.Value, (DRAVARIO_Enums.PnpReportPackageType)this.PackageTypeComboBox.SelectedValue).fileData);
                        break;
                    case DRAVARIO_Enums.DravarioWebApi.DHLPS:
                        Report = Convert.FromBase64String(DravarioPsWrapper.GetPnpReport(SelectedDravarioUser, this.PnpDateDateTimePicker.Value).labelContent);
                        break;
                }

                PrintManager.PrintPdf(Report);
                // The form is disposed right after closing, so callers must not touch it after
                // Print succeeds.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                // Any failure, including malformed Base64, leaves the dialog open, so the user can
                // change the choice and try again.
                ErrorHandler.ShowError(ex);
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
