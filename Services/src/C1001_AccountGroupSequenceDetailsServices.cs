/*
 * Reads and writes the order of account groups through the unit of work picked up from
 * UnitOfWorkOBJ when the service is built. Writes copy fields from entity to data model, by hand
 * for one row or through an AutoMapper configuration built on each call for a list. Reads map rows
 * back the other way and turn an empty result into null. Each write ends with Save on the shared
 * unit of work, which commits pending changes from any service holding the same instance.
 */
using AutoMapper;
using DataModel.UnitOfWork;
using Entities;
using Resolver;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    /// <summary>
    /// Stores the display order of account groups as GroupId and Sequence pairs.
    /// </summary>
    public class C1001_AccountGroupSequenceDetailsServices : I1001_AccountGroupSequenceDetailsServices
    {
        /// <summary>
        /// Shared rather than owned, so Save here and in other services built the same way act on
        /// one set of pending changes.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C1001_AccountGroupSequenceDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Always returns true; an empty list is a no-op.
        /// </summary>
        public bool CreateAccountGroupSequenceDetails(List<C1001_AccountGroupSequenceDetailsEntity> lstAAccountGroupSequenceDetailsEntity)
        {


            // ToList gives the mapper a concrete list; a null argument throws here, before
            // anything is inserted or saved.
            var accList = lstAAccountGroupSequenceDetailsEntity.ToList();
            if (accList.Any())
            {
                // Maps only entity to data model and matches members by name, so a renamed
                // property is silently left unset.
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C1001_AccountGroupSequenceDetailsEntity, DataModel.C1001_AccountGroupSequenceDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<C1001_AccountGroupSequenceDetailsEntity>, List<DataModel.C1001_AccountGroupSequenceDetails>>(accList);
                _unitOfWork.C1001_AccountGroupSequenceDetailsRepository.InsertMultiple(mappedRows);
                // One Save covers the whole batch, so the rows go in together after InsertMultiple
                // has queued them all.
                _unitOfWork.Save();

            }



            return true;
        }

        public string CreateAccountGroupSequenceDetails(C1001_AccountGroupSequenceDetailsEntity AccountGroupSequenceDetailsEntity)
        {
            DataModel.C1001_AccountGroupSequenceDetails newRow = new DataModel.C1001_AccountGroupSequenceDetails()
            {

                GroupId = AccountGroupSequenceDetailsEntity.GroupId,
                Sequence = AccountGroupSequenceDetailsEntity.Sequence
            };

            _unitOfWork.C1001_AccountGroupSequenceDetailsRepository.Insert(newRow);
            // Save has already run when ToString is called, so the returned text cannot stop the
            // insert.
            _unitOfWork.Save();
            // Returns the object's ToString, not the saved key.
            return newRow.ToString();
        }

        /// <summary>
        /// Wipes every group sequence, usually before a full reinsert of the order.
        /// </summary>
        public bool DeleteAccountGroupSequenceDetails()
        {
            bool returnStatus = false;

            var accDetail = _unitOfWork.C1001_AccountGroupSequenceDetailsRepository.GetAll();
            // Only null is rejected, so an empty table still runs Deletemuliple and Save and
            // returns true.
            if (accDetail != null)
            {
                _unitOfWork.C1001_AccountGroupSequenceDetailsRepository.Deletemuliple(accDetail);
                _unitOfWork.Save();
                returnStatus = true;
            }

            return returnStatus;
        }

        /// <summary>
        /// Unlike the account type version, reports true even when no group matched.
        /// </summary>
        public bool DeleteAccountGroupSequenceDetails(List<string> lstAccGroups)
        {
            bool returnStatus = false;
            // A null lstAccGroups makes the translated IN clause fail.
            var accDetail = _unitOfWork.C1001_AccountGroupSequenceDetailsRepository.GetMany(p => lstAccGroups.Contains(p.GroupId));
            // No count check here, so for example a list holding "G9" with no such group still
            // saves and returns true.
            if (accDetail != null)
            {
                _unitOfWork.C1001_AccountGroupSequenceDetailsRepository.Deletemuliple(accDetail);
                _unitOfWork.Save();
                returnStatus = true;
            }
            return returnStatus;
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing is stored.
        /// </summary>
        public IEnumerable<C1001_AccountGroupSequenceDetailsEntity> GetAllAccountGroupSequenceDetails()
        {
            var accDetails = _unitOfWork.C1001_AccountGroupSequenceDetailsRepository.GetAll().ToList();

            if (accDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also registers entity to data model, which this read path does
                    // not use.
                    cfg.CreateMap<DataModel.C1001_AccountGroupSequenceDetails, C1001_AccountGroupSequenceDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var accDetailsIns = iMapper.Map<List<DataModel.C1001_AccountGroupSequenceDetails>, List<C1001_AccountGroupSequenceDetailsEntity>>(accDetails.ToList());
                return accDetailsIns;

            }
            else
                return null;
        }

        public IEnumerable<C1001_AccountGroupSequenceDetailsEntity> GetAccountGroupSequenceDetails()
        {
            // Plain alias, so callers get the same null-on-empty result.
            return GetAllAccountGroupSequenceDetails();
        }
    }
    
}
