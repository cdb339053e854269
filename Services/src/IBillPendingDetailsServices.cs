/*
 * Declares creation of C10001_BillsPendingDetailsEntity records, singly or as a List, and their
 * deletion by TransId. No read member is declared.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  interface  IBillPendingDetailsServices
    {





    string CreatePendingDetails(C10001_BillsPendingDetailsEntity PendingDetailsEntity);
   bool DeletePendingDetails(string TransId);
      bool CreatePendingDetails(List<C10001_BillsPendingDetailsEntity> lstPendingDetailsEntity);
    }
}
