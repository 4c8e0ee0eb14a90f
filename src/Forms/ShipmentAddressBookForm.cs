using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GardeVo.Classes;
using GardeVo.Classes.Extensions;

namespace GardeVo.Forms
{
    /// <summary>
    /// The receiver address book of the shipment's contractor: the recently used address, the
    /// named entries and the addresses of the document's contractors in Subiekt GT. The current
    /// receiver can be saved under a name, a saved entry deleted, and any entry picked as the new
    /// receiver.
    /// </summary>
    public partial class ShipmentAddressBookForm : Form
    {
        public bool Result = false;
        public ShipmentSide NewReceiver;

        private Shipment _Shipment;
        private int _IdKontrahent;

        public ShipmentAddressBookForm(Shipment shipment)
        {
            InitializeComponent();

            this.AddressBookDataGridView.AutoGenerateColumns = false;

            this._Shipment = shipment;
            this._IdKontrahent = shipment.IdKontrahent.Value;

            this._RefreshGrid();
        }

        private void _RefreshGrid()
        {
            var List = new List<AddressBookInfo>();

            // The recent entry has no name of its own, so it gets one for the list only.
            var Recent = AddressBookManager.GetKontrahentRecentAdressBook(this._IdKontrahent);
            if (Recent != null)
            {
                Recent.Name = "Ostatnio użyty adres";
                List.Add(new AddressBookInfo(Recent));
            }

            foreach (AddressBookInfo Item in AddressBookManager.GetInfoListForKontrahent(this._IdKontrahent))
            {
                List.Add(Item);
            }

            // The Subiekt GT addresses are not stored in the address book, so they have no Id.
            List.AddRange(SubiektWrapper.GetPossibleDocumentAdressesAsAdressBookInfoList(this._Shipment.SubiektDocument));

            this.AddressBookDataGridView.DataSource = List;

            this._SetButtonsState();
        }

        private AddressBookInfo _GetSelectedItem()
        {
            if (this.AddressBookDataGridView.SelectedRows.Count == 0)
                return null;

            return (AddressBookInfo)this.AddressBookDataGridView.SelectedRows[0].DataBoundItem;
        }

        private void _SetButtonsState()
        {
            var Item = this._GetSelectedItem();
            this.SelectButton.Enabled = Item != null;
            // Only stored entries can be deleted.
            this.DeleteButton.Enabled = Item != null && Item.Id.HasValue;
        }

        private void AddressBookDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            this._SetButtonsState();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            string EntryName = this.NewEntryNameTextBox.Text.Trim();
            // An empty name belongs to the recent entry, which is saved apart from the named ones.
            if (EntryName.Length == 0)
            {
                ErrorHandler.ShowError("Podaj nazwę wpisu!");
                return;
            }

            try
            {
                var Entry = new AddressBook(this._IdKontrahent);
                Entry.Name = EntryName;
                Entry.Receiver = this._Shipment.Receiver.Clone();
                Entry.SaveToDb();
                this.NewEntryNameTextBox.Text = "";
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                this._RefreshGrid();
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            var Item = this._GetSelectedItem();
            if (Item == null || !Item.Id.HasValue)
                return;

            if (DialogResult.No == MessageBox.Show(
                "Na pewno?",
                "Usunięcie wpisu z książki adresowej",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            ))
                return;

            try
            {
                AddressBookManager.DeleteById(Item.Id.Value);
            }
            catch (Exception ex) { ErrorHandler.ShowError(ex); }
            finally
            {
                this._RefreshGrid();
            }
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            var Item = this._GetSelectedItem();
            if (Item == null)
                return;

            this.NewReceiver = Item.AddressBook.Receiver.Clone();
            this.Result = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
