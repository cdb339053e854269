/*
 * Tests that UsersController reads the licence expiry and user count from Modules.xml under
 * FrmLogin.sysPath. Each test gets its own empty temporary folder as sysPath: the constructor sets
 * it, and Dispose restores the old path and deletes the folder. So no test sees another test's
 * file.
 */
using System;
using System.Data;
using System.IO;
using BRAROLIO;
using Xunit;

namespace UnitTests
{
    // The start's expiry check (FrmMainForm.load) reads the licence through UsersController.
    public class LicenceTests : IDisposable
    {
        /// <summary>
        /// Ends with a directory separator because the file name is appended directly, as in folder
        /// + "Modules.xml".
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "licence-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        readonly string savedPath = FrmLogin.sysPath;

        public LicenceTests()
        {
            Directory.CreateDirectory(folder);
            FrmLogin.sysPath = folder;
        }

        public void Dispose()
        {
            FrmLogin.sysPath = savedPath;
            Directory.Delete(folder, true);
        }

        [Fact]
        public void WithNoLicenceFileTheLicenceCountsAsExpired()
        {
            // A fresh folder holds no Modules.xml, and in that case the expiry must fall before
            // today.
            Assert.True(new UsersController().GetExpiryDate() < DateTime.Today);
        }

        [Fact]
        public void ReadsTheExpiryAndUsersThatTheUpdateRightsScreenWrites()
        {
            // Written as FrmUpdateRights writes Modules.xml.
            var cDS = new DataSet { Namespace = "NOU" };
            var dt = new DataTable { Namespace = "NOU" };
            dt.Columns.Add(new DataColumn("NoOfUsers"));
            dt.Columns.Add(new DataColumn("ExpiryDetails"));
            dt.Rows.Add("5", new DateTime(2030, 1, 31).ToString());
            cDS.Tables.Add(dt);
            cDS.WriteXml(folder + "Modules.xml");

            Assert.Equal(new DateTime(2030, 1, 31), new UsersController().GetExpiryDate());
            Assert.Equal("5", new UsersController().GetStatusNoOfUsers());
        }
    }
}
