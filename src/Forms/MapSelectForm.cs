using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using GardeVo.Classes;

namespace GardeVo.Forms
{
    /// <summary>
    /// The ParcelShop map: a web page at Settings.Default.ParcelShopMapLink shown in a
    /// WebBrowser. The page hands the chosen point back by calling
    /// window.external.SelectPoint(sap), which sets PointSap and closes the form. PointSap stays
    /// null when the form is closed without a choice.
    /// </summary>
    public partial class MapSelectForm : Form
    {
        public string PointSap;

        public MapSelectForm()
        {
            InitializeComponent();

            this.MapWebBrowser.ObjectForScripting = new MapScriptingObject(this);
        }

        private void MapSelectForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.MapWebBrowser.Navigate(Properties.Settings.Default.ParcelShopMapLink);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError(ex);
            }
        }

        private void _SelectPoint(string Sap)
        {
            this.PointSap = Sap;
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The object the map page reaches as window.external.
        /// </summary>
        [ComVisible(true)]
        public class MapScriptingObject
        {
            private MapSelectForm _Form;

            public MapScriptingObject(MapSelectForm Form)
            {
                this._Form = Form;
            }

            public void SelectPoint(string Sap)
            {
                this._Form._SelectPoint(Sap);
            }
        }
    }
}
