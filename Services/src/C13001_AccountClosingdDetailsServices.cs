/*
 * Records account closing details, and reads or removes them by TransId, converting between the
 * Entities-layer objects callers use and the DataModel rows in the repository. It works through
 * the unit of work held in UnitOfWorkOBJ._unitOfWork, and each write is saved before the method
 * returns. Reads build an AutoMapper configuration on each call and return null when no row
 * matches.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_AccountClosingdDetailsServices : I13001_AccountClosingdDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;
        public C13001_AccountClosingdDetailsServices()
        {
            _unitOfWork = DataModel.UnitOfWork.UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateAccountClosingDetails(C13001_AccountClosingdDetailsEntity AccountClosingEntity)
        {

            // Copies the twenty-two listed fields by hand; any other property of the entity is not
            // stored by this overload.
            var AccountClosingDetails = new
            C13001_AccountClosingDetails
            {
                TransId = AccountClosingEntity.TransId,
                AccountNo = AccountClosingEntity.AccountNo,
                AccountType = AccountClosingEntity.AccountType,
                MembershipNo = AccountClosingEntity.MembershipNo,
                Customer = AccountClosingEntity.Customer,
                BalanceAmount = AccountClosingEntity.BalanceAmount,
                ActualAmount = AccountClosingEntity.ActualAmount,
                MaturityDate = AccountClosingEntity.MaturityDate,
                InterestRate = AccountClosingEntity.InterestRate,
                LastIntCalDate = AccountClosingEntity.LastIntCalDate,
                InterestPayableAmount = AccountClosingEntity.InterestPayableAmount,
                PreClosingIntDate = AccountClosingEntity.PreClosingIntDate,
                CalculatedInt = AccountClosingEntity.CalculatedInt,
                TotalAmount = AccountClosingEntity.TotalAmount,
                RoundOffAmount = AccountClosingEntity.RoundOffAmount,
                NetinterestPayable = AccountClosingEntity.NetinterestPayable,
                NoOfDays = AccountClosingEntity.NoOfDays,
                IntcalDate= AccountClosingEntity.IntcalDate,
                PreClosingAccount = AccountClosingEntity.PreClosingAccount,
                PreClosingCharges= AccountClosingEntity.PreClosingCharges,
                DepositeDate = AccountClosingEntity.DepositeDate,
                AdjustedInterest = AccountClosingEntity.AdjustedInterest

            };
            _unitOfWork.C13001_AccountClosingDetailsRepository.Insert(AccountClosingDetails);
            _unitOfWork.Save();
            // Returns the caller's TransId, which is the key the delete and read methods use.
            return AccountClosingDetails.TransId;
        }
        public bool CreateAccountClosingDetails(List<C13001_AccountClosingdDetailsEntity> lstAccountClosingEntity)
        {
            // A null list makes ToList throw; an empty one skips the insert and still returns
            // true, so true does not mean rows were written.
            var AccountClosingEntity = lstAccountClosingEntity.ToList();
            if (AccountClosingEntity.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    // Matching property names decide what is copied, so the batch path carries
                    // every same-named property, not only the twenty-two fields the single
                    // overload lists.
                    cfg.CreateMap<C13001_AccountClosingdDetailsEntity, C13001_AccountClosingDetails>();
                });
                var mapper = config.CreateMapper();
                var lstAccountClosingDetails = mapper.Map<List<C13001_AccountClosingdDetailsEntity>, List<C13001_AccountClosingDetails>>(AccountClosingEntity);

                _unitOfWork.C13001_AccountClosingDetailsRepository.InsertMultiple(lstAccountClosingDetails);
                _unitOfWork.Save();
            }
            return true;
        }
        public bool DeleteAccountClosingDetails(string TransId)
        {
            bool returnresult = false;
            // Only the empty string is turned away; any other TransId reaches the query, even if
            // it matches no row.
            if (TransId != string.Empty)
            {


                IEnumerable<DataModel.C13001_AccountClosingDetails>
               lstAccountClosingDetails = _unitOfWork.C13001_AccountClosingDetailsRepository.GetMany(p => p.TransId== TransId);
                if (lstAccountClosingDetails != null)
                {
                    _unitOfWork.C13001_AccountClosingDetailsRepository.Deletemuliple(lstAccountClosingDetails);
                    _unitOfWork.Save();
                    // True means the delete and Save ran, not that a row existed.
                    returnresult = true;
                }


            }
            return returnresult;
        }


        public IEnumerable<C13001_AccountClosingdDetailsEntity> GetAccountClosingDetails(string TransId)
        {
            // A TransId can select several rows, so this returns a list rather than one entity.
            var lstAccountClosingDetails = _unitOfWork.C13001_AccountClosingDetailsRepository.GetMany(p =>
            p.TransId == TransId).ToList();
            if (lstAccountClosingDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountClosingDetails, C13001_AccountClosingdDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C13001_AccountClosingDetails>,
                List<C13001_AccountClosingdDetailsEntity>>(lstAccountClosingDetails.ToList());
            }
            else
            {
                // No match yields null, not an empty sequence, so callers must handle null.
                return null;
            }
        }

        public IEnumerable<C13001_AccountClosingdDetailsEntity> GetAllAccountClosingDetails()
        {
            // Loads the whole table into memory before mapping; an empty table returns null, as in
            // the TransId lookup.
            var lstAccountClosingDetails = _unitOfWork.C13001_AccountClosingDetailsRepository.GetAll().ToList();
            if (lstAccountClosingDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_AccountClosingDetails, C13001_AccountClosingdDetailsEntity>().ReverseMap();

                });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C13001_AccountClosingDetails>,
                List<C13001_AccountClosingdDetailsEntity>>(lstAccountClosingDetails);
            }
            else
            {
                return null;
            }
        }
    }
}
