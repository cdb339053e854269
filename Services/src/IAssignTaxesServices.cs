/*
 * Declares reads and an update for C10001_AssignTaxesEntities. The single lookup takes a MasterId,
 * and the update takes a CompanyId with the entity.
 */
using System.Collections.Generic;
using Entities;
using AutoMapper;
using System.Transactions;
using System.Data.Entity;

namespace Services
{
    public partial interface IAssignTaxesServices
    {
     C10001_AssignTaxesEntities GetAssignTaxesById(string MasterId);
   IEnumerable<C10001_AssignTaxesEntities> GetAllAssignTaxes();
   bool UpdateAssignTaxes(string CompanyId, C10001_AssignTaxesEntities AssignTaxesEntity);
    }
}
