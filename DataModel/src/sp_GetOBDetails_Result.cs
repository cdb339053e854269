/*
 * Row shape for a dated entry with VNo, branch, control account and account, nullable debit and
 * credit, bill number and date, five comment strings, and division, department, project, profit
 * center and cost center.
 */
using System;
using Entities;

namespace DataModel
{
    public partial class sp_GetOBDetails_Result
    {
        public Nullable<System.DateTime> Date { get; set; }
        public string VNo { get; set; }
        public string Branch { get; set; }
        public string ControlAccount { get; set; }
        public string Account { get; set; }
        /// <summary>
        /// Debit and Credit are separate nullable decimals, so a row may carry either, both or
        /// neither, and no net value is stored here.
        /// </summary>
        public Nullable<decimal> Debit { get; set; }
        public Nullable<decimal> Credit { get; set; }
        public string BillNo { get; set; }
        public Nullable<System.DateTime> BillDate { get; set; }
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Comment3 { get; set; }
        public string Comment4 { get; set; }
        public string Comment5 { get; set; }
        public string Division { get; set; }
        public string Department { get; set; }
        public string Project { get; set; }
        public string ProfitCenter { get; set; }
        public string CostCenter { get; set; }
    }
}
