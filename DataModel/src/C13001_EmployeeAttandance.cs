/*
 * One employee attendance row per member in a transaction, shaped like the director attendance
 * class, with a nullable Present.
 */
using Entities;

namespace DataModel
{
   public class C13001_EmployeeAttandance
    {
       
        public long Id { get; set; }

        public string TransId { get; set; }

        public string MemberNo { get; set; }

        public string MemberName { get; set; }

        public string Designation { get; set; }

        public int? Present { get; set; }
        

    }
}
