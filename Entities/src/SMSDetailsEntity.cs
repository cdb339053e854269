/*
 * Pairs a control name with a value and a phone value.
 */
namespace Entities
{
    public class SMSDetailsEntity
    {
        /// <summary>
        /// Explicit backing fields. The properties below only read and write them, so they behave
        /// like auto-properties and default to null.
        /// </summary>
        private string _ControlName;
        private string _Value;
        private string _PhoneValue;
        public string ControlName
        {
            get { return _ControlName; }
            set { _ControlName = value; }
        }
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        public string PhoneValue
        {
            get { return _PhoneValue; }
            set { _PhoneValue = value; }
        }


    }
}
