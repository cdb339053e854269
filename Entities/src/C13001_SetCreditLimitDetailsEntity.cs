/*
 * One credit limit row: an amount from a non-nullable WEF date, the integer codes Senson, SoilType
 * and FarmType, and a RowNo.
 */
using System;

namespace Entities
{
    public class C13001_SetCreditLimitDetailsEntity
    {
        public string TransId
        { get; set; }

        /// <summary>
        /// These integer codes have no range checks and default to zero.
        /// </summary>
        public int Senson
        { get; set; }

        public int SoilType
        { get; set; }

        public int FarmType
        { get; set; }

        public decimal Amount
        { get; set; }

        public DateTime WEF
        { get; set; }

        public int  RowNo
        { get; set; }

    }
}
