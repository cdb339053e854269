using System;
using System.Data.Entity;


namespace DataModel 
{
    /// <summary>
    /// Stock movement entry; a receipt fills the Received fields and an issue fills the Issued
    /// fields.
    /// </summary>
    public class C12001_StockLedgerDetails
    {

		public long Id { get; set; } // Id (Primary key)
		public string TransId { get; set; } // TransId
		public string RowId { get; set; } // RowId
		public int? BodySerialNo { get; set; } // BodySerialNo
		public string ProductId { get; set; } // ProductId
		public string ProductBatch { get; set; } // ProductBatch
		public string Location { get; set; } // Location
		public string Bin { get; set; } // Bin
		public decimal? ReceivedQty { get; set; } // ReceivedQty
		public decimal? ReceivedQtyInSKU { get; set; } // ReceivedQtyInSKU
		public decimal? ReceivedValue { get; set; } // ReceivedValue
		public decimal? IssuedQty { get; set; } // IssuedQty
		public decimal? IssuedQtyInSKU { get; set; } // IssuedQtyInSKU
		public decimal? IssuedValue { get; set; } // IssuedValue
		public DateTime? Date { get; set; } // Date
		public string BodyName { get; set; } // BodyName
		public string UOM { get; set; } // UOM
		public string AUOM { get; set; } // AUOM
		/// <summary>
		/// MRP cannot be null, so an unset value reads as zero.
		/// </summary>
		public decimal MRP { get; set; } // MRP

	}

}
