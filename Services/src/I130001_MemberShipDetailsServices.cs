/*
 * Declares the contract for membership rows. They are looked up by id, by transaction id, by
 * member number string or by master id, and two queries take an int customer type and return a
 * string.
 */
using Entities;
using System.Collections.Generic;


namespace Services
{
    public interface I130001_MemberShipDetailsServices
    {

        C130001_MemberShipDetailsEntity GetMemberShipDetailsById(string Id);
        IEnumerable<C130001_MemberShipDetailsEntity> GetMemberShipDetails(string TransId);
        IEnumerable<C130001_MemberShipDetailsEntity> GetAllMemberShipDetails();
        string CreateMemberShipDetails(C130001_MemberShipDetailsEntity MemberShipDetailsEntity);
        bool UpdateMemberShipDetails(string CompanyId, C130001_MemberShipDetailsEntity MemberShipDetailsEntity);
        bool DeleteMemberShipDetails(string Id);
        IEnumerable<C130001_MemberShipDetailsEntity> GetMemberShipDetailsWithMNo(string MNo);
        /// <summary>
        /// Takes the customer type as an int and returns the result as a string, not a number, so
        /// callers parse it if they need arithmetic.
        /// </summary>
        string GetMaxMemberShipNo(int CustomerType);
        /// <summary>
        /// Like GetMaxMemberShipNo, this takes an int customer type and returns a string.
        /// </summary>
        string GetMaxCustomerCode(int CustomerType);
        IEnumerable<C130001_MemberShipDetailsEntity> GetMemberShipDetailsByMasterName(string MasterId);
        bool CreateMemberShipDetails(List<C130001_MemberShipDetailsEntity> lstMemberShipDetailsEntity);
    }
}
