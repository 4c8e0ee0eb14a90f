using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GardeVo.Forms.Extensions
{
    /// <summary>
    /// ComboBox whose drop-down is a list of check boxes: on DropDown the box's own (1 pixel high)
    /// list is closed and a CheckedListBox is shown under the box instead. Items stays the list of
    /// items; the check states live in the inner list, which follows Items by reference, so
    /// Items.Clear() drops the states. The text shows the checked names joined by ValueSeparator.
    /// </summary>
    public class CheckedComboBox : ComboBox
    {
        private CheckedListBox _List = new CheckedListBox();
        private ToolStripControlHost _ListHost;
        private ToolStripDropDown _DropDown = new ToolStripDropDown();
        private bool _ListShown = false;
        private string _CheckedOnDropDown = "";

        public string ValueSeparator { get; set; } = ", ";

        /// <summary>
        /// When false, ItemCheckCheckedComboBox is not raised (the state still changes).
        /// </summary>
        public bool AllowRiseItemCheckEvent { get; set; } = true;

        /// <summary>
        /// Raised before an item's check state changes, from a click or from SetItemChecked.
        /// </summary>
        public event ItemCheckEventHandler ItemCheckCheckedComboBox;

        public CheckedComboBox()
        {
            _List.BorderStyle = BorderStyle.None;
            _List.IntegralHeight = false;
            _List.ItemCheck += _List_ItemCheck;
            _ListHost = new ToolStripControlHost(_List) { AutoSize = false };
            _DropDown.Padding = Padding.Empty;
            _DropDown.Items.Add(_ListHost);
            _DropDown.Closed += _DropDown_Closed;
        }

        public bool CheckOnClick
        {
            get { return _List.CheckOnClick; }
            set { _List.CheckOnClick = value; }
        }

        public CheckedListBox.CheckedItemCollection CheckedItems
        {
            get
            {
                _SyncItems();
                return _List.CheckedItems;
            }
        }

        /// <summary>
        /// Whether the set of checked items differs from the one when the drop-down last opened.
        /// </summary>
        public bool ValueChanged
        {
            get
            {
                _SyncItems();
                return _GetCheckedIndices() != _CheckedOnDropDown;
            }
        }

        public void SetItemChecked(int index, bool value)
        {
            _SyncItems();
            _List.SetItemChecked(index, value);
        }

        /// <summary>
        /// Unchecks every item.
        /// </summary>
        public void ClearSelected()
        {
            _SyncItems();
            foreach (int Index in _List.CheckedIndices.Cast<int>().ToList())
            {
                _List.SetItemChecked(Index, false);
            }
            _UpdateText();
        }

        /// <summary>
        /// Brings the inner list in line with Items; an item keeps its state while the same object
        /// stays in Items.
        /// </summary>
        private void _SyncItems()
        {
            if (_List.Items.Count == Items.Count && Enumerable.Range(0, Items.Count).All(i => ReferenceEquals(_List.Items[i], Items[i])))
            {
                return;
            }
            var Checked = _List.CheckedItems.Cast<object>().ToList();
            _List.DisplayMember = DisplayMember;
            _List.Items.Clear();
            foreach (object Item in Items)
            {
                _List.Items.Add(Item, Checked.Contains(Item));
            }
            _UpdateText();
        }

        private string _GetCheckedIndices()
        {
            return String.Join(",", _List.CheckedIndices.Cast<int>());
        }

        /// <summary>
        /// ItemCheck comes before the change, so the changed item is taken with its new state.
        /// </summary>
        private void _UpdateText(int ChangedIndex = -1, CheckState NewValue = CheckState.Unchecked)
        {
            Text = String.Join(ValueSeparator, Enumerable.Range(0, _List.Items.Count)
                .Where(i => i == ChangedIndex ? NewValue == CheckState.Checked : _List.GetItemChecked(i))
                .Select(i => _List.GetItemText(_List.Items[i])));
        }

        private void _List_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (AllowRiseItemCheckEvent && ItemCheckCheckedComboBox != null)
            {
                ItemCheckCheckedComboBox(this, e);
            }
            _UpdateText(e.Index, e.NewValue);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            _SyncItems();
            _CheckedOnDropDown = _GetCheckedIndices();
            _ListShown = true;
            _List.Font = Font;
            _List.Size = new Size(Width, Math.Max(1, Math.Min(Items.Count, MaxDropDownItems)) * _List.ItemHeight + 4);
            _ListHost.Size = _List.Size;
            // The box's own list is closed once it has opened; its DropDownClosed is swallowed
            // and raised again when the check box list closes.
            BeginInvoke((MethodInvoker)delegate
            {
                DroppedDown = false;
                _DropDown.Show(this, 0, Height);
            });
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            if (!_ListShown)
            {
                base.OnDropDownClosed(e);
            }
        }

        private void _DropDown_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            _ListShown = false;
            base.OnDropDownClosed(EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The text only shows the checked names.
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _DropDown.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
