/*
 * Header of a depreciation entry: asset category, a nullable percentage and a date, stored without
 * logic.
 */
using System;
using Entities;

namespace DataModel
{
    public class C13001_DepreciationGeneralDetails
    {
       

        public string TransId { get; set; }
        public string AssetCategory { get; set; }
        public decimal? DepreciationPercentage { get; set; }
        public DateTime? DepriciationDate { get; set; }

    }
}
