/*
 * Reads, inserts, updates and deletes inventory general detail rows through the repository of a
 * shared unit of work, converting between the DataModel row type and the Entities type. Each read
 * configures AutoMapper on its own and returns null when nothing is found. Each write ends with
 * Save on the unit of work, so every public call commits on its own. The single-row insert and the
 * update copy a fixed set of fields by hand, while the list insert maps every property by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel;
using Entities;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
   public class C12001_InventoryGeneralDetailServices: I12001_InventoryGeneralDetailServices
    {
        /// <summary>
        /// Assigned once from UnitOfWorkOBJ in the constructor; every repository call and every
        /// Save in this class goes through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C12001_InventoryGeneralDetailServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        /// <summary>
        /// Deletes all general detail rows of a transaction, then saves. An empty TransId returns
        /// false, but a null one is not caught. A true result only means GetMany returned a
        /// non-null result.
        /// </summary>
        public bool DeleteInventoryGeneralDetailsById(string TransId)
        {
            bool Status = false;
            if (TransId!=string.Empty)
            {
                var Details = _unitOfWork.C12001_InventoryGeneralDetailsRepository.GetMany(p => p.TransId == TransId);
                if (Details!=null)
                {
                    _unitOfWork.C12001_InventoryGeneralDetailsRepository.Deletemuliple(Details);
                    _unitOfWork.Save();
                    Status = true;
                }
            }
            return Status;
        }

        public IEnumerable<C12001_InventoryGeneralDetailsEntity> GetAllInventoryGeneralDetails()
        {
            // The rows are loaded once with ToList, before both Any and the mapping run.
            var lstInventoryGeneralDetails = _unitOfWork.C12001_InventoryGeneralDetailsRepository.GetAll().ToList();
            if (lstInventoryGeneralDetails.Any())
            {
                var mapperConfiguration = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_InventoryGeneralDetails, C12001_InventoryGeneralDetailsEntity>().ReverseMap();
                });
                var mapper = mapperConfiguration.CreateMapper();
                var lstInventoryGeneralDetailsEntity = mapper.Map<List<C12001_InventoryGeneralDetails>, List<C12001_InventoryGeneralDetailsEntity>>(lstInventoryGeneralDetails);
                return lstInventoryGeneralDetailsEntity;
            }
            // An empty table yields null rather than an empty sequence.
            return null;
        }

        /// <summary>
        /// Returns the rows of one transaction mapped by property name, or null when no row
        /// matches.
        /// </summary>
        public IEnumerable<C12001_InventoryGeneralDetailsEntity> GetInventoryGeneralDetails(string TransId)
        {
            IEnumerable<C12001_InventoryGeneralDetails> lstInventoryGeneralDetails = _unitOfWork.C12001_InventoryGeneralDetailsRepository.GetMany(p=>p.TransId==TransId).ToList();
            if (lstInventoryGeneralDetails.Any())
            {
                var mapperConfiguration = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_InventoryGeneralDetails, C12001_InventoryGeneralDetailsEntity>().ReverseMap();
                });
                var mapper = mapperConfiguration.CreateMapper();
                var lstInventoryGeneralDetailsEntity = mapper.Map<List<C12001_InventoryGeneralDetails>, List<C12001_InventoryGeneralDetailsEntity>>(lstInventoryGeneralDetails.ToList());
                return lstInventoryGeneralDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// Looks up one row through the repository's key and maps it, returning null when the key
        /// is not found.
        /// </summary>
        public C12001_InventoryGeneralDetailsEntity GetInventoryGeneralDetailsById(string transId)
        {
            var inventorygeneralDetails = _unitOfWork.C12001_InventoryGeneralDetailsRepository.GetByID(transId);
            if (inventorygeneralDetails != null)
            {
                var mapperConfiguration = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_InventoryGeneralDetails, C12001_InventoryGeneralDetailsEntity>().ReverseMap();
                });
                var mapper = mapperConfiguration.CreateMapper();
                var InventoryGeneralDetailsEntity = mapper.Map<C12001_InventoryGeneralDetails, C12001_InventoryGeneralDetailsEntity>(inventorygeneralDetails);
                return InventoryGeneralDetailsEntity;
            }
            return null;
        }

        /// <summary>
        /// Copies eleven fields into a new row, inserts it and saves at once; any other property of
        /// the row keeps its default value. The return value is the new row's PurchaseAccount, not
        /// a key.
        /// </summary>
        public string InsertInventoryGeneralDetails(C12001_InventoryGeneralDetailsEntity inventoryGeneralDetailsEntity)
        {
            var lstInventoryGeneralDetails = new C12001_InventoryGeneralDetails
            {
                TransId = inventoryGeneralDetailsEntity.TransId,
                PurchaseAccount = inventoryGeneralDetailsEntity.PurchaseAccount,
                AgstType = inventoryGeneralDetailsEntity.AgstType,
                Location = inventoryGeneralDetailsEntity.Location,
                TaxType = inventoryGeneralDetailsEntity.TaxType,
                CreditPeriod = inventoryGeneralDetailsEntity.CreditPeriod,
                TransactionType = inventoryGeneralDetailsEntity.TransactionType,
                RefBillDate = inventoryGeneralDetailsEntity.RefBillDate,
                CustomerName= inventoryGeneralDetailsEntity.CustomerName,
                MobileNo= inventoryGeneralDetailsEntity.MobileNo,
                DoctorName = inventoryGeneralDetailsEntity.DoctorName,
            };
            _unitOfWork.C12001_InventoryGeneralDetailsRepository.Insert(lstInventoryGeneralDetails);
            _unitOfWork.Save();
            return lstInventoryGeneralDetails.PurchaseAccount;
        }

        /// <summary>
        /// Maps each entity by property name and inserts the whole list with one Save. Nothing is
        /// written for an empty list, the result is true either way, and a null list makes ToList
        /// throw.
        /// </summary>
        public bool InsertInventoryGeneralDetails(List<C12001_InventoryGeneralDetailsEntity> lstinventoryGeneralDetailsEntity)
        {
            var seqments = lstinventoryGeneralDetailsEntity.ToList();
            if (seqments.Any())
            {
                var mapperconfig = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_InventoryGeneralDetailsEntity, C12001_InventoryGeneralDetails>();
                });
                var mapper = mapperconfig.CreateMapper();
                var mappedsegment = mapper.Map<List<C12001_InventoryGeneralDetailsEntity>, List<C12001_InventoryGeneralDetails>>(seqments);
                _unitOfWork.C12001_InventoryGeneralDetailsRepository.InsertMultiple(mappedsegment);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Loads the row whose key equals companyId and overwrites ten of its fields from the
        /// entity; TransId is never changed. Returns false when the entity is null or no row has
        /// that key.
        /// </summary>
        public bool UpdateInventoryGeneralDetails(string companyId, C12001_InventoryGeneralDetailsEntity inventoryGeneralDetailsEntity)
        {
            bool Status = false;
            if (inventoryGeneralDetailsEntity!=null)
            {
                var item = _unitOfWork.C12001_InventoryGeneralDetailsRepository.GetByID(companyId);
                if (item!=null)
                {
                    item.AgstType= inventoryGeneralDetailsEntity.AgstType;
                    item.CreditPeriod = inventoryGeneralDetailsEntity.CreditPeriod;
                    item.Location = inventoryGeneralDetailsEntity.Location;
                    item.PurchaseAccount = inventoryGeneralDetailsEntity.PurchaseAccount;
                    item.RefBillDate = inventoryGeneralDetailsEntity.RefBillDate;
                    item.TaxType = inventoryGeneralDetailsEntity.TaxType;
                    item.TransactionType = inventoryGeneralDetailsEntity.TransactionType;
                    // If reading or setting any of these three values throws, that field is set to
                    // an empty string and the update still goes on to save.
                    try { item.CustomerName = inventoryGeneralDetailsEntity.CustomerName; }
                    catch (Exception e) {
                        item.CustomerName = "";
                    }
                    try { item.MobileNo = inventoryGeneralDetailsEntity.MobileNo; }
                    catch(Exception e) {
                        item.MobileNo = "";
                    }
                    try { item.DoctorName = inventoryGeneralDetailsEntity.DoctorName; }
                    catch (Exception e) {
                        item.DoctorName = "";
                    }
                    // Update and Save run only after all ten assignments, so the row is written in
                    // one step.
                    _unitOfWork.C12001_InventoryGeneralDetailsRepository.Update(item);
                    _unitOfWork.Save();
                    Status = true;
                }
            }
            return Status;
        }
    }
}
