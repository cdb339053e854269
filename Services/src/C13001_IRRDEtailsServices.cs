/*
 * Reads and writes interest-rate detail rows, converting between the data-model type
 * C13001_IRRDEtails and the C13001_IRRDEtailsEntity type that callers use. Every method works
 * through the repository on the unit of work captured at construction. Each method builds its own
 * AutoMapper mapper for the direction it needs, then calls the repository, and calls Save after
 * any insert, delete or update. Rows are selected either by the InterestRate and Tenure pair or by
 * a string key passed to GetByID. The list readers return null rather than an empty sequence when
 * nothing is found.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C13001_IRRDEtailsServices : IC13001_IRRDEtailsServices
    {
        /// <summary>
        /// Assigned once from the static UnitOfWorkOBJ._unitOfWork. Any instance created while that
        /// field holds the same object shares that unit of work and its pending changes.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_IRRDEtailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;

        }
        /// <summary>
        /// Maps the whole list in a single call and inserts it as one batch, so one Save covers
        /// every row. An empty list does nothing, and the method returns true either way. A null
        /// list throws from ToList before any work is done.
        /// </summary>
        public bool CreateIRRDEtails(List<C13001_IRRDEtailsEntity> lstIRRDEtails)
        {
            var lstIRR = lstIRRDEtails.ToList();

            if (lstIRR.Any())
            {
                // Configured per call and only for entity-to-model mapping. Properties are matched
                // by name, so a property that exists on only one side is not copied.
                var MapIRREntity = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_IRRDEtailsEntity, C13001_IRRDEtails>();
                }).CreateMapper();

                var Irrs = MapIRREntity.Map<List<C13001_IRRDEtailsEntity>, List<C13001_IRRDEtails>>(lstIRR);
                this._unitOfWork.C13001_IRRDEtailsRepository.InsertMultiple(Irrs);
                this._unitOfWork.Save();
            }
            return true;
        }

        /// <summary>
        /// A null entity is skipped without error and still returns true. Otherwise exactly one row
        /// is mapped, inserted and saved.
        /// </summary>
        public bool CreateIRRDEtails(C13001_IRRDEtailsEntity IRRDEtailsEntity)
        {

            if (IRRDEtailsEntity != null)
            {

                var MapIRREntity = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_IRRDEtailsEntity, C13001_IRRDEtails>();
                }).CreateMapper();

                var irrdeatails = MapIRREntity.Map<C13001_IRRDEtailsEntity, C13001_IRRDEtails>(IRRDEtailsEntity);
                this._unitOfWork.C13001_IRRDEtailsRepository.Insert(irrdeatails);
                this._unitOfWork.Save();
            }
            return true;
        }


        /// <summary>
        /// Removes every row whose InterestRate and Tenure both equal the arguments. For example,
        /// IR 8.5 with Tenure 12 matches a stored 8.50 with tenure 12, because decimal equality
        /// ignores trailing zeros. An IR of zero returns false without running a query.
        /// </summary>
        public bool DeleteIRRDEtails(decimal IR, int Tenure)
        {


            bool bresult = false;

            if ((IR != 0))
            {
                var IRRDetails = this._unitOfWork.C13001_IRRDEtailsRepository.GetMany(p => p.InterestRate == IR && p.Tenure == Tenure);

                // True is returned whenever GetMany yields a non-null sequence, so the result
                // shows only that the delete and Save ran, not how many rows matched.
                if (IRRDetails != null)
                {
                    this._unitOfWork.C13001_IRRDEtailsRepository.Deletemuliple(IRRDetails);
                    this._unitOfWork.Save();

                    bresult = true;
                }
            }
            return bresult;
        }
        public IEnumerable<C13001_IRRDEtailsEntity> GetAllIRRDEtails()
        {
            var IRRDetails = this._unitOfWork.C13001_IRRDEtailsRepository.GetAll().ToList();
            if (IRRDetails.Any())
            {
                var MapIRREntity = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_IRRDEtails, C13001_IRRDEtailsEntity>().ReverseMap();
                }).CreateMapper();

                var irrdeatails = MapIRREntity.Map<List<C13001_IRRDEtails>, List<C13001_IRRDEtailsEntity>>(IRRDetails);

                return irrdeatails;
            }
            // The default of an interface type is null, so callers must test for null before
            // iterating an empty table's result.
            return default(IEnumerable<C13001_IRRDEtailsEntity>);
        }

        /// <summary>
        /// Uses the same pair filter as DeleteIRRDEtails but has no zero guard, so an IR of 0 is
        /// queried like any other value. The result is materialised with ToList before the
        /// emptiness check.
        /// </summary>
        public IEnumerable<C13001_IRRDEtailsEntity> GetIRRDEtails(decimal IR, int Tenure)
        {
            var IRRDetails = this._unitOfWork.C13001_IRRDEtailsRepository.GetMany(p => p.InterestRate == IR && p.Tenure == Tenure).ToList();
            if (IRRDetails.Any())
            {
                var MapIRREntity = new MapperConfiguration(Cfg =>
                {
                    Cfg.CreateMap<C13001_IRRDEtails, C13001_IRRDEtailsEntity>().ReverseMap();
                }).CreateMapper();

                var lstIRR = MapIRREntity.Map<List<C13001_IRRDEtails>, List<C13001_IRRDEtailsEntity>>(IRRDetails.ToList());
                return lstIRR;
            }
            return default(IEnumerable<C13001_IRRDEtailsEntity>);
        }

        /// <summary>
        /// Passes the string key straight to GetByID. Returns null when no row exists, otherwise a
        /// freshly mapped entity copy.
        /// </summary>
        public C13001_IRRDEtailsEntity GetIRRDEtailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_IRRDEtailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_IRRDEtails, C13001_IRRDEtailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_IRRDEtails, C13001_IRRDEtailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// Loads the row by CompanyId, then uses AutoMapper's Map(source, destination) to copy the
        /// entity's same-named properties onto that loaded instance in place. Update and Save
        /// therefore act on the object the repository returned. Returns false when the entity is
        /// null or no row has that key.
        /// </summary>
        public bool UpdateIRRDEtails(string CompanyId, C13001_IRRDEtailsEntity IRRDEtailsEntity)
        {
            bool result = false;
            if (IRRDEtailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_IRRDEtailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_IRRDEtailsEntity, DataModel.C13001_IRRDEtails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(IRRDEtailsEntity, objDetails);
                    _unitOfWork.C13001_IRRDEtailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
