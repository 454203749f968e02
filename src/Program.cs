using System;
using System.Windows.Forms;

namespace Zenritro.ZENLELIX.Mono
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The validator closes browsers and calculators for the whole run.
            using (EnvironmentValidator validator = new EnvironmentValidator())
            {
                validator.Start();
                Run();
            }
        }

        /// <summary>
        /// Shows the main form modally: it closes itself inside its Load, which a modal form
        /// survives, while Application.Run then reads the disposed form's handle under Mono.
        /// </summary>
        internal static void Run()
        {
            using (AppForm form = new AppForm())
                form.ShowDialog();
        }
    }
}
