/*
 * Reads and writes account-type sequence rows, converting between
 * C10001_AccountTypeSequenceDetailsEntity and the DataModel row type. Every write goes through the
 * repository on the unit of work taken in the constructor and ends with its own Save. Reads build
 * an AutoMapper configuration inside the method on each call, and they return null rather than an
 * empty sequence when nothing is stored.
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
    public class C10001_AccountTypeSequenceDetailsServices : IAccountTypeSequenceDetailsServices
    {
        /// <summary>
        /// This is read from UnitOfWorkOBJ._unitOfWork when the service is built, which is the same
        /// place the other services here obtain theirs.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_AccountTypeSequenceDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateAccountTypeSequenceDetails(C10001_AccountTypeSequenceDetailsEntity AccountTypeSequenceDetailsEntity)
        {
            DataModel.C10001_AccountTypeSequenceDetails newRow = new DataModel.C10001_AccountTypeSequenceDetails()
            {

                AccountType = AccountTypeSequenceDetailsEntity.AccountType,
                Sequence = AccountTypeSequenceDetailsEntity.Sequence
            };

            _unitOfWork.C10001_AccountTypeSequenceDetailsRepository.Insert(newRow);
            _unitOfWork.Save();
            // The result is whatever the DataModel type's ToString produces, not a key read back
            // after Save.
            return newRow.ToString();
        }

        public bool CreateAccountTypeSequenceDetails(List<C10001_AccountTypeSequenceDetailsEntity> lstAccountTypeSequenceDetailsEntity)
        {


            // ToList throws ArgumentNullException on a null list. An empty list skips mapping and
            // Save but still returns true.
            var accList = lstAccountTypeSequenceDetailsEntity.ToList();
            if (accList.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // AutoMapper pairs members by name, so a property whose name differs between
                    // the two types is left at its default.
                    cfg.CreateMap<C10001_AccountTypeSequenceDetailsEntity, DataModel.C10001_AccountTypeSequenceDetails>();
                });
                IMapper iMapper = config.CreateMapper();
                var mappedRows = iMapper.Map<List<C10001_AccountTypeSequenceDetailsEntity>, List<DataModel.C10001_AccountTypeSequenceDetails>>(accList);
                _unitOfWork.C10001_AccountTypeSequenceDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();

            }



            return true;
        }

        public bool DeleteAccountTypeSequenceDetails()
        {
            bool returnStatus = false;
            
                var accDetail = _unitOfWork.C10001_AccountTypeSequenceDetailsRepository.GetAll();
                // This returns true whenever GetAll gives a non-null result, even when the table
                // was already empty, because no count is checked.
                if (accDetail != null)
                {
                    _unitOfWork.C10001_AccountTypeSequenceDetailsRepository.Deletemuliple(accDetail);
                    _unitOfWork.Save();
                    returnStatus = true;
                }
            
            return returnStatus;
        }

        public bool DeleteAccountTypeSequenceDetails(List<string> lstAccTypes)
        {
            bool returnStatus = false;
            var accDetail = _unitOfWork.C10001_AccountTypeSequenceDetailsRepository.GetMany(p => lstAccTypes.Contains(p.AccountType));
            // Unlike the delete-all overload, this returns false when nothing matches, so true
            // means at least one row was removed.
            if ((accDetail != null) && (accDetail.Count() > 0))
            {
                _unitOfWork.C10001_AccountTypeSequenceDetailsRepository.Deletemuliple(accDetail);
                _unitOfWork.Save();
                returnStatus = true;
            }
            return returnStatus;
        }

        public IEnumerable<C10001_AccountTypeSequenceDetailsEntity> GetAllAccountTypeSequenceDetails()
        {
            var accDetails = _unitOfWork.C10001_AccountTypeSequenceDetailsRepository.GetAll().ToList();

            // An empty table gives null, not an empty list, so callers must check for null before
            // enumerating.
            if (accDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AccountTypeSequenceDetails, C10001_AccountTypeSequenceDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var accDetailsIns = iMapper.Map<List<DataModel.C10001_AccountTypeSequenceDetails>, List<C10001_AccountTypeSequenceDetailsEntity>>(accDetails.ToList());
                return accDetailsIns;

            }
            else
                return null;
        }

        public IEnumerable<C10001_AccountTypeSequenceDetailsEntity> GetAccountTypeSequenceDetails()
        {
            return GetAllAccountTypeSequenceDetails();
        }
    }
    
}
