/*
 * Keeps per-menu rename rows (menu id, new name and translated text) in the repository of the
 * shared unit of work. Inserts and deletes end with Save. Reads map stored rows to entity objects
 * with AutoMapper and return null when nothing is found.
 */
using DataModel;
using DataModel.UnitOfWork;
using Entities;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;

namespace Services
{
    public class C10001_MenuRenameDetailsServices : IMenuRenameDetailsServices
    {
        /// <summary>
        /// Taken from UnitOfWorkOBJ at construction, so this service shares that unit of work with
        /// the other services built the same way.
        /// </summary>
        private readonly UnitOfWork _unitOfWork;

        public C10001_MenuRenameDetailsServices()
        {
            _unitOfWork = UnitOfWorkOBJ._unitOfWork;
        }
        public string CreateMenuRenameDetails(C10001_MenuRenameDetailsEntity MenuRenameDetailsEntity)
        {
            var entity = new C10001_MenuRenameDetails
            {
                MenuId = MenuRenameDetailsEntity.MenuId,
                Rename = MenuRenameDetailsEntity.Rename,
                TanslateText = MenuRenameDetailsEntity.TanslateText,
            };

            _unitOfWork.C10001_MenuRenameDetailsRepository.Insert(entity);

            _unitOfWork.Save();

            // Returns the caller's MenuId.
            return entity.MenuId;
        }

        /// <summary>
        /// Takes no filter: it removes every rename row of every menu, so one menu's renames cannot
        /// be cleared on their own through this method.
        /// </summary>
        public bool DeleteMenuRenameDetails()
        {
            bool result = false;
            
            // The GetAll result is passed straight to Deletemuliple without ToList; result becomes
            // true whenever GetAll returns a non-null sequence, even an empty one.
            var entity = _unitOfWork.C10001_MenuRenameDetailsRepository.GetAll();

            if (entity != null)
            {
            _unitOfWork.C10001_MenuRenameDetailsRepository.Deletemuliple(entity);
            _unitOfWork.Save();
                result = true;
            }

            return result;
        }

        public IEnumerable<C10001_MenuRenameDetailsEntity> GetAllMenuRenameDetails()
        {
            var MenuRenameDetailsValuesList = _unitOfWork.C10001_MenuRenameDetailsRepository.GetAll().ToList();

            if (MenuRenameDetailsValuesList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_MenuRenameDetails, C10001_MenuRenameDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_MenuRenameDetails>, List<C10001_MenuRenameDetailsEntity>>(MenuRenameDetailsValuesList);
            }
            return null;
        }

        public IEnumerable<C10001_MenuRenameDetailsEntity> GetMenuRenameDetails(string Menuid)
        {
            // Menuid must equal MenuId exactly; a menu with several rename rows returns all of
            // them.
            var MenuRenameValuesList = _unitOfWork.C10001_MenuRenameDetailsRepository.GetMany(p=>p.MenuId == Menuid).ToList();

            if (MenuRenameValuesList.Any())
            {
                var config = new MapperConfiguration(cfg => { cfg.CreateMap<C10001_MenuRenameDetails, C10001_MenuRenameDetailsEntity>().ReverseMap(); });
                var mapper = config.CreateMapper();
                return mapper.Map<List<C10001_MenuRenameDetails>, List<C10001_MenuRenameDetailsEntity>>(MenuRenameValuesList.ToList());
            }
            return null;
        }
    }
}
