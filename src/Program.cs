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
                Application.Run(new AppForm());
            }
        }
    }
}
