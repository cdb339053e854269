/*
 * One milk collection row for an account, customer and city, with the quantity received, three
 * amounts and a total.
 */
namespace Entities
{
    public class C14001_MilkCollectedDetailsEntity
    {
        public string TransId
        { get; set; }

        public string AccountNo
        { get; set; }

        public string CustomerName
        { get; set; }

        public decimal? QuantityReceived
        { get; set; }

        /// <summary>
        /// Amount1, Amount2, Amount3 and Total are each stored and may be null; Total is not
        /// computed from the others here.
        /// </summary>
        public decimal? Amount1
        { get; set; }

        public decimal? Amount2
        { get; set; }

        public decimal? Amount3
        { get; set; }

        public decimal? Total
        { get; set; }

        public string RowId
        { get; set; }

        public string City
        { get; set; }
    }
}
