/*
 * One director's attendance row in a transaction; Present is a nullable int, so an unset value
 * stays null.
 */
using Entities;

namespace DataModel
{
   public class C13001_DirectorAttandance
    {
       

        public long Id { get; set; }

        public string TransId { get; set; }

        public string MemberNo { get; set; }

        public string DirectorName { get; set; }

        public string Designation { get; set; }

        public int? Present { get; set; }

    }
}
