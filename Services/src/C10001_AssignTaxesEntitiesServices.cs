/*
 * Reads and writes assign-taxes rows through a unit of work, converting between the Entities type
 * callers pass around and the DataModel type the repository stores. The single create copies four
 * fields by hand. Batch create, batch delete and every read build a fresh AutoMapper configuration
 * on each call and map by matching property names. Each write that changes the store calls Save on
 * the unit of work before returning. Reads by MasterId and reads of the whole table return null
 * rather than an empty list when nothing is found.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public partial interface IAssignTaxesServices
    {

        string CreateAssignTaxes
        (C10001_AssignTaxesEntities AssignTaxesEntity);

        bool CreateAssignTaxes
       (List<C10001_AssignTaxesEntities> lstAssignTaxesEntity);

        /// <summary>
        /// The batch delete takes entities, and the overload below takes a MasterId.
        /// </summary>
        bool DeleteTAssignTaxes
        (List<C10001_AssignTaxesEntities> lstAssignTaxesEntity);

        bool DeleteTAssignTaxes
        (string MasterId);



        IEnumerable<C10001_AssignTaxesEntities> GetAssignTaxes
        (string MasterId);
    }

    public class C10001_AssignTaxesEntitiesServices : IAssignTaxesServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ at construction rather than built here; every repository call
        /// and every Save in this class goes through it.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_AssignTaxesEntitiesServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateAssignTaxes
        (C10001_AssignTaxesEntities AssignTaxesEntity)
        {
            // Copies MasterId, TaxRate, WEF and MasterType by hand, so no other property of the
            // entity reaches the stored row.
            C10001_AssignTaxes AssignTaxesE =
          new C10001_AssignTaxes
          {
              MasterId = AssignTaxesEntity.MasterId,
              TaxRate = AssignTaxesEntity.TaxRate,
              WEF = AssignTaxesEntity.WEF,
              MasterType= AssignTaxesEntity.MasterType


          };
            _unitOfWork.C10001_AssignTaxesRepository.Insert(AssignTaxesE);
            _unitOfWork.Save();
            // Returns the caller's own MasterId as text, not a key produced by the insert.
            return AssignTaxesE.MasterId.ToString();
        }

        public bool CreateAssignTaxes(List<C10001_AssignTaxesEntities> lstAssignTaxesEntity)
        {
            // ToList throws ArgumentNullException on a null list. An empty list skips the mapping
            // and Save but still returns true below.
            List<C10001_AssignTaxesEntities> lstAssignTaxesEntityE = lstAssignTaxesEntity.ToList();
            if (lstAssignTaxesEntityE.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignTaxesEntities, C10001_AssignTaxes>();
                    });
                IMapper iMapper = config.CreateMapper();
                // AutoMapper copies each property whose name matches between the two types, so a
                // property that exists on only one side stays at its default.
                List<C10001_AssignTaxes> AssignTaxesEntity = iMapper.Map<List<C10001_AssignTaxesEntities>, List<C10001_AssignTaxes>>(lstAssignTaxesEntityE);
                _unitOfWork.C10001_AssignTaxesRepository.InsertMultiple(AssignTaxesEntity);

                _unitOfWork.Save();

            }
            return true;
        }

        public bool DeleteTAssignTaxes(List<C10001_AssignTaxesEntities> lstAssignTaxesEntity)
        {
            bool result = false;
            // An empty list returns false without touching the store, and a null list throws from
            // ToList.
            List<C10001_AssignTaxesEntities> lstAssignTaxesEntityE = lstAssignTaxesEntity.ToList();
            if (lstAssignTaxesEntityE.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C10001_AssignTaxesEntities, C10001_AssignTaxes>();
                });
                IMapper iMapper = config.CreateMapper();
                // The entities are mapped to the stored type first, so the match below compares
                // the same four properties the table holds.
                List<C10001_AssignTaxes> AssignTaxesEntity = iMapper.Map<List<C10001_AssignTaxesEntities>, List<C10001_AssignTaxes>>(lstAssignTaxesEntityE);
                // The rows carry no Id, so each stored row that holds all the values of a listed row is deleted.
                _unitOfWork.C10001_AssignTaxesRepository.Deletemuliple(_unitOfWork.C10001_AssignTaxesRepository.GetMany(p => AssignTaxesEntity.Any(d => d.MasterId == p.MasterId && d.TaxRate == p.TaxRate && d.WEF == p.WEF && d.MasterType == p.MasterType)));

                _unitOfWork.Save();
                result = true;

            }
            return result;
        }

        public bool DeleteTAssignTaxes(string MasterId)
        {
            bool result = false;
            // Only the empty string is rejected here; a null MasterId goes on to the query.
            if (MasterId != string.Empty)
            {
                IEnumerable<C10001_AssignTaxes> objAssignTaxes = _unitOfWork.C10001_AssignTaxesRepository.GetMany(p => p.MasterId == MasterId);

                // result becomes true whenever GetMany gives a non-null sequence, even one that
                // matched no rows, so true does not show that anything was deleted.
                if (objAssignTaxes != null)
                {
                    _unitOfWork.C10001_AssignTaxesRepository.Deletemuliple(objAssignTaxes);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C10001_AssignTaxesEntities> GetAssignTaxes(string MasterId)
        {
            // ToList runs the query once before Any, so the emptiness check and the mapping see
            // the same rows.
            List<C10001_AssignTaxes> MasterSetupDefs =
                        _unitOfWork.C10001_AssignTaxesRepository.GetMany(p => p.MasterId == MasterId).ToList();
            if (MasterSetupDefs.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    // ReverseMap also registers the entity-to-model direction, though only
                    // model-to-entity is used in this method.
                    cfg.CreateMap<C10001_AssignTaxes, C10001_AssignTaxesEntities>()
                                .ReverseMap();
                });
                IMapper iMapper = config.CreateMapper();
                return iMapper.Map<List<C10001_AssignTaxes>, List<C10001_AssignTaxesEntities>>
                                                    (MasterSetupDefs.ToList());
            }
            // No match returns null, not an empty list, so callers must test for null before
            // iterating.
            return null;
        }

        public C10001_AssignTaxesEntities GetAssignTaxesById(string MasterId)
        {
            // GetByID looks up by primary key, so MasterId only finds a row when it holds that
            // key's value.
            var objDetails = _unitOfWork.C10001_AssignTaxesRepository.GetByID(MasterId);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AssignTaxes, C10001_AssignTaxesEntities>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C10001_AssignTaxes, C10001_AssignTaxesEntities>(objDetails);
            }
            return null;
        }

        public bool UpdateAssignTaxes(string CompanyId, C10001_AssignTaxesEntities AssignTaxesEntity)
        {
            bool result = false;
            if (AssignTaxesEntity != null)
            {
                // CompanyId is passed to GetByID as the key, so it must hold the row's primary key
                // value.
                var objDetails = _unitOfWork.C10001_AssignTaxesRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C10001_AssignTaxesEntities, DataModel.C10001_AssignTaxes>();
                    });
                    IMapper mapper = config.CreateMapper();
                    // Mapping onto the loaded object copies every matching property from the
                    // entity over the stored values, nulls included. Update and Save then write
                    // the result back.
                    mapper.Map(AssignTaxesEntity, objDetails);
                    _unitOfWork.C10001_AssignTaxesRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }

        public IEnumerable<C10001_AssignTaxesEntities> GetAllAssignTaxes()
        {
            // Loads the whole table into memory before mapping; an empty table returns null.
            var lstDetails = _unitOfWork.C10001_AssignTaxesRepository.GetAll().ToList();
            if (lstDetails.Any())
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C10001_AssignTaxes, C10001_AssignTaxesEntities>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<List<DataModel.C10001_AssignTaxes>, List<C10001_AssignTaxesEntities>>(lstDetails);
            }
            return null;
        }
    }
}
