/*
 * Stores a nullable integer PrintLint for an account number within a company.
 */
using System;
using Entities;

namespace DataModel
{ 
    public partial class PrintPassBook
    {
        public string AccountNo { get; set; }
        public Nullable<int> PrintLint { get; set; }
        public string CompanyId { get; set; }
    }
}
