using Ralrolio.Core.Domain.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Ralrolio.Evolution.Domain.Entities.Authorization
{
    /// <summary>
    /// The right to use one part of a module, known by its Identifier.
    /// </summary>
    public class RalrolioPermission : Entity
    {
        public string Identifier { get; set; }
        public string Module { get; set; }
        public string Section { get; set; }
        public string Description { get; set; }
    }

    public class RalrolioRole : Entity
    {
        public RalrolioRole()
        {
            Permissions = new List<RalrolioPermission>();
        }

        public string Name { get; set; }
        public virtual ICollection<RalrolioPermission> Permissions { get; set; }

        /// <summary>
        /// Whether the role already holds a permission with the same Identifier.
        /// </summary>
        public bool IsAllowedTo(RalrolioPermission permission)
        {
            return Permissions.Any(p => p.Identifier == permission.Identifier);
        }

        public void DemandPermission(RalrolioPermission permission)
        {
            Permissions.Add(permission);
        }
    }
}
