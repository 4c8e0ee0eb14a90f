using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GardeVo.Classes;

namespace GardeVo.Forms
{
    /// <summary>
    /// Internal because its constructor takes the internal Message&lt;T&gt;.
    /// </summary>
    partial class TrackAndTraceInfoForm : Form
    {
        public TrackAndTraceInfoForm(string reference, List<Message<string>> messages)
        {
            InitializeComponent();

            this.Text = String.Format("Historia przesyłki {0}", reference);

            // Each entry is shown through Message.ToString, i.e. its text.
            this.HistoryListBox.Items.AddRange(messages.ToArray());
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
    }
}
