/*
 * Report settings holding a master type, an account type, an account flag and a table number.
 */
namespace Entities
{
    public class ReportSettingsEntity
    {
        /// <summary>
        /// MasterType, AccountType and IsAccount use explicit backing fields, but their accessors
        /// only read and write them, so they behave like the auto-property TableNo.
        /// </summary>
        private int _MasterType;

        public int MasterType
        {
            get { return _MasterType; }
            set { _MasterType = value; }
        }

        private string _AccountType;

        public string AccountType
        {
            get { return _AccountType; }
            set { _AccountType = value; }
        }

        private bool _IsAccount;

        public bool IsAccount
        {
            get { return _IsAccount; }
            set { _IsAccount = value; }
        }

        public int TableNo
        { get; set; }
    }
}
