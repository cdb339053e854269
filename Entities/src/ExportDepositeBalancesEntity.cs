/*
 * One row of a deposit balance export, keyed by society code and transaction id, with member,
 * deposit and balance details.
 */
using System;

namespace Entities
{
    public class ExportDepositeBalancesEntity
    {
        public int SocietyCode { get; set; }
        public string TransId { get; set; }
        /// <summary>
        /// Date and OpenDate are separate values, and an unset one holds DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
        public DateTime OpenDate { get; set; }
        public string MemberNo { get; set; }
        public string Customer { get; set; }
        public string DepositNo { get; set; }
        public string OldAccountNo { get; set; }
        public string DepositeType { get; set; }
        public string City { get; set; }
        /// <summary>
        /// BalanceAmount is a non-nullable decimal and is zero by default.
        /// </summary>
        public decimal BalanceAmount { get; set; }

    }
}
