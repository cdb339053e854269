using System;
using System.Windows.Forms;

namespace BRAROLIO
{
    static class Program
    {
        /// <summary>
        /// The login comes first; the main window runs only once a user has logged in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (FrmLogin objFrmLogin = new FrmLogin())
            {
                if (objFrmLogin.ShowDialog() != DialogResult.OK)
                    return;
            }
            FrmLogin.objFrmMainForm = new FrmMainForm();
            Application.Run(FrmLogin.objFrmMainForm);
        }
    }
}
