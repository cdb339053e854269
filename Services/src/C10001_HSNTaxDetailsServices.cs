/*
 * Stores and reads HSN tax-rate rows, each a MasterId with a Type, a FromValue–ToValue range, a
 * WEF value, a tax rate and a cess. It converts between the Entities objects callers pass and the
 * DataModel rows held by C10001_HSNTaxDetailsRepository. Every write method inserts, updates or
 * deletes through the shared unit of work and calls Save right away, so each call commits on its
 * own. AutoMapper configurations are built afresh inside each method. Read methods return null,
 * not an empty sequence, when nothing is found.
 */
namespace Services
{
    using AutoMapper;
    using DataModel;
    using DataModel.UnitOfWork;
    using Entities;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class C10001_HSNTaxDetailsServices : IHSNTaxDetailsServices
    {
        /// <summary>
        /// Set once from UnitOfWorkOBJ._unitOfWork, so each service built this way works against
        /// whatever instance that member holds when the constructor runs.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C10001_HSNTaxDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        /// <summary>
        /// Copies the seven values by hand, with ToValue going into the model's Tovalue, then
        /// inserts and saves. The returned MasterId is the one the caller supplied, not a key made
        /// by the store.
        /// </summary>
        public string CreateHSNTaxDetails(C10001_HSNTaxDetailsEntities HSNTaxDetailsEntity)
        {
            C10001_HSNTaxDetails objData = new C10001_HSNTaxDetails()
            {

                MasterId = HSNTaxDetailsEntity.MasterId,
                Type = HSNTaxDetailsEntity.Type,
                FromValue = HSNTaxDetailsEntity.FromValue,
                Tovalue = HSNTaxDetailsEntity.ToValue,
                WEF = HSNTaxDetailsEntity.WEF,
                TaxRate = HSNTaxDetailsEntity.TaxRate,
                Cess = HSNTaxDetailsEntity.Cess
            };

            _unitOfWork.C10001_HSNTaxDetailsRepository.Insert(objData);
            _unitOfWork.Save();
            return objData.MasterId;
        }


        /// <summary>
        /// Returns true even for an empty list, which touches neither the repository nor Save; a
        /// null list makes ToList throw ArgumentNullException before anything runs.
        /// </summary>
        public bool CreateHSNTaxDetails(List<C10001_HSNTaxDetailsEntities> lstHSNTaxDetailsEntity)
        {
            List<C10001_HSNTaxDetailsEntities> data = lstHSNTaxDetailsEntity.ToList();

            if (data.Any())
            {

                #region converting database model to entity...

                // Maps entity to model by matching property names; no reverse map is needed
                // because this path only writes.
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C10001_HSNTaxDetailsEntities, C10001_HSNTaxDetails>());
                var mapper = config.CreateMapper();

                List<C10001_HSNTaxDetails> lstModels = mapper.Map<List<C10001_HSNTaxDetailsEntities>, List<C10001_HSNTaxDetails>>(data);

                _unitOfWork.C10001_HSNTaxDetailsRepository.InsertMultiple(lstModels);
                _unitOfWork.Save();
                #endregion
            }
            return true;
        }

        /// <summary>
        /// Returns false only for an empty list; with one or more entries it returns true after
        /// saving, even if no stored row matched.
        /// </summary>
        public bool DeleteHSNTaxDetails(List<C10001_HSNTaxDetailsEntities> lstHSNTaxDetailsEntity)
        {
            bool blnresult = false;
            List<C10001_HSNTaxDetailsEntities> data = lstHSNTaxDetailsEntity.ToList();
            if (data.Any())
            {
                #region converting database model to entity...
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C10001_HSNTaxDetailsEntities, C10001_HSNTaxDetails>());
                var mapper = config.CreateMapper();
                List<C10001_HSNTaxDetails> lstHSNTaxDetails = mapper.Map<List<C10001_HSNTaxDetailsEntities>, List<C10001_HSNTaxDetails>>(data);
                // The rows carry no Id, so each stored row that holds all the values of a listed row is deleted.
                _unitOfWork.C10001_HSNTaxDetailsRepository.Deletemuliple(_unitOfWork.C10001_HSNTaxDetailsRepository.GetMany(p => lstHSNTaxDetails.Any(d => d.MasterId == p.MasterId && d.Type == p.Type && d.FromValue == p.FromValue
                    && d.Tovalue == p.Tovalue && d.WEF == p.WEF && d.TaxRate == p.TaxRate && d.Cess == p.Cess)));
                _unitOfWork.Save();
                blnresult = true;
                #endregion
            }
            return blnresult;
        }

        /// <summary>
        /// Only the empty string is turned away; any other MasterId goes to GetMany. The result is
        /// true whenever GetMany returns a non-null sequence, even one with no rows, since
        /// Deletemuliple and Save still run.
        /// </summary>
        public bool DeleteHSNTaxDetails(string MasterId)
        {
            bool blnresult = false;
            if (MasterId != string.Empty)
            {
                var data = _unitOfWork.C10001_HSNTaxDetailsRepository.GetMany(p => p.MasterId == MasterId);

                if (data != null)
                {
                    _unitOfWork.C10001_HSNTaxDetailsRepository.Deletemuliple(data);
                    _unitOfWork.Save();
                    blnresult = true;
                }
            }
            return blnresult;
        }

        /// <summary>
        /// Filters by MasterId through GetMany; a MasterId with no rows yields null.
        /// </summary>
        public IEnumerable<C10001_HSNTaxDetailsEntities> GetHSNTaxDetails(string MasterId)
        {
            List<C10001_HSNTaxDetails> HSNTaxDetailsList = _unitOfWork.C10001_HSNTaxDetailsRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (HSNTaxDetailsList.Any())
            {
                var config = new MapperConfiguration(cfg => cfg.CreateMap<C10001_HSNTaxDetails, C10001_HSNTaxDetailsEntities>().ReverseMap());
                var mapper = config.CreateMapper();
                List<C10001_HSNTaxDetailsEntities> listHSNTaxDetails = mapper.Map<List<C10001_HSNTaxDetails>, List<C10001_HSNTaxDetailsEntities>>(HSNTaxDetailsList.ToList<C10001_HSNTaxDetails>());
                return listHSNTaxDetails;
            }
            return null;
        }

        public C10001_HSNTaxDetailsEntities GetHSNTaxDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C10001_HSNTaxDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_HSNTaxDetails, C10001_HSNTaxDetailsEntities>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_HSNTaxDetails, C10001_HSNTaxDetailsEntities>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The first argument is the key handed to GetByID, whatever its name. The loaded row is
        /// overwritten in place with every mapped entity property, then updated and saved; false
        /// means a null entity or no row for that key.
        /// </summary>
        public bool UpdateHSNTaxDetails(string CompanyId, C10001_HSNTaxDetailsEntities HSNTaxDetailsEntity)
        {
            bool result = false;
            if (HSNTaxDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C10001_HSNTaxDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_HSNTaxDetailsEntities, DataModel.C10001_HSNTaxDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(HSNTaxDetailsEntity, objDetails);
                    _unitOfWork.C10001_HSNTaxDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Loads every stored row, or returns null when the table is empty.
        /// </summary>
        public IEnumerable<C10001_HSNTaxDetailsEntities> GetTHSNTaxDetails()
        {
            var lstDetails = _unitOfWork.C10001_HSNTaxDetailsRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_HSNTaxDetails, C10001_HSNTaxDetailsEntities>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_HSNTaxDetails>, List<C10001_HSNTaxDetailsEntities>>(lstDetails);
            }
            return null;
        }
    }
}
