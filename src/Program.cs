using GardeVo.Classes;
using System;
using System.Windows.Forms;

namespace GardeVo
{
    static class Program
    {
        /// <summary>
        /// The main entry point: a second instance ends at once.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!AssistantManager.CanAppRun()) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AssistantManager.Run();
        }
    }
}
