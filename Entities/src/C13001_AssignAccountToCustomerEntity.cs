 /*
  * Holds six settable values with no logic; WEF is a non-nullable DateTime, so unset it equals
  * DateTime.MinValue.
  */
 using System;

namespace Entities
{
    public class C13001_AssignAccountToCustomerEntity
    {
        public string TransId { get; set; }
        public string AccountNo { get; set; }
        public string Customer { get; set; }
        public string Executive { get; set; }
        public DateTime WEF { get; set; }
        public string TTransId { get; set; }
    }
}
