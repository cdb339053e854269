/*
 * Stores, deletes and reads price detail rows keyed by MasterId and BodyName, mapping between
 * caller entities and stored rows in the same way as the customer-wise price service and taking
 * its unit of work from the same static UnitOfWorkOBJ._unitOfWork. The GetPriceDetails overloads
 * that take a date find the price in force on that day: an inner query finds the latest WEF not
 * later than the date, and the outer query keeps only rows with exactly that WEF. Writes end with
 * Save, and reads return null when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataModel.UnitOfWork;
using DataModel;
using Entities;
using AutoMapper;

namespace Services
{
    public class C12001_PriceDetailsServices : I12001_PriceDetailsServices
    {
        private readonly UnitOfWork _unitOfWork;

        public C12001_PriceDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Unlike the list overload, this one copies the fields by hand; it returns the caller's
        /// MasterId, not a generated key.
        /// </summary>
        public string CreatePriceDetails(C12001_PriceDetailsEntity PriceEntity)
        {
            var dataModelEntity = new C12001_PriceDetails()
            {
                MasterId = PriceEntity.MasterId,
                Rate = PriceEntity.Rate,
                WEF = PriceEntity.WEF,
                Inclusive = PriceEntity.Inclusive,
                UOM = PriceEntity.UOM,
                BodyName = PriceEntity.BodyName,
                MRP = PriceEntity.MRP                
            };


            this._unitOfWork.C12001_PriceDetailsRepository.Insert(dataModelEntity);
            this._unitOfWork.Save();

            return dataModelEntity.MasterId;
        }

        public bool CreatePriceDetails(List<C12001_PriceDetailsEntity> lstPriceEntity)
        {
            // A null list throws in ToList; an empty list leaves the store untouched and still
            // returns true.
            var lstItems = lstPriceEntity.ToList();
            if (lstItems.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_PriceDetailsEntity, C12001_PriceDetails>();
                });
                IMapper iMapper = config.CreateMapper();

                // Mapping is by property name, so the resulting rows carry exactly the values the
                // caller put in the entities.
                List<C12001_PriceDetails> lstItemsData = iMapper.Map<List<C12001_PriceDetailsEntity>, List<C12001_PriceDetails>>(lstItems);

                this._unitOfWork.C12001_PriceDetailsRepository.InsertMultiple(lstItemsData);
                this._unitOfWork.Save();
            }

            return true;
        }

        public bool DeletePriceDetails(List<C12001_PriceDetailsEntity> lstPriceEntity)
        {
            // Stays false only when the list is empty; any non-empty list returns true even if no
            // stored row matched every value.
            var flag = false;
            var lstItems = lstPriceEntity.ToList();
            if (lstItems.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_PriceDetailsEntity, C12001_PriceDetails>();
                });
                IMapper iMapper = config.CreateMapper();

                List<C12001_PriceDetails> lstItemsData = iMapper.Map<List<C12001_PriceDetailsEntity>, List<C12001_PriceDetails>>(lstItems);

                // The rows carry no Id, so each stored row that holds all the values of a listed row is deleted.
                this._unitOfWork.C12001_PriceDetailsRepository.Deletemuliple(this._unitOfWork.C12001_PriceDetailsRepository.GetMany(p => lstItemsData.Any(d => d.MasterId == p.MasterId && d.Rate == p.Rate && d.WEF == p.WEF
                    && d.Inclusive == p.Inclusive && d.UOM == p.UOM && d.BodyName == p.BodyName && d.MRP == p.MRP)));
                this._unitOfWork.Save();

                flag = true;
            }

            return flag;
        }

        /// <summary>
        /// BodyName is an int here and narrows the delete to a single body of the master; only the
        /// exact empty string MasterId is refused, and a non-null empty match still returns true.
        /// </summary>
        public bool DeletePriceDetails(string MasterId, int BodyName)
        {
            bool flag = false;
            if (MasterId != string.Empty)
            {
                var masterMRPdata = this._unitOfWork.C12001_PriceDetailsRepository.GetMany(p => p.MasterId == MasterId && p.BodyName == BodyName);

                if (masterMRPdata != null)
                {
                    this._unitOfWork.C12001_PriceDetailsRepository.Deletemuliple(masterMRPdata);
                    this._unitOfWork.Save();
                    flag = true;
                }
            }

            return flag;
        }

        /// <summary>
        /// Returns null, not an empty sequence, when the table has no rows.
        /// </summary>
        public IEnumerable<C12001_PriceDetailsEntity> GetAllPriceDetails()
        {
            List<C12001_PriceDetails> lstMRP = this._unitOfWork.C12001_PriceDetailsRepository.GetAll().ToList();

            if (lstMRP.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_PriceDetails, C12001_PriceDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C12001_PriceDetails>, List<C12001_PriceDetailsEntity>>(lstMRP);
            }

            return null;
        }

        /// <summary>
        /// Returns every row for the master and body across all dates and units, or null when there
        /// are none.
        /// </summary>
        public IEnumerable<C12001_PriceDetailsEntity> GetPriceDetails(string MasterId, int BodyName)
        {
            IEnumerable<C12001_PriceDetails> lstMRP = this._unitOfWork.C12001_PriceDetailsRepository.GetMany(p => p.MasterId == MasterId && p.BodyName == BodyName).ToList();

            if (lstMRP.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_PriceDetails, C12001_PriceDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C12001_PriceDetails>, List<C12001_PriceDetailsEntity>>(lstMRP.ToList());
            }

            return null;
        }

        /// <summary>
        /// For rows dated 1, 5 and 9 and a wef of 7, the inner Max gives 5, so all rows dated 5 are
        /// returned, several of them if different UOMs share that date.
        /// </summary>
        public IEnumerable<C12001_PriceDetailsEntity> GetPriceDetails(string MasterId, int BodyName, DateTime wef)
        {
            // The inner query is not filtered by UOM, so one date is chosen for all units: if UOM
            // A's latest row is dated 5 and UOM B's is dated 3, a wef of 7 returns only A's rows.
            IEnumerable<C12001_PriceDetails> lstMRP = this._unitOfWork.C12001_PriceDetailsRepository.GetMany(p => p.MasterId == MasterId && p.BodyName == BodyName && 
                                              p.WEF == _unitOfWork.C12001_PriceDetailsRepository.GetMany(pp => pp.MasterId == MasterId && pp.BodyName == BodyName && pp.WEF <= wef).Max(pp => pp.WEF)).ToList();

            if (lstMRP.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_PriceDetails, C12001_PriceDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C12001_PriceDetails>, List<C12001_PriceDetailsEntity>>(lstMRP.ToList());
            }

            return null;
        }

        /// <summary>
        /// UOM is in both the outer and inner query, so each unit gets its own latest date; in the
        /// A and B example, asking for B with a wef of 7 returns B's row dated 3.
        /// </summary>
        public IEnumerable<C12001_PriceDetailsEntity> GetPriceDetails(string MasterId, int BodyName, string UOM, DateTime wef)
        {
            IEnumerable<C12001_PriceDetails> lstMRP = this._unitOfWork.C12001_PriceDetailsRepository.GetMany(p => p.MasterId == MasterId && p.BodyName == BodyName && p.UOM == UOM &&
                                              p.WEF == _unitOfWork.C12001_PriceDetailsRepository.GetMany(pp => pp.MasterId == MasterId && pp.BodyName == BodyName && pp.UOM == UOM && pp.WEF <= wef).Max(pp => pp.WEF)).ToList();

            // Null, not an empty sequence, when no row for this master, body and unit is in force
            // on wef.
            if (lstMRP.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C12001_PriceDetails, C12001_PriceDetailsEntity>().ReverseMap();
                });

                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C12001_PriceDetails>, List<C12001_PriceDetailsEntity>>(lstMRP.ToList());
            }

            return null;
        }
    }
}
