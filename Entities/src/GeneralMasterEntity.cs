/*
 * Identifies one master node by MasterId, Name, ParentId and NodeType, along with the action,
 * company, user and role it travels with.
 */
using System;

namespace Entities
{
    public class GeneralMasterEntity
    {

        public string Action { get; set; }
        public string MasterType { get; set; }

        public string CompanyId { get; set; }

        public string UserId { get; set; }

        public string RoleId { get; set; }


        public int MasterId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// ParentId and NodeType are plain ints that default to zero when unset.
        /// </summary>
        public int ParentId { get; set; }

        public int NodeType { get; set; }

    }
}
