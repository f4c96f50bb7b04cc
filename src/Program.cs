using System;
using System.Configuration;
using System.Windows.Forms;

namespace UPLFileCreator
{
    static class Program
    {
        /// <summary>
        /// No word opens the home screen for cash card payments; "fastbuck" opens the same home
        /// screen, which then continues to Form1; "branch" opens the branch screen with the branch
        /// code, ZALRIRO company code and service fee from the program's settings.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string mode = args.Length > 0 ? args[0].ToLower() : string.Empty;
            if (mode == "branch")
            {
                PayrollClass.PayrollClass.branch_code = ConfigurationManager.AppSettings["branch_code"];
                PayrollClass.PayrollClass.zalriro_mode = ConfigurationManager.AppSettings["zalriro_mode"];
                PayrollClass.PayrollClass.service_fee = ConfigurationManager.AppSettings["service_fee"];
                Application.Run(new frm_branch_viewer());
                return;
            }
            frm_homeCorp home = new frm_homeCorp();
            home.fastbuck = mode == "fastbuck";
            Application.Run(home);
        }
    }
}
