/*
 * Declares reads, creation, update and deletion for C13001_NomineeDetailsEntity records, with both
 * single and list forms of create and delete.
 */
using System.Collections.Generic;
using Entities;

namespace Services
{
    public interface I13001_NomineeDetailsServices
    {
        C13001_NomineeDetailsEntity GetNomineeDetailsById(string TransId);
        IEnumerable<C13001_NomineeDetailsEntity> GetNomineeDetails(string TransId);
        IEnumerable<C13001_NomineeDetailsEntity> GetAllNomineeDetails();
        string CreateNomineeDetails(C13001_NomineeDetailsEntity NomineeDetailsEntity);
        bool UpdateNomineeDetails(string CompanyId, C13001_NomineeDetailsEntity NomineeDetailsEntity);
        bool DeleteNomineeDetails(string TransId);

        /// <summary>
        /// DeleteNomineeDetails and CreateNomineeDetails each have a single-argument form and a
        /// List form; the argument type picks the overload, and both List forms return bool.
        /// </summary>
        bool DeleteNomineeDetails(List<C13001_NomineeDetailsEntity> lstNomineeDetailsEntity);
        bool CreateNomineeDetails(List <C13001_NomineeDetailsEntity> lstNomineeDetailsEntity);
    }
}
