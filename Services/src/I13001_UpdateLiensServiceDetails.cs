/*
 * Declares reads, creation, update and deletion for C13001_UpdateLiensEntity records, with lookup
 * and delete variants that add a BodyName string to the key.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_UpdateLiensServiceDetails
    {
        C13001_UpdateLiensEntity GetUpdateLienDetailsById(string Id);
        IEnumerable<C13001_UpdateLiensEntity> GetUpdateLienDetails(string TransId);

        /// <summary>
        /// Both parameters are strings, so TransId and BodyName can be swapped without a compile
        /// error.
        /// </summary>
        IEnumerable<C13001_UpdateLiensEntity> GetUpdateLienDetailsByBodyName(string TransId, string BodyName);

        IEnumerable<C13001_UpdateLiensEntity> GetAllUpdateLienDetails();

        string CreateUpdateLienDetails(C13001_UpdateLiensEntity LoanOtherDetailsEntity);

        bool UpdateUpdateLienDetails(string CompanyId, C13001_UpdateLiensEntity LoanOtherDetailsEntity);
        bool DeleteUpdateLienDetails(string Id);
        /// <summary>
        /// Takes a BodyName in addition to the Id, whereas the single-argument
        /// DeleteUpdateLienDetails takes only the Id.
        /// </summary>
        bool DeleteUpdateLienDetailsByBodyName(string Id , string BodyName);
        bool CreateUpdateLienDetails(List<C13001_UpdateLiensEntity> lstLoanOtherDetails);
    }
}
