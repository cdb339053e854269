/*
 * Links a transaction to another transaction's row through TTransId and TRowId, using four plain
 * properties.
 */
namespace DataModel
{
   public class C13001_ImportReceiptAdjustedDetails
    {
       
         public long Id { get; set; }
         public string TransId { get; set; }
         public string TTransId { get; set; }
         public string TRowId { get; set; }
    }
}
