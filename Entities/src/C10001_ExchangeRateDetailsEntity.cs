/*
 * Records an exchange rate for a master identified by MasterId and MasterType, with an optional
 * WEF date and a text RowId.
 */
using System;

namespace Entities
{
    public class C10001_ExchangeRateDetailsEntity
    {
        public string MasterId
        { get; set; }

        public string MasterType
        { get; set; }

        public decimal ExchangeRate
        { get; set; }

        public DateTime? WEF
        { get; set; }

        public string RowId
        { get; set; }
    }
}
