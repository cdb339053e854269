/*
 * Saves, reads and updates rows that link an account number and customer to an executive with an
 * effective date (WEF), converting between C13001_AssignAccountToCustomerEntity and the
 * C13001_AssignAccountToCustomer row type. All work goes through the UnitOfWork shared via the
 * static UnitOfWorkOBJ. Rows are found three ways: by TransId as a group, by the repository's own
 * id through GetByID, and by the pair of account number and customer for executive reassignment.
 * Reads return null when nothing is found, and writes report success as a bool or return the
 * caller's TransId.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_AssignAccountToCustomerService : I13001_AssignAccountToCustomerService
    {
        /// <summary>
        /// Set once in the constructor from the shared static holder and used by every method; this
        /// class never creates or disposes one of its own.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_AssignAccountToCustomerService()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Copies the six fields, TTransId included, into a new row, inserts it and saves at once,
        /// then returns the TransId the caller supplied.
        /// </summary>
        public string CreateAssignAccountToCustomer(C13001_AssignAccountToCustomerEntity SharesDividendGeneralDetailsEntity)
        {
            var v13001AssignAccountToCustomer = new C13001_AssignAccountToCustomer()
            {
                TransId = SharesDividendGeneralDetailsEntity.TransId,
                AccountNo = SharesDividendGeneralDetailsEntity.AccountNo,
                Customer = SharesDividendGeneralDetailsEntity.Customer,
                Executive = SharesDividendGeneralDetailsEntity.Executive,
                WEF = SharesDividendGeneralDetailsEntity.WEF,
                TTransId = SharesDividendGeneralDetailsEntity.TTransId,
            };
            _unitOfWork.C13001_AssignAccountToCustomerRepository.Insert(v13001AssignAccountToCustomer);
            _unitOfWork.Save();
            return v13001AssignAccountToCustomer.TransId;
        }
        public bool CreateAssignAccountToCustomer(List<C13001_AssignAccountToCustomerEntity> lstSharesDividendGeneral)
        {
            // ToList throws on a null list; an empty list writes nothing yet still returns true,
            // so true does not mean rows were added.
            var lstAssignAccountToCustomerEntity = lstSharesDividendGeneral.ToList();
            if (lstAssignAccountToCustomerEntity.Any())
            {
                // Properties are paired by name and the mapper configuration is rebuilt on each
                // call.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_AssignAccountToCustomerEntity, C13001_AssignAccountToCustomer>());
                var mapper = config.CreateMapper();
                var lstv13001AssignAccountToCustomer = mapper.Map<List<C13001_AssignAccountToCustomerEntity>, List<C13001_AssignAccountToCustomer>>(lstAssignAccountToCustomerEntity);
                _unitOfWork.C13001_AssignAccountToCustomerRepository.InsertMultiple(lstv13001AssignAccountToCustomer);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteAssignAccountToCustomer(string Id)
        {
            bool result = false;
            // Only the empty string is rejected here; for any other Id every row whose TransId
            // equals it is deleted under one Save and true is returned whatever the count.
            if (Id != string.Empty)
            {
                var v13001AssignAccountToCustomer = _unitOfWork.C13001_AssignAccountToCustomerRepository.GetMany(p => p.TransId == Id);
                if (v13001AssignAccountToCustomer != null)
                {
                    _unitOfWork.C13001_AssignAccountToCustomerRepository.Deletemuliple(v13001AssignAccountToCustomer);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
        public IEnumerable<C13001_AssignAccountToCustomerEntity> GetAllAssignAccountToCustomer()
        {
            // Loads every row into memory; an empty table yields null rather than an empty list.
            var findv13001AssignAccountToCustomer = _unitOfWork.C13001_AssignAccountToCustomerRepository.GetAll().ToList();
            if (findv13001AssignAccountToCustomer.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_AssignAccountToCustomer, C13001_AssignAccountToCustomerEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var lstv13001AssignAccountToCustomer = mapper.Map<List<C13001_AssignAccountToCustomer>, List<C13001_AssignAccountToCustomerEntity>>(findv13001AssignAccountToCustomer);
                return lstv13001AssignAccountToCustomer;
            }
            return null;
        }
        public IEnumerable<C13001_AssignAccountToCustomerEntity> GetAssignAccountToCustomer(string TransId)
        {
            // Same as the full read but limited to rows sharing the TransId, with null when none
            // match.
            var v13001AssignAccountToCustomer = _unitOfWork.C13001_AssignAccountToCustomerRepository.GetMany(p => p.TransId == TransId).ToList();
            if (v13001AssignAccountToCustomer.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C13001_AssignAccountToCustomer, C13001_AssignAccountToCustomerEntity>().ReverseMap());
                var mapper = config.CreateMapper();
                var lstv13001AssignAccountToCustomer = mapper.Map<List<C13001_AssignAccountToCustomer>, List<C13001_AssignAccountToCustomerEntity>>(v13001AssignAccountToCustomer.ToList());
                return lstv13001AssignAccountToCustomer;
            }
            return null;
        }

        /// <summary>
        /// Moves every assignment of one account for one customer to a new executive with a new
        /// effective date; only rows matching both AccountNo and Customer are touched.
        /// </summary>
        public bool updateAssignExecutivesDetailsWithAccountNo(string AccountNo, string Customer, string Executive, DateTime Date)
        {
            bool result = false;
            // A null AccountNo returns false at once without querying.
            if (AccountNo != null)
            {
                var v13001AssignAccountToCustomer = _unitOfWork.C13001_AssignAccountToCustomerRepository.GetMany(p => p.AccountNo == AccountNo && p.Customer == Customer);
                // With no matching rows result stays false, so false here means nothing was
                // reassigned as well as bad input.
                if (v13001AssignAccountToCustomer != null && v13001AssignAccountToCustomer.Any())
                {
                    // Save runs inside the loop, so each row is written in its own call; if a
                    // later save throws, rows saved before it stay changed.
                    foreach (var r13001AssignAccountToCustomer in v13001AssignAccountToCustomer)
                    {
                        r13001AssignAccountToCustomer.Executive = Executive;
                        r13001AssignAccountToCustomer.WEF = Date;
                        _unitOfWork.C13001_AssignAccountToCustomerRepository.Update(r13001AssignAccountToCustomer);
                        _unitOfWork.Save();
                        result = true;
                    }
                }

            }
            return result;
        }

        public C13001_AssignAccountToCustomerEntity GetAssignAccountToCustomerById(string Id)
        {
            // Looks up one row by the repository's key rather than by TransId, returning null when
            // no row has that key.
            var objDetails = _unitOfWork.C13001_AssignAccountToCustomerRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_AssignAccountToCustomer, C13001_AssignAccountToCustomerEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_AssignAccountToCustomer, C13001_AssignAccountToCustomerEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// CompanyId is the key passed to GetByID, so it must be the row's key for the lookup to
        /// find anything.
        /// </summary>
        public bool UpdateAssignAccountToCustomer(string CompanyId, C13001_AssignAccountToCustomerEntity SharesDividendGeneralDetailsEntity)
        {
            bool result = false;
            if (SharesDividendGeneralDetailsEntity != null)
            {
                // Fetches the stored row first so the update edits it in place; if the key is
                // unknown nothing is written and false is returned.
                var objDetails = _unitOfWork.C13001_AssignAccountToCustomerRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_AssignAccountToCustomerEntity, DataModel.C13001_AssignAccountToCustomer>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Copies every same-named property from the entity onto the stored row;
                    // AutoMapper copies null values too, so any field left null in the entity
                    // clears the stored value.
                    mapper.Map(SharesDividendGeneralDetailsEntity, objDetails);
                    _unitOfWork.C13001_AssignAccountToCustomerRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
