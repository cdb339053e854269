/*
 * Declares reads, creation and deletion for C14001_MilkCollectedDetailsEntity records keyed by
 * MasterId, with no update.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I14001_MilkCollectedDetailsServices
    {
        IEnumerable<C14001_MilkCollectedDetailsEntity> GetMilkCollectedDetails(string MasterId);

        IEnumerable<C14001_MilkCollectedDetailsEntity> GetAllMilkCollectedDetails();

        string CreateMilkCollectedDetails(C14001_MilkCollectedDetailsEntity MilkCollectedDetailsEntity);
        bool DeleteMilkCollectedDetails(string MasterId);

        /// <summary>
        /// The List overload of create returns bool.
        /// </summary>
        bool CreateMilkCollectedDetails(List<C14001_MilkCollectedDetailsEntity> lstMilkCollectedDetailsEntity);
    }
}
