/*
 * Keeps ledger-date rows, each holding a TransId, a LedgerDate and an AccountBranch, and converts
 * them to and from C13001_LedgerDateEntity. The single create builds the row by hand, while list
 * creates, reads and updates use an AutoMapper mapper configured inside each call. Every method
 * uses the repository of the unit of work read from UnitOfWorkOBJ in the constructor, and Save
 * runs after each change. Lookups go either by TransId through GetMany or by a string key through
 * GetByID.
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
    public class C13001_LedgerDateServiceDetails : I13001_LedgerDateServiceDetails
    {
        /// <summary>
        /// Fixed for the life of the service to the object in UnitOfWorkOBJ._unitOfWork at
        /// construction time. Inserts, deletes and updates made here are saved on that shared
        /// object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_LedgerDateServiceDetails()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;

        }

        /// <summary>
        /// Only TransId, LedgerDate and AccountBranch are copied, so these three fields fully
        /// define the inserted row. The returned value is the caller's own TransId, read after
        /// Save.
        /// </summary>
        public string CreateLedgerDateDetails(C13001_LedgerDateEntity LoanOpeningDetailsEntity)
        {


            C13001_LedgerDate ledgerDate = new C13001_LedgerDate
            {

                TransId = LoanOpeningDetailsEntity.TransId,
                LedgerDate = LoanOpeningDetailsEntity.LedgerDate,
                AccountBranch = LoanOpeningDetailsEntity.AccountBranch
            };
            this._unitOfWork.C13001_LedgerDateRepository.Insert(ledgerDate);
            this._unitOfWork.Save();

            return ledgerDate.TransId;


        }

        /// <summary>
        /// Converts the list with one mapper call, inserts it as a batch and saves once. An empty
        /// input returns true with no database call, and a null input throws in ToList.
        /// </summary>
        public bool CreateLedgerDateDetails(List<C13001_LedgerDateEntity> lstLoanOpeningDetailsEntity)
        {

            var lstLoanOpeningDetail = lstLoanOpeningDetailsEntity.ToList();

            if (lstLoanOpeningDetail.Any())
            {
                var MapLoanOpeningDetailEntity = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LedgerDateEntity, C13001_LedgerDate>();
                }).CreateMapper();

                var LoanOpeningDetail1 = MapLoanOpeningDetailEntity.Map<List<C13001_LedgerDateEntity>, List<C13001_LedgerDate>>(lstLoanOpeningDetail);
                this._unitOfWork.C13001_LedgerDateRepository.InsertMultiple(LoanOpeningDetail1);
                this._unitOfWork.Save();
            }
            return true;



        }

        /// <summary>
        /// Rejects only an empty TransId, returning false. Any other value, including null, is
        /// passed to GetMany, and every row carrying that TransId is removed.
        /// </summary>
        public bool DeleteLedgerDateDetails(String TransId)
        {


            bool bresult = false;

            if ((TransId != string.Empty))
            {
                var LoanOpeningDetail = this._unitOfWork.C13001_LedgerDateRepository.GetMany(p => p.TransId == TransId);

                // GetMany's sequence is not checked for contents, so a TransId with no rows still
                // reaches Deletemuliple and Save and returns true.
                if (LoanOpeningDetail != null)
                {
                    this._unitOfWork.C13001_LedgerDateRepository.Deletemuliple(LoanOpeningDetail);
                    this._unitOfWork.Save();

                    bresult = true;
                }
            }
            return bresult;

        }

        /// <summary>
        /// Maps the full table to entities. An empty table gives null rather than an empty
        /// sequence.
        /// </summary>
        public IEnumerable<C13001_LedgerDateEntity> GetAllLedgerDateDetails()
        {
            var lstLoanOpeningDetail = this._unitOfWork.C13001_LedgerDateRepository.GetAll().ToList();
            if (lstLoanOpeningDetail.Any())
            {
                var MapLoanOpeningDetailEntity = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LedgerDate, C13001_LedgerDateEntity>().ReverseMap();
                }).CreateMapper();

                var LoanOpeningDetail = MapLoanOpeningDetailEntity.Map<List<C13001_LedgerDate>, List<C13001_LedgerDateEntity>>(lstLoanOpeningDetail);

                return LoanOpeningDetail;
            }
            return default(IEnumerable<C13001_LedgerDateEntity>);
        }

        /// <summary>
        /// Filters with exact TransId equality and materialises the result before testing it.
        /// Returns null when nothing matches.
        /// </summary>
        public IEnumerable<C13001_LedgerDateEntity> GetLedgerDateDetails(String TransId)
        {
            var LoanOpeningDetail = this._unitOfWork.C13001_LedgerDateRepository.GetMany(p => p.TransId == TransId).ToList();
            if (LoanOpeningDetail.Any())
            {
                var MapLoanOpeningDetailEntity = new MapperConfiguration(Cfg =>
              {
                  Cfg.CreateMap<C13001_LedgerDate, C13001_LedgerDateEntity>().ReverseMap();
              }).CreateMapper();

                var lstLoanOpeningDetail = MapLoanOpeningDetailEntity.Map<List<C13001_LedgerDate>, List<C13001_LedgerDateEntity>>(LoanOpeningDetail.ToList());
                return lstLoanOpeningDetail;
            }
            return default(IEnumerable<C13001_LedgerDateEntity>);

        }

        /// <summary>
        /// Here the key handed to GetByID is named TransId. The result is either null or a new
        /// entity mapped from the found row.
        /// </summary>
        public C13001_LedgerDateEntity GetLedgerDateDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_LedgerDateRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LedgerDate, C13001_LedgerDateEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LedgerDate, C13001_LedgerDateEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Finds the row with CompanyId as the GetByID key, then copies the entity's same-named
        /// properties onto that loaded instance with Map(source, destination). The same object is
        /// then passed to Update and saved. Returns false when the entity is null or no row is
        /// found.
        /// </summary>
        public bool updateLedgerDateDetails(string CompanyId, C13001_LedgerDateEntity LoanOpeningDetailsentity)
        {
            bool result = false;
            if (LoanOpeningDetailsentity != null)
            {
                var objDetails = _unitOfWork.C13001_LedgerDateRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LedgerDateEntity, DataModel.C13001_LedgerDate>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(LoanOpeningDetailsentity, objDetails);
                    _unitOfWork.C13001_LedgerDateRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
