/*
 * Builds a permission from its four strings in one call; the result is new and belongs to no role
 * or context until a caller adds it.
 */
using Ralrolio.Evolution.Domain.Entities.Authorization;

namespace Ralrolio.Evolution.Domain.Factories.Authorization
{
    public static class RalrolioRoleFactory
    {
        public static RalrolioPermission CreatePermission(string identifier, string module, string section, string description)
        {
            return new RalrolioPermission { Identifier = identifier, Module = module, Section = section, Description = description };
        }
    }
}
