using System;
using System.Windows.Forms;

namespace GARVATRA
{
    static class Program
    {
        public static clsMainSystem system;
        public static PRIDEVIO main_form;

        /// <summary>
        /// The system is built first: the panels read it in their constructors.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            system = new clsMainSystem();
            main_form = new PRIDEVIO();
            Application.Run(main_form);
        }
    }
}
