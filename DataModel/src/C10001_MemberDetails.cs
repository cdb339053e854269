/*
 * Gives a master a member series and an optional member number, and the type property is named
 * Mastertype with a lower-case t.
 */
using System;

namespace DataModel
{
   public class C10001_MemberDetails
    {
        public string MasterId { get; set; }
        public string MemberSeries { get; set; }
        public Nullable<int> MemberNo { get; set; }
        public string Mastertype { get; set; }
    }
}
