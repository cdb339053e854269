/*
 * Stores and retrieves insurance detail rows (name, father's name, nominee, relation, amounts and
 * comment) keyed by TransId. The single-record create copies each field by hand, while every other
 * method uses an AutoMapper mapper built per call between C13001_InsuranceDetails and
 * C13001_InsuranceDetailsEntity. All calls go through the repository on one unit of work taken
 * from UnitOfWorkOBJ, and Save follows each write. Several rows may share a TransId: delete and
 * lookup by TransId act on all of them.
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
    public class C13001_InsuranceDetailsServices : I13001_InsuranceDetailsServices
    {
        /// <summary>
        /// Taken from the static UnitOfWorkOBJ._unitOfWork when the service is built. It is never
        /// replaced afterwards, so this service's writes and reads all go through that one object.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;
        public C13001_InsuranceDetailsServices()
        {
            this._unitOfWork = UnitOfWorkOBJ._unitOfWork;

        }

        /// <summary>
        /// Copies the nine listed properties field by field instead of using a mapper, so any
        /// property not named here keeps its default on the stored row. Returns the TransId
        /// supplied by the caller, read back from the inserted object after Save. A null entity
        /// throws a NullReferenceException at the first property read.
        /// </summary>
        public string CreateInsuranceDetails(C13001_InsuranceDetailsEntity InsuranceDetailsEntity)
        {


            C13001_InsuranceDetails insurancedetailsobj = new C13001_InsuranceDetails
            {

                TransId = InsuranceDetailsEntity.TransId,
                Name = InsuranceDetailsEntity.Name,
                FatherName = InsuranceDetailsEntity.FatherName,
                NomineeName = InsuranceDetailsEntity.NomineeName,
                Relation = InsuranceDetailsEntity.Relation,
                Amount = InsuranceDetailsEntity.Amount,
                LoanAmount = InsuranceDetailsEntity.LoanAmount,
                InstallmentAmount = InsuranceDetailsEntity.InstallmentAmount,
                Comment = InsuranceDetailsEntity.Comment
            };
            this._unitOfWork.C13001_InsuranceDetailsRepository.Insert(insurancedetailsobj);
            this._unitOfWork.Save();

            return insurancedetailsobj.TransId;


        }

        /// <summary>
        /// Inserts the mapped list as one batch followed by a single Save. Returns true even when
        /// the list is empty and nothing is written.
        /// </summary>
        public bool CreateInsuranceDetails(List<C13001_InsuranceDetailsEntity> lstInsuranceDetailsEntity)
        {

            var lstInsuranceDetails = lstInsuranceDetailsEntity.ToList();

            if (lstInsuranceDetails.Any())
            {
                var MapInsuranceDetailsEntity = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_InsuranceDetailsEntity, C13001_InsuranceDetails>();
                }).CreateMapper();

                var Insurances = MapInsuranceDetailsEntity.Map<List<C13001_InsuranceDetailsEntity>, List<C13001_InsuranceDetails>>(lstInsuranceDetails);
                this._unitOfWork.C13001_InsuranceDetailsRepository.InsertMultiple(Insurances);
                this._unitOfWork.Save();
            }
            return true;



        }

        /// <summary>
        /// Deletes every row with the given TransId. Only the empty string is rejected: a null
        /// TransId is not equal to string.Empty, so it still reaches the query.
        /// </summary>
        public bool DeleteInsuranceDetails(String TransId)
        {


            bool bresult = false;

            if ((TransId != string.Empty))
            {
                var storedRows = this._unitOfWork.C13001_InsuranceDetailsRepository.GetMany(p => p.TransId == TransId);

                // The check is on the sequence reference, not its contents. A TransId with no rows
                // still calls Deletemuliple and Save and returns true.
                if (storedRows != null)
                {
                    this._unitOfWork.C13001_InsuranceDetailsRepository.Deletemuliple(storedRows);
                    this._unitOfWork.Save();

                    bresult = true;
                }
            }
            return bresult;

        }

        /// <summary>
        /// Returns every stored row mapped to entities, or null when the table is empty. Because
        /// the result is null in that case, callers cannot iterate it without a check.
        /// </summary>
        public IEnumerable<C13001_InsuranceDetailsEntity> GetAllInsuranceDetails()
        {
            var lstInsurance = this._unitOfWork.C13001_InsuranceDetailsRepository.GetAll().ToList();
            if (lstInsurance.Any())
            {
                var MapInsuranceEntity = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<C13001_InsuranceDetails, C13001_InsuranceDetailsEntity>().ReverseMap();
                }).CreateMapper();

                var Insurance = MapInsuranceEntity.Map<List<C13001_InsuranceDetails>, List<C13001_InsuranceDetailsEntity>>(lstInsurance);

                return Insurance;
            }
            return default(IEnumerable<C13001_InsuranceDetailsEntity>);
        }

        /// <summary>
        /// Returns all rows sharing the TransId, in the order the repository gives them. Returns
        /// null, not an empty list, when none match.
        /// </summary>
        public IEnumerable<C13001_InsuranceDetailsEntity> GetInsuranceDetails(String TransId)
        {
            var Insurance = this._unitOfWork.C13001_InsuranceDetailsRepository.GetMany(p => p.TransId == TransId).ToList();
            if (Insurance.Any())
            {
                var MapInsuranceEntity = new MapperConfiguration(Cfg =>
              {
                  Cfg.CreateMap<C13001_InsuranceDetails, C13001_InsuranceDetailsEntity>().ReverseMap();
              }).CreateMapper();

                var lstInsurance = MapInsuranceEntity.Map<List<C13001_InsuranceDetails>, List<C13001_InsuranceDetailsEntity>>(Insurance.ToList());
                return lstInsurance;
            }
            return default(IEnumerable<C13001_InsuranceDetailsEntity>);

        }

        /// <summary>
        /// Looks up a single row by the string key through GetByID. Returns a new entity mapped
        /// from it, or null when it is absent.
        /// </summary>
        public C13001_InsuranceDetailsEntity GetInsuranceDetailsById(string Id)
        {
            var objDetails = _unitOfWork.C13001_InsuranceDetailsRepository.GetByID(Id);
            if (objDetails != null)
            {
                var config = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<DataModel.C13001_InsuranceDetails, C13001_InsuranceDetailsEntity>().ReverseMap();
                });
                IMapper mapper = config.CreateMapper();
                return mapper.Map<DataModel.C13001_InsuranceDetails, C13001_InsuranceDetailsEntity>(objDetails);
            }
            return null;
        }

        /// <summary>
        /// The row is located with CompanyId as the GetByID key. AutoMapper then overwrites that
        /// loaded object's same-named properties from the entity before Update and Save. A null
        /// entity or a missing row leaves storage untouched and returns false.
        /// </summary>
        public bool UpdateInsuranceDetails(string CompanyId, C13001_InsuranceDetailsEntity InsuranceDetailsEntity)
        {
            bool result = false;
            if (InsuranceDetailsEntity != null)
            {
                var objDetails = _unitOfWork.C13001_InsuranceDetailsRepository.GetByID(CompanyId);
                if (objDetails != null)
                {
                    var config = new MapperConfiguration(cfg =>
                    {
                        cfg.CreateMap<C13001_InsuranceDetailsEntity, DataModel.C13001_InsuranceDetails>();
                    });
                    IMapper mapper = config.CreateMapper();
                    mapper.Map(InsuranceDetailsEntity, objDetails);
                    _unitOfWork.C13001_InsuranceDetailsRepository.Update(objDetails);
                    _unitOfWork.Save();
                    result = true;
                }
            }
            return result;
        }
    }
}
