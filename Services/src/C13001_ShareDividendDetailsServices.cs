/*
 * Saves, deletes and lists share-dividend detail rows, moving data between the Entities dividend
 * type and its DataModel row. A single row is built field by field. Batches and query results pass
 * through an AutoMapper configuration made fresh inside each method. Each insert or delete is
 * followed at once by Save on the unit of work taken from UnitOfWorkOBJ in the constructor.
 * Lookups and deletes select by TransId and can touch several rows at once; the two
 * GetShareDividendDetails overloads differ only in whether that TransId filter is applied, and
 * both give null when no row is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using DataModel;
using AutoMapper;
namespace Services
{
   public class C13001_ShareDividendDetailsServices : I13001_ShareDividendDetailsServices
    {
        /// <summary>
        /// Assigned only in the constructor from the static member of UnitOfWorkOBJ; all data
        /// access below goes through this one object.
        /// </summary>
        private readonly DataModel.UnitOfWork.UnitOfWork _unitOfWork;

        public C13001_ShareDividendDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateShareDividendDetails(Entities.C130001_ShareDividendDetailsEntity ShareDividendDetailsEntity)
        {
            // Each listed entity property is copied across by hand, including CompanyId and
            // BodySerialNo; a property not named here is not copied.
            C130001_ShareDividendDetails ShareDividendDetailsDB = new C130001_ShareDividendDetails
            {
                TransId = ShareDividendDetailsEntity.TransId,
                MemberShipNo = ShareDividendDetailsEntity.MemberShipNo,
                CustomerCode = ShareDividendDetailsEntity.CustomerCode,
                CustomerName = ShareDividendDetailsEntity.CustomerName,
                Category = ShareDividendDetailsEntity.Category,
                ShareAmount = ShareDividendDetailsEntity.ShareAmount,
                Dividend__ = ShareDividendDetailsEntity.Dividend__,
                DividendAmount = ShareDividendDetailsEntity.DividendAmount,
                PostAccount = ShareDividendDetailsEntity.PostAccount,
                AccountNo = ShareDividendDetailsEntity.AccountNo,
                RowId = ShareDividendDetailsEntity.RowId,
                CompanyId=ShareDividendDetailsEntity.CompanyId,
                BodySerialNo=ShareDividendDetailsEntity.BodySerialNo
            };
            this._unitOfWork.C13001_ShareDividendDetailsRepository.Insert(ShareDividendDetailsDB);
            this._unitOfWork.Save();
            // Hands back the caller's own TransId as stored on the row after Save.
            return ShareDividendDetailsDB.TransId;
        }


        public bool CreateShareDividendDetails(List<Entities.C130001_ShareDividendDetailsEntity> lstShareDividendDetailsEntity)
        {
            // Copies the incoming list; passing null throws at this point, before the database is
            // touched.
            List<Entities.C130001_ShareDividendDetailsEntity> lstShareDividendDetails = lstShareDividendDetailsEntity.ToList();
            // An empty batch skips mapping and Save but still returns true.
            if (lstShareDividendDetails.Any())
            {

                var config = new MapperConfiguration(cfg =>
                {
                    // Fresh configuration per call, mapping entity to row only, by property name.
                    cfg.CreateMap<Entities.C130001_ShareDividendDetailsEntity, C130001_ShareDividendDetails>();
                });

                IMapper iMapper = config.CreateMapper();
                List<DataModel.C130001_ShareDividendDetails> lstDM =
                iMapper.Map<List<Entities.C130001_ShareDividendDetailsEntity>, List<DataModel.C130001_ShareDividendDetails>>(lstShareDividendDetails);

                // The whole batch is inserted in one repository call and persisted by one Save.
                this._unitOfWork.C13001_ShareDividendDetailsRepository.InsertMultiple(lstDM);
                this._unitOfWork.Save();
            }
            return true;
        }

        public bool DeleteShareDividendDetails(string TransId)
        {
            bool result = false;
            // An empty TransId returns false immediately; any other value goes on to the query.
            if (TransId != string.Empty)
            {
                IEnumerable<C130001_ShareDividendDetails> ShareDividendDetailsDB = this._unitOfWork.C13001_ShareDividendDetailsRepository.GetMany(p => p.TransId == TransId);
                if (ShareDividendDetailsDB != null)
                {
                    // Removes all rows carrying the TransId and commits them together; result is
                    // true whenever GetMany returns a sequence, whether or not it holds rows.
                    this._unitOfWork.C13001_ShareDividendDetailsRepository.Deletemuliple(ShareDividendDetailsDB);
                    this._unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<Entities.C130001_ShareDividendDetailsEntity> GetShareDividendDetails()
        {
            // Loads the whole table into memory before mapping, so cost grows with the row count.
            var response = this._unitOfWork.C13001_ShareDividendDetailsRepository.GetAll().ToList();
            if (response.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C130001_ShareDividendDetails, Entities.C130001_ShareDividendDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DataModel.C130001_ShareDividendDetails>, List<Entities.C130001_ShareDividendDetailsEntity>>(response);

                return result;
            }
            // Null, not an empty list, signals that the table has no rows.
            return null;
        }

        public IEnumerable<Entities.C130001_ShareDividendDetailsEntity> GetShareDividendDetails(string TransId)
        {
            // Same mapping as the parameterless overload, but only rows whose TransId equals the
            // argument are loaded; with no match the method returns null.
            var response = this._unitOfWork.C13001_ShareDividendDetailsRepository.GetMany(p => p.TransId == TransId).ToList();

            if (response.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C130001_ShareDividendDetails, Entities.C130001_ShareDividendDetailsEntity>().ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                var result = iMapper.Map<List<DataModel.C130001_ShareDividendDetails>, List<Entities.C130001_ShareDividendDetailsEntity>>(response.ToList());

                return result;
            }
            return null;
        }

        public Entities.C130001_ShareDividendDetailsEntity GetShareDividendDetailsById(string Id)
        {
            throw new NotImplementedException();
        }

        public bool UpdateShareDividendDetails(string CompanyId, Entities.C130001_ShareDividendDetailsEntity ShareDividendDetailsEntity)
        {
            throw new NotImplementedException();
        }
    }
}
