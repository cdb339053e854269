using System;
using System.Collections;
using System.IO;
using System.Linq;

namespace BRAROLIO
{
    public class LicenceKeyController
    {
        /// <summary>
        /// Lists the ids of the modules that Module.ini licenses for this system's code, read as the rights
        /// screen reads them (Val*123 Inventory 102, Val*321 Societies 103); a licensed company also gets
        /// General 100 and Finance 101, which the licence has no word for. With no readable licence the list is empty.
        /// </summary>
        public ArrayList VerifyRights()
        {
            ArrayList Al = new ArrayList();
            string sysPath = AppDomain.CurrentDomain.BaseDirectory;
            if (!File.Exists(sysPath + "SystemCode.ini") || !File.Exists(sysPath + "Module.ini"))
                return Al;
            string strSystemCode = File.ReadLines(sysPath + "SystemCode.ini").FirstOrDefault();
            string DataString = File.ReadLines(sysPath + "Module.ini").FirstOrDefault();
            if (strSystemCode == null || strSystemCode.Length < 6 || string.IsNullOrEmpty(DataString))
                return Al;
            int Val = Rint(Convert.ToChar(strSystemCode.Substring(5, 1).ToLower()));
            foreach (string Word in DataString.Split(','))
            {
                if (Val != 0 && Word == (Val * 123).ToString())
                    Al.Add("102");
                else if (Val != 0 && Word == (Val * 321).ToString())
                    Al.Add("103");
            }
            if (Al.Count > 0)
                Al.InsertRange(0, new[] { "100", "101" });
            return Al;
        }

        int Rint(char ab)
        {
            // FrmUpdateRights.Rint's table: a to z, then 0 to 9, count from 53 on, skipping each multiple of ten.
            string Chars = "abcdefghijklmnopqrstuvwxyz0123456789";
            int[] Values = { 53, 54, 55, 56, 57, 58, 59, 61, 62, 63, 64, 65, 66, 67, 68, 69, 71, 72, 73, 74, 75, 76, 77, 78, 79, 81, 82, 83, 84, 85, 86, 87, 88, 89, 91, 92 };
            return Chars.IndexOf(ab) < 0 ? 0 : Values[Chars.IndexOf(ab)];
        }
    }
}
