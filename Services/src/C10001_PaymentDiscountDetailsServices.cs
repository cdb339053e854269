/*
 * Moves payment discount detail rows between the Entities type that callers use and the DataModel
 * type that the repository stores. Writes insert, delete or update through the repository and then
 * call Save on the same unit of work, so each call commits its own change. Reads fetch rows and
 * convert them with an AutoMapper configuration built inside that call. Reads return null rather
 * than an empty result when nothing matches. Apart from the unit of work taken at construction, no
 * state is kept between calls.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataModel;
using Entities;
using Resolver;
using DataModel.UnitOfWork;
using AutoMapper;

namespace Services
{
    public class C10001_PaymentDiscountDetailsServices : IPaymentDiscountDetailsServices
    {
        /// <summary>
        /// Set once in the constructor from UnitOfWorkOBJ._unitOfWork; every repository call and
        /// Save in this class goes through this object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_PaymentDiscountDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreatePaymentDiscountDetails(Entities.C10001_PaymentDiscountDetailsEntity PaymentDiscountDetailsEntity)
        {         
        // This overload copies the twelve members by hand, so a member added to both types is not
        // stored here until a line is added.
        var OBJPaymentDiscountDetails = new C10001_PaymentDiscountDetails()
        {
        Id = PaymentDiscountDetailsEntity.Id,
        TransId = PaymentDiscountDetailsEntity.TransId,
        Disc1_ = PaymentDiscountDetailsEntity.Disc1_,
        Disc1Amt = PaymentDiscountDetailsEntity.Disc1Amt,
        Disc1A_C = PaymentDiscountDetailsEntity.Disc1A_C,
        Disc2_ = PaymentDiscountDetailsEntity.Disc2_,
        Disc2Amt = PaymentDiscountDetailsEntity.Disc2Amt,
        Disc2A_C = PaymentDiscountDetailsEntity.Disc2A_C,
        NetAmt = PaymentDiscountDetailsEntity.NetAmt,
        RowId = PaymentDiscountDetailsEntity.RowId,
        BodySerialNo = PaymentDiscountDetailsEntity.BodySerialNo,
        CompanyId = PaymentDiscountDetailsEntity.CompanyId,
        };
        _unitOfWork.C10001_PaymentDiscountDetailsRepository.Insert(OBJPaymentDiscountDetails);
        _unitOfWork.Save();
        return OBJPaymentDiscountDetails.TransId;
        }
        
        public bool CreatePaymentDiscountDetails(List<Entities.C10001_PaymentDiscountDetailsEntity> lstPaymentDiscountDetailsEntity)
        {
            // ToList throws on a null argument, so callers must pass a list, even an empty one.
            var lst = lstPaymentDiscountDetailsEntity.ToList();
            // An empty list skips both the insert and Save, yet true is still returned; every path
            // that does not throw returns true.
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<Entities.C10001_PaymentDiscountDetailsEntity, C10001_PaymentDiscountDetails>(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<Entities.C10001_PaymentDiscountDetailsEntity>, List<C10001_PaymentDiscountDetails>>(lst);

                // All rows are queued before the single Save below, so a batch of three entities
                // is committed as three inserts in one save.
                _unitOfWork.C10001_PaymentDiscountDetailsRepository.InsertMultiple(lstData);
                _unitOfWork.Save();
            }
            return true;
        }

        public bool DeletePaymentDiscountDetails(string Id)
        {
            bool flag = false;
            // Only the empty string returns false without a query. The argument is compared with
            // TransId, so every row with that TransId is removed.
            if (Id != string.Empty)
            {
                var objDel = _unitOfWork.C10001_PaymentDiscountDetailsRepository.GetMany(p => p.TransId == Id);

                // The result is tested only for null, so a non-null result that holds no rows
                // still reaches Deletemuliple and Save, and true is returned.
                if (objDel != null)
                {
                    _unitOfWork.C10001_PaymentDiscountDetailsRepository.Deletemuliple(objDel);
                    _unitOfWork.Save();
                    flag = true;
                }
            }
            return flag;
        }

        public IEnumerable<Entities.C10001_PaymentDiscountDetailsEntity> GetAllPaymentDiscountDetails()
        {
            var lst = _unitOfWork.C10001_PaymentDiscountDetailsRepository.GetAll().ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PaymentDiscountDetails, Entities.C10001_PaymentDiscountDetailsEntity>().ReverseMap(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<C10001_PaymentDiscountDetails>, List<Entities.C10001_PaymentDiscountDetailsEntity>>(lst);
                return lstData;
            }
            // When the store has no rows, callers get null rather than an empty sequence.
            return null;
        }

        public IEnumerable<Entities.C10001_PaymentDiscountDetailsEntity> GetPaymentDiscountDetails(string TransId)
        {
            // ToList runs before Where, so the filter is applied in memory to every row that
            // GetAll returned. For example, rows with TransId "A", "B" and "A" and an argument of
            // "A" give two entities.
            var lst = _unitOfWork.C10001_PaymentDiscountDetailsRepository.GetAll().ToList().Where(p => p.TransId == TransId).ToList();
            if (lst.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_PaymentDiscountDetails, Entities.C10001_PaymentDiscountDetailsEntity>().ReverseMap(); });

                // We have our mapper Configuration, we can now Configure the Mapper
                IMapper mapper = config.CreateMapper();

                var lstData = mapper.Map<List<C10001_PaymentDiscountDetails>, List<Entities.C10001_PaymentDiscountDetailsEntity>>(lst.ToList());
                return lstData;
            }
            return null;
        }

        public C10001_PaymentDiscountDetailsEntity GetPaymentDiscountDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_PaymentDiscountDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_PaymentDiscountDetails, C10001_PaymentDiscountDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_PaymentDiscountDetails, C10001_PaymentDiscountDetailsEntity>(objDetails);
            }
            return null;
        }

        public bool UpdatePaymentDiscountDetails(string CompanyId, C10001_PaymentDiscountDetailsEntity PaymentDiscountDetailsEntity)
        {
            bool result = false;
            if (PaymentDiscountDetailsEntity != null)
            {
                // The row is fetched with the first argument as the GetByID key. Map then writes
                // the entity's same-named members over the fetched object in place, and that
                // object is the one updated.
                var objDetails = _unitOfWork.C10001_PaymentDiscountDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_PaymentDiscountDetailsEntity, DataModel.C10001_PaymentDiscountDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(PaymentDiscountDetailsEntity, objDetails);
                    _unitOfWork.C10001_PaymentDiscountDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            // false means either the entity was null or no row matched the key, and nothing was
            // saved in either case.
            return result;
        }
    }
}
