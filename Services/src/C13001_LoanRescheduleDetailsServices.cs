/*
 * Maintains C13001_LoanRescheduleDetails rows through the shared unit of work, mapping between the
 * Entities type and the DataModel type. A single insert copies all nineteen listed properties by
 * hand, and a bulk insert maps a list with AutoMapper. Reads return null instead of empty results.
 * Delete removes all rows of one TransId, and update loads a row by key and overwrites it from the
 * entity. Each method that changes data calls Save immediately after its repository call.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_LoanRescheduleDetailsServices:I13001_LoanRescheduleDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;


        public C13001_LoanRescheduleDetailsServices()
        {
            // Every instance takes the same object from the static UnitOfWorkOBJ member, so its
            // inserts, deletes and updates are saved on that shared unit of work.
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies each listed field, including the EMI, round-off and paid amounts, from the entity
        /// into a new DataModel row. It saves that row and returns the TransId that came in with
        /// the entity.
        /// </summary>
        public string CreateLoanRescheduleDetails(C13001_LoanRescheduleDetailsEntity LoanGeneralDetailsEntity)
        {
            C13001_LoanRescheduleDetails _LoanGeneralDetails = new C13001_LoanRescheduleDetails()
            {
                TransId = LoanGeneralDetailsEntity.TransId,
                Date = LoanGeneralDetailsEntity.Date,
                EMIDate = LoanGeneralDetailsEntity.EMIDate,
                LoanType = LoanGeneralDetailsEntity.LoanType,
                MemberNo = LoanGeneralDetailsEntity.MemberNo,
                AccountNo = LoanGeneralDetailsEntity.AccountNo,
                LoanAmount = LoanGeneralDetailsEntity.LoanAmount,
                Tenure = LoanGeneralDetailsEntity.Tenure,
                MemberName = LoanGeneralDetailsEntity.MemberName,
                InterestRate = LoanGeneralDetailsEntity.InterestRate,
                EMI = LoanGeneralDetailsEntity.EMI,
                RoundOffEMI = LoanGeneralDetailsEntity.RoundOffEMI,
                RoundOffintrest = LoanGeneralDetailsEntity.RoundOffintrest,
                RoundOffPrinciple = LoanGeneralDetailsEntity.RoundOffPrinciple,
                RowId = LoanGeneralDetailsEntity.RowId,
                PaidAmount = LoanGeneralDetailsEntity.PaidAmount,
                BalanceAmount = LoanGeneralDetailsEntity.BalanceAmount,
                PaidPrinciple = LoanGeneralDetailsEntity.PaidPrinciple,
                Paidintrest = LoanGeneralDetailsEntity.Paidintrest
            };

            _unitOfWork.C13001_LoanRescheduleDetailsRepository.Insert(_LoanGeneralDetails);
            _unitOfWork.Save();

            return _LoanGeneralDetails.TransId;
        }
        public bool CreateLoanRescheduleDetails(List<C13001_LoanRescheduleDetailsEntity> lstLoanGeneralDetailsEntity)
        {
            var CompVals = lstLoanGeneralDetailsEntity.ToList();
            // An empty list skips mapping, insert and Save. The method returns true either way,
            // and a null list throws ArgumentNullException from the ToList call above.
            if (CompVals.Any())
            {
                var dataModel = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanRescheduleDetailsEntity, C13001_LoanRescheduleDetails>();
                }).CreateMapper().Map<List<C13001_LoanRescheduleDetailsEntity>, List<C13001_LoanRescheduleDetails>>(CompVals);

                _unitOfWork.C13001_LoanRescheduleDetailsRepository.InsertMultiple(dataModel);
                _unitOfWork.Save();

            }
            return true;
        }

        /// <summary>
        /// Removes every reschedule row of one transaction. An empty TransId returns false, and a
        /// non-null query result is deleted, saved and reported as true without counting the rows.
        /// </summary>
        public bool DeleteLoanRescheduleDetails(string TransId)
        {
            bool retVal = false;
            if (TransId != string.Empty)
            {
                var storedRows = _unitOfWork.C13001_LoanRescheduleDetailsRepository.GetMany(p => p.TransId == TransId);
                if (storedRows != null)
                {
                    _unitOfWork.C13001_LoanRescheduleDetailsRepository.Deletemuliple(storedRows);
                    _unitOfWork.Save();
                    retVal = true;
                }
            }

            return retVal;
        }



        /// <summary>
        /// Loads every row of the table into memory and maps it to entities. It returns null when
        /// the table is empty, so callers must check for null rather than for an empty list.
        /// </summary>
        public IEnumerable<C13001_LoanRescheduleDetailsEntity> GetAllLoanRescheduleDetails()
        {
            var CompVals = _unitOfWork.C13001_LoanRescheduleDetailsRepository.GetAll().ToList();
            if (CompVals.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanRescheduleDetails, C13001_LoanRescheduleDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanRescheduleDetails>, List<C13001_LoanRescheduleDetailsEntity>>(CompVals);
            }
            else
            {

                return null;
            }
        }

        /// <summary>
        /// For example, a TransId with four reschedule rows returns four entities in query order. A
        /// TransId with none returns null rather than an empty list.
        /// </summary>
        public IEnumerable<C13001_LoanRescheduleDetailsEntity> GetLoanRescheduleDetails(string TransId)
        {
            var CompVals = _unitOfWork.C13001_LoanRescheduleDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (CompVals.Any())
            {
                return new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_LoanRescheduleDetails, C13001_LoanRescheduleDetailsEntity>().ReverseMap();
                }).CreateMapper().Map<List<C13001_LoanRescheduleDetails>, List<C13001_LoanRescheduleDetailsEntity>>(CompVals.ToList());
            }
            else
            {

                return null;
            }
        }

        /// <summary>
        /// Despite the parameter name, the value is used as the primary key for GetByID. A missing
        /// row gives null.
        /// </summary>
        public C13001_LoanRescheduleDetailsEntity GetLoanRescheduleDetailsById(string TransId)
        {
            var objDetails = _unitOfWork.C13001_LoanRescheduleDetailsRepository.GetByID(TransId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_LoanRescheduleDetails, C13001_LoanRescheduleDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_LoanRescheduleDetails, C13001_LoanRescheduleDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The first argument is the key for GetByID. If the entity is null or no row has that key,
        /// nothing is written and false is returned.
        /// </summary>
        public bool updateLoanRescheduleDetails(string CompanyId, C13001_LoanRescheduleDetailsEntity LoanGeneralDetailsentity)
        {
            bool result = false;
            if (LoanGeneralDetailsentity != null)
            {
                var objDetails = _unitOfWork.C13001_LoanRescheduleDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_LoanRescheduleDetailsEntity, DataModel.C13001_LoanRescheduleDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // The entity's name-matched properties are copied onto the loaded row in
                    // place. A value left unset in the entity is copied over the stored one as
                    // well.
                    mapper.Map(LoanGeneralDetailsentity, objDetails);
                    _unitOfWork.C13001_LoanRescheduleDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
