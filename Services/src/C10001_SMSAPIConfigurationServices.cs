/*
 * Keeps the list of SMS API settings, each row holding an API value and an ID, through the unit of
 * work shared via UnitOfWorkOBJ. Rows can be added one at a time, all removed at once, or all read
 * back as entity objects mapped by AutoMapper, with null returned when the table is empty.
 */
using AutoMapper;
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;

namespace Services
{
    public class C10001_SMSAPIConfigurationServices : ISMSAPIConfigurationServices
    {

        readonly private UnitOfWork _unitOfWork;
        public C10001_SMSAPIConfigurationServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }

        public string CreateSMSAPIConfigurationDetails(C10001_SMSAPIConfigurationEntity SMSAPIConfigurationDetailsEntity)
        {
            // Only the API field is copied from the incoming entity; any other values it carries
            // are not stored.
            var dataentity = new C10001_SMSAPIConfiguration() { API = SMSAPIConfigurationDetailsEntity.API};
            _unitOfWork.C10001_SMSAPIConfigurationRepository.Insert(dataentity);
            _unitOfWork.Save();
            // ID is read only after Save has run and is returned as a string.
            return dataentity.ID.ToString();
        }


        /// <summary>
        /// Takes no filter, so every stored configuration row is removed and saved in one call.
        /// </summary>
        public bool DeleteSMSAPIConfigurationDetails()
        {
             bool retValue=false;
            var SMSAPIConfigurationDetailsEnts = _unitOfWork.C10001_SMSAPIConfigurationRepository.GetAll();
            if (SMSAPIConfigurationDetailsEnts!=null)
            {
                _unitOfWork.C10001_SMSAPIConfigurationRepository.Deletemuliple(SMSAPIConfigurationDetailsEnts);
                _unitOfWork.Save();
                retValue = true;
            }
             return retValue;
            
        }
 

        public IEnumerable<C10001_SMSAPIConfigurationEntity> GetAllSMSAPIConfigurationDetails()
        {

            var storedRows = _unitOfWork.C10001_SMSAPIConfigurationRepository.GetAll().ToList();
            if (storedRows.Any())
            {
                var mapper = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_SMSAPIConfiguration, C10001_SMSAPIConfigurationEntity>().ReverseMap(); }).CreateMapper();
                return mapper.Map<List<C10001_SMSAPIConfiguration>, List<C10001_SMSAPIConfigurationEntity>>(storedRows);
            }
            // Null, not an empty sequence, when there are no rows.
            return null;
        }
    }

}
