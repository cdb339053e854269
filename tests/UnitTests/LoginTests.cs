/*
 * Checks that FrmLogin, shown with no database reachable, reports this in lblStatus and leaves
 * btnLogin disabled.
 */
using System.Reflection;
using System.Windows.Forms;
using BRAROLIO;
using Entities;
using Xunit;

namespace UnitTests
{
    public class LoginTests
    {
        [Fact]
        public void WithTheDatabaseUnreachableTheLoginSaysSoAndKeepsLoginDisabled()
        {
            using (FrmLogin objFrmLogin = new FrmLogin())
            {
                objFrmLogin.Show();
                // Pumps the message queue twenty times so the shown form can process its pending
                // messages before its controls are read.
                for (int i = 0; i < 20; i++)
                    Application.DoEvents();

                // Both controls are private fields, so they are read by reflection.
                Control lblStatus = (Control)typeof(FrmLogin).GetField("lblStatus", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objFrmLogin);
                Control btnLogin = (Control)typeof(FrmLogin).GetField("btnLogin", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objFrmLogin);
                Assert.StartsWith("Can't reach the database", lblStatus.Text);
                Assert.False(btnLogin.Enabled);
                Assert.Contains("localhost", ConnectionDetails.ConnectionString);
            }
        }
    }
}
