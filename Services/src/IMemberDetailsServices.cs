/*
 * Declares the contract for C10001_MemberDetailsEntity records. They are found by Id, listed by
 * MasterId, created singly or as a List, and updated or deleted by MasterId. No full listing is
 * declared.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;

namespace Services
{
    public   interface IMemberDetailsServices
    {
   C10001_MemberDetailsEntity GetMemberDetailsById(string Id);
   IEnumerable<C10001_MemberDetailsEntity> GetMemberDetails(string MasterId);
   string CreateMemberDetails(C10001_MemberDetailsEntity MemberDetailsEntity);
   bool UpdateMemberDetails(string MasterId, C10001_MemberDetailsEntity MemberDetailsEntity);
      bool DeleteMemberDetails(string MasterId);
   bool CreateMemberDetails(List<C10001_MemberDetailsEntity> lstMemberDetailsEntity);
    }
}
