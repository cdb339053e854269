/*
 * Declares the contract for personal info rows, read by id or by master name string, created
 * singly or as a list, updated with a company id string, and deleted by id or by entity list.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface IPersonalInfoDetailsServices
    {

        C10001_PersonalInfoDetailsEntity GetPersonalInfoDetailsById(string Id);
        IEnumerable<C10001_PersonalInfoDetailsEntity> GetPersonalInfoDetails(string MasterName);
        IEnumerable<C10001_PersonalInfoDetailsEntity> GetAllPersonalInfoDetails();
        string CreatePersonalInfoDetails(C10001_PersonalInfoDetailsEntity PersonalInfoDetailsEntity);
        bool UpdatePersonalInfoDetails(string CompanyId, C10001_PersonalInfoDetailsEntity PersonalInfoDetailsEntity);
        bool DeletePersonalInfoDetails(string Id);
        bool CreatePersonalInfoDetails(List<C10001_PersonalInfoDetailsEntity> lstPersonalInfoDetailsEntity);
        /// <summary>
        /// This delete takes the entity list instead of an id string.
        /// </summary>
        bool DeletePersonalInfoDetails(List<C10001_PersonalInfoDetailsEntity> lstPersonalInfoDetailsEntity);
    }
}
