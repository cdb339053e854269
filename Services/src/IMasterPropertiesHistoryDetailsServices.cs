/*
 * Declares only creation of C10001_MasterPropertiesHistoryDetailsEntity records, either one entity
 * returning a string or a List returning bool. No read, update or delete member is declared.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;







namespace Services
{
    public interface IMasterPropertiesHistoryDetailsServices
    {
   
   string CreateMasterPropertiesHistoryDetails(C10001_MasterPropertiesHistoryDetailsEntity MasterPropertiesHistoryDetailsEntity);
  
   bool CreateMasterPropertiesHistoryDetails(List<C10001_MasterPropertiesHistoryDetailsEntity> lstMasterPropertiesHistoryDetailsEntity);
    }
}
