/*
 * Declares a single update of a C10001_OtherInfoDetailsEntity, keyed by a TransId string and
 * returning bool.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public  partial interface  IOtherInfoDetailsServices
    {
   bool UpdateOtherInfoDetails(string TransId, C10001_OtherInfoDetailsEntity OtherInfoDetailsEntity);
    }
}
