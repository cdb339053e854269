/*
 * Persists imported receipt rows, each carrying an account, customer, account type, amount, row
 * and body serial numbers, receipt number and date under a TransId. The single create copies
 * fields by hand. The batch create, the readers and the update each build an AutoMapper mapper
 * inside the call to move between C13001_importReceiptDetails and
 * C13001_importReceiptDetailsEntity. All work goes through one unit of work read from
 * UnitOfWorkOBJ when the service is constructed, with Save after every write. A TransId may cover
 * many receipt rows, and delete and lookup by TransId handle all of them together.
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
    public class C13001_importReceiptDetailsServices : I13001_importReceiptDetailsServices
    {
        /// <summary>
        /// Read once from the static UnitOfWorkOBJ._unitOfWork. Any other service that read the
        /// same object shares its tracked changes and Save calls with this one.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_importReceiptDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;

        }

        /// <summary>
        /// Builds the stored row by copying each of the nine listed properties from
        /// SharesDividendGeneralDetailsEntity. A property not listed here stays at its default
        /// value. Returns the caller-supplied TransId after the insert has been saved, and throws
        /// on a null entity at the first property read.
        /// </summary>
        public string CreateimportReceiptDetails(C13001_importReceiptDetailsEntity SharesDividendGeneralDetailsEntity)
        {


            C13001_importReceiptDetails importreceiptdetailobj = new C13001_importReceiptDetails
            {

                TransId = SharesDividendGeneralDetailsEntity.TransId,
                AccountNo = SharesDividendGeneralDetailsEntity.AccountNo,
                Customer = SharesDividendGeneralDetailsEntity.Customer,
                AccountType = SharesDividendGeneralDetailsEntity.AccountType,
                Amount = SharesDividendGeneralDetailsEntity.Amount,
                RowId = SharesDividendGeneralDetailsEntity.RowId,
                BodySerialNo = SharesDividendGeneralDetailsEntity.BodySerialNo,
                ReceiptNo = SharesDividendGeneralDetailsEntity.ReceiptNo,
                Date = SharesDividendGeneralDetailsEntity.Date
            };
            this._unitOfWork.C13001_importReceiptDetailsRepository.Insert(importreceiptdetailobj);
            this._unitOfWork.Save();

            return importreceiptdetailobj.TransId;


        }

        /// <summary>
        /// This batch insert is named CreatimportReceiptDetails, not CreateimportReceiptDetails, so
        /// callers must use this exact name to reach it. It maps the list in one call, inserts all
        /// rows and saves once. An empty list writes nothing and still returns true.
        /// </summary>
        public bool CreatimportReceiptDetails(List<C13001_importReceiptDetailsEntity> lstSharesDividendGeneral)
        {

            var lstimportreceiptdetails = lstSharesDividendGeneral.ToList();

            if (lstimportreceiptdetails.Any())
            {
                var MapimportreceiptdetailsEntity = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_importReceiptDetailsEntity, C13001_importReceiptDetails>();
                }).CreateMapper();

                var importreceiptdetail1 = MapimportreceiptdetailsEntity.Map<List<C13001_importReceiptDetailsEntity>, List<C13001_importReceiptDetails>>(lstimportreceiptdetails);
                this._unitOfWork.C13001_importReceiptDetailsRepository.InsertMultiple(importreceiptdetail1);
                this._unitOfWork.Save();
            }
            return true;



        }

        /// <summary>
        /// The Id argument is compared against TransId, not against any separate row key, so all
        /// receipt rows under that transaction are removed together. Only the empty string
        /// short-circuits to false; null goes on to the query.
        /// </summary>
        public bool DeleteimportReceiptDetails(String Id)
        {


            bool bresult = false;

            if ((Id != string.Empty))
            {
                var importreceiptdetail = this._unitOfWork.C13001_importReceiptDetailsRepository.GetMany(p => p.TransId == Id);

                // This guard checks only that GetMany returned a sequence. When no row carries
                // that TransId, Deletemuliple and Save still run and the method reports true.
                if (importreceiptdetail != null)
                {
                    this._unitOfWork.C13001_importReceiptDetailsRepository.Deletemuliple(importreceiptdetail);
                    this._unitOfWork.Save();

                    bresult = true;
                }
            }
            return bresult;

        }

        /// <summary>
        /// Returns all receipt rows as entities. Returns null when the table is empty, so a caller
        /// counting rows must handle null first.
        /// </summary>
        public IEnumerable<C13001_importReceiptDetailsEntity> GetAllimportReceiptDetails()
        {
            var lstimportreceiptdetail = this._unitOfWork.C13001_importReceiptDetailsRepository.GetAll().ToList();
            if (lstimportreceiptdetail.Any())
            {
                var MapimportreceiptdetailEntity = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_importReceiptDetails, C13001_importReceiptDetailsEntity>().ReverseMap();
                }).CreateMapper();

                var importreceiptdetail = MapimportreceiptdetailEntity.Map<List<C13001_importReceiptDetails>, List<C13001_importReceiptDetailsEntity>>(lstimportreceiptdetail);

                return importreceiptdetail;
            }
            return default(IEnumerable<C13001_importReceiptDetailsEntity>);
        }

        /// <summary>
        /// Selects every row whose TransId equals the argument and maps the whole list. For
        /// example, three receipts imported under one TransId come back as three entities. Returns
        /// null when none match.
        /// </summary>
        public IEnumerable<C13001_importReceiptDetailsEntity> GetimportReceiptDetails(String TransId)
        {
            var importreceiptdetail = this._unitOfWork.C13001_importReceiptDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (importreceiptdetail.Any())
            {
                var MapimportreceiptdetailsEntity = new MapperConfiguration(Cfg =>
              {
                  Cfg.CreateMap<C13001_importReceiptDetails, C13001_importReceiptDetailsEntity>().ReverseMap();
              }).CreateMapper();

                var ImpreceiptdetailEntity = MapimportreceiptdetailsEntity.Map<List<C13001_importReceiptDetails>, List<C13001_importReceiptDetailsEntity>>(importreceiptdetail.ToList());
                return ImpreceiptdetailEntity;
            }
            return default(IEnumerable<C13001_importReceiptDetailsEntity>);

        }

        /// <summary>
        /// Passes Id to GetByID, which is a different lookup from the TransId filter used by the
        /// delete and list methods. Returns null when no row has that key.
        /// </summary>
        public C13001_importReceiptDetailsEntity GetimportReceiptDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_importReceiptDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_importReceiptDetails, C13001_importReceiptDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_importReceiptDetails, C13001_importReceiptDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Loads the row whose GetByID key equals CompanyId. AutoMapper's Map(source, destination)
        /// then writes the entity's same-named properties into that instance, and Update and Save
        /// act on the loaded object. Returns false without writing when the entity is null or the
        /// key is not found.
        /// </summary>
        public bool UpdateimportReceiptDetails(string CompanyId, C13001_importReceiptDetailsEntity SharesDividendGeneralDetailsEntity)
        {
            bool result = false;
            if (SharesDividendGeneralDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_importReceiptDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_importReceiptDetailsEntity, DataModel.C13001_importReceiptDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(SharesDividendGeneralDetailsEntity, objDetails);
                    _unitOfWork.C13001_importReceiptDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
