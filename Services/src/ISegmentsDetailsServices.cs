/*
 * Declares the contract for segment rows, read by id or by transaction id, created singly or as a
 * list, updated with a company id string, and deleted by id.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface ISegmentsDetailsServices
    {

        C10001_Segments_DetailsEntity GetSegmentDetailById(string Id);
        IEnumerable<C10001_Segments_DetailsEntity> GetSegmentDetails(string TransId);
        IEnumerable<C10001_Segments_DetailsEntity> GetAllSegmentDetails();
        string CreateSegmentDetails(C10001_Segments_DetailsEntity segmentDetailsEntity);
        bool UpdateSegmentDetails(string CompanyId, C10001_Segments_DetailsEntity segmentDetailsEntity);
        bool DeleteSegmentDetails(string Id);
        /// <summary>
        /// The list create reports a single bool for the batch.
        /// </summary>
        bool CreateSegmentDetails(List<C10001_Segments_DetailsEntity> lstsegmentDetailsEntity);
    }
}
