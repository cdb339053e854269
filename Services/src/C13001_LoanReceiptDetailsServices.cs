/*
 * Stores and reads loan receipt rows through the unit of work held in the static
 * UnitOfWorkOBJ._unitOfWork. The single create copies every receipt field explicitly, while the
 * bulk create and the update rely on AutoMapper matching property names. Each write is followed at
 * once by Save. Reads map DataModel rows back to Entities objects, and the read for one TransId
 * runs a SQL text query rather than a LINQ filter. List reads return null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel;
using System.Transactions;
using Entities;
using AutoMapper;
using DataModel.UnitOfWork;
using System.Data.SqlClient;

namespace Services
{
    public class C13001_LoanReceiptDetailsServices : I13001_LoanReceiptDetailsServices
    {
        /// <summary>
        /// Set only in the constructor from the static UnitOfWorkOBJ._unitOfWork; this class never
        /// creates or disposes it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_LoanReceiptDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Builds the DataModel row field by field, inserts it, saves, and returns TransId read
        /// from the inserted object.
        /// </summary>
        public string CreateLoanReceiptDetails(C13001_LoanReceiptDetailsEntity LoanReceiptDetailsEntity)
        {
            // Only the fields listed here are stored, so a new receipt column must be added to
            // this initializer by hand. AdjustedSubsidy is passed through Convert.ToDecimal rather
            // than copied, and that call turns a null into 0.
            C13001_LoanReceiptDetails entity = new C13001_LoanReceiptDetails
            {
                TransId = LoanReceiptDetailsEntity.TransId,
                AccountNo = LoanReceiptDetailsEntity.AccountNo,
                MembershipNo = LoanReceiptDetailsEntity.MembershipNo,
                MemberName = LoanReceiptDetailsEntity.MemberName,
                AccountType = LoanReceiptDetailsEntity.AccountType,
                Amount = LoanReceiptDetailsEntity.Amount,
                Balanceprinciple = LoanReceiptDetailsEntity.Balanceprinciple,
                BalanceInterest = LoanReceiptDetailsEntity.BalanceInterest,
                AdditionalInterest = LoanReceiptDetailsEntity.AdditionalInterest,
                NoOfDays = LoanReceiptDetailsEntity.NoOfDays,
                LastIntCalculateddate = LoanReceiptDetailsEntity.LastIntCalculateddate,
                LoanDate = LoanReceiptDetailsEntity.LoanDate,
                LoanAmount = LoanReceiptDetailsEntity.LoanAmount,
                EmIAmount = LoanReceiptDetailsEntity.EmIAmount,
                StartDate = LoanReceiptDetailsEntity.StartDate,
                EndDate = LoanReceiptDetailsEntity.EndDate,
                AdjustedPrincipal = LoanReceiptDetailsEntity.AdjustedPrincipal,
                AdjustedInterest = LoanReceiptDetailsEntity.AdjustedInterest,
                AdjustedAddInterest = LoanReceiptDetailsEntity.AdjustedAddInterest,
                InterestRate = LoanReceiptDetailsEntity.InterestRate,
                IntCalculateddate = LoanReceiptDetailsEntity.IntCalculateddate,
                SubsidyInterest = LoanReceiptDetailsEntity.SubsidyInterest,
                EMI_Balance = LoanReceiptDetailsEntity.EMI_Balance,
                Close = LoanReceiptDetailsEntity.Close,
                RowId = LoanReceiptDetailsEntity.RowId,
                AdjustedSubsidy = Convert.ToDecimal(LoanReceiptDetailsEntity.AdjustedSubsidy),
                ChargesAccount = LoanReceiptDetailsEntity.ChargesAccount,
                ChargesAmount = LoanReceiptDetailsEntity.ChargesAmount,
                AddIntCalType = LoanReceiptDetailsEntity.AddIntCalType,
                DiscountAccount = LoanReceiptDetailsEntity.DiscountAccount,
                DiscountAmount = LoanReceiptDetailsEntity.DiscountAmount,
                Subsidy2 = LoanReceiptDetailsEntity.Subsidy2,
                Subsidy3 = LoanReceiptDetailsEntity.Subsidy3,
                EMIAdjustedAmount = LoanReceiptDetailsEntity.EMIAdjustedAmount
            };



            _unitOfWork.C13001_LoanReceiptDetailsRepository.Insert(entity);
            _unitOfWork.Save();

            return entity.TransId;
        }

        /// <summary>
        /// Bulk insert mapped by property name, with one Save for all rows. An empty list skips the
        /// insert and the Save, the method still returns true in every case, and a null list throws
        /// at ToList.
        /// </summary>
        public bool CreateLoanReceiptDetails(List<C13001_LoanReceiptDetailsEntity> lstLoanReceiptDetailsEntity)
        {
            List<C13001_LoanReceiptDetailsEntity> lstLoanReceiptDetails = lstLoanReceiptDetailsEntity.ToList();
            if (lstLoanReceiptDetails.Any())
            {
                // The mapper configuration is rebuilt on every call and covers only the
                // entity-to-row direction.
                var mappedRows = new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanReceiptDetailsEntity, C13001_LoanReceiptDetails>()).CreateMapper().Map<List<C13001_LoanReceiptDetailsEntity>, List<C13001_LoanReceiptDetails>>(lstLoanReceiptDetails);
                _unitOfWork.C13001_LoanReceiptDetailsRepository.InsertMultiple(mappedRows);
                _unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// Deletes every row carrying this TransId with one Save. A null TransId differs from
        /// string.Empty, so it passes the check. A true result reports that the delete ran, not
        /// that any row matched.
        /// </summary>
        public bool DeleteLoanReceiptDetails(string TransId)
        {
            bool IsDelete = false;

            if (TransId != string.Empty)
            {

                var lstLoanReceiptDetails = _unitOfWork.C13001_LoanReceiptDetailsRepository.GetMany(p => p.TransId == TransId);
                if (lstLoanReceiptDetails != null)
                {
                    _unitOfWork.C13001_LoanReceiptDetailsRepository.Deletemuliple(lstLoanReceiptDetails);
                    _unitOfWork.Save();
                    IsDelete = true;
                }
            }
            return IsDelete;
        }


        /// <summary>
        /// Loads the entire table into memory before mapping, and returns null when the table is
        /// empty.
        /// </summary>
        public IEnumerable<C13001_LoanReceiptDetailsEntity> GetAllLoanReceiptDetails()
        {
            var lstReceiptDetails = _unitOfWork.C13001_LoanReceiptDetailsRepository.GetAll().ToList();
            if (lstReceiptDetails.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanReceiptDetails, C13001_LoanReceiptDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C13001_LoanReceiptDetails>, List<C13001_LoanReceiptDetailsEntity>>(lstReceiptDetails);
            }
            return null;
        }

        /// <summary>
        /// Selects receipt rows by TransId through GetManySqlQuary, so the filter is SQL text and
        /// not an expression tree.
        /// </summary>
        public IEnumerable<C13001_LoanReceiptDetailsEntity> GetLoanReceiptDetails(string TransId)
        {
            // A null TransId becomes an empty string, and each single quote is doubled so the
            // value stays inside the quoted literal: for example, A'B is sent as A''B.
            string safeTransId = (TransId ?? string.Empty).Replace("'", "''");
            // The table and column names are written literally in this string, so a change to the
            // mapped table or column name in the model does not reach this query.
            var GetLoanReceiptDetailsRepository = _unitOfWork.C13001_LoanReceiptDetailsRepository.GetManySqlQuary("select * from  [13001_LoanReceiptDetails] where transid='" + safeTransId + "'").ToList();
            if (GetLoanReceiptDetailsRepository.Any())
            {
                return new MapperConfiguration(cfg => cfg.CreateMap<C13001_LoanReceiptDetails, C13001_LoanReceiptDetailsEntity>().ReverseMap()).CreateMapper().Map<List<C13001_LoanReceiptDetails>, List<C13001_LoanReceiptDetailsEntity>>(GetLoanReceiptDetailsRepository.ToList());
            }
            return null;
        }

        /// <summary>
        /// Fetches one receipt by key through GetByID and maps it to an entity, or returns null
        /// when the key is absent.
        /// </summary>
        public C13001_LoanReceiptDetailsEntity GetLoanReceiptDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_LoanReceiptDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanReceiptDetails, C13001_LoanReceiptDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanReceiptDetails, C13001_LoanReceiptDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Finds the row by the CompanyId argument used as its key. AutoMapper then overwrites that
        /// object's same-named properties from the entity before Update and Save run. Returns
        /// false, with nothing saved, when the entity is null or the key is not found.
        /// </summary>
        public bool updateLoanReceiptDetails(string CompanyId, C13001_LoanReceiptDetailsEntity LoanReceiptDetailsentity)
        {
            bool result = false;
            if (LoanReceiptDetailsentity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanReceiptDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanReceiptDetailsEntity, DataModel.C13001_LoanReceiptDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(LoanReceiptDetailsentity, objDetails);
                    _unitOfWork.C13001_LoanReceiptDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
