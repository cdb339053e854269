/*
 * A note value with an optional status and WEF date; Notes is non-nullable and reads 0 when unset.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_DenominationDetails
    {
       

        public decimal Notes { get; set; }
        public bool? Status { get; set; }
        public DateTime? WEF { get; set; }
    }
}
