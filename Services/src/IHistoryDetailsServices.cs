/*
 * Declares only creation of C10001_HistoryDetailsEntity records: a single entity returns a string,
 * and a List returns bool.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public interface IHistoryDetailsServices
    {
    



   string CreateHistoryDetails(C10001_HistoryDetailsEntity HistoryDetailsEntity);
   bool CreateHistoryDetails(List<C10001_HistoryDetailsEntity> lstHistoryDetailsEntity);
    }
}
