using System;
using System.Text;
using System.Windows.Forms;

namespace GardeVo.Forms
{
    public partial class ExceptionDetailsShowForm : Form
    {
        public ExceptionDetailsShowForm(Exception Exception)
        {
            InitializeComponent();

            MessageTextBox.Text = Exception.Message;
            TypeTextBox.Text = Exception.GetType().FullName;

            StringBuilder Details = new StringBuilder();
            Details.AppendLine("Stos wywołań:");
            Details.AppendLine(Exception.StackTrace);
            // Each inner exception follows with its own type, message and stack trace.
            for (Exception Inner = Exception.InnerException; Inner != null; Inner = Inner.InnerException)
            {
                Details.AppendLine();
                Details.AppendLine(String.Format("Wyjątek wewnętrzny: {0}", Inner.GetType().FullName));
                Details.AppendLine(Inner.Message);
                Details.AppendLine(Inner.StackTrace);
            }
            DetailsTextBox.Text = Details.ToString();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
