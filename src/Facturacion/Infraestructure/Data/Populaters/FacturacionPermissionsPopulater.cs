/*
 * Registers the Facturacion permissions and then brings every stored role in line with them.
 * Populate adds the FacturacionMaestrosPermissions.Permissions list to the permission set and
 * saves it. It then loads all roles and runs FillPermissions on each one. FillPermissions grants
 * the role any listed permission it lacks, drops its "Facturacion" permissions that are no longer
 * listed, and saves.
 */
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Core.Infraestructure.CrossCutting.Logging;
using Ralrolio.Core.Infraestructure.Data.Initializers.Populaters;
using Ralrolio.Evolution.Domain.Entities.Authorization;
using Ralrolio.Evolution.Domain.Factories.Authorization;
using Ralrolio.Evolution.Facturacion.Application.Authorization;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Ralrolio.Evolution.Facturacion.Infraestructure.Data.Populaters
{
    public class FacturacionPermissionsPopulater : IPopulater
    {
        public void Populate<TContext>(TContext context) where TContext : DbContext
        {
            // add permisos de Facturacion
            context.Set<RalrolioPermission>().AddRange(FacturacionMaestrosPermissions.Permissions);
            // The save has to happen first, because the lookups in FillPermissions query the DbSet
            // against the database, and an added but unsaved row would not be found there.
            context.SaveChanges();
            // add permisos a todos los roles
            FillRolesPermissions(context, context.Set<RalrolioPermission>());
        }

        private static void FillRolesPermissions<TContext>(TContext context, DbSet<RalrolioPermission> permissions)
            where TContext : DbContext
        {
            // Populate base roles permissions
            var roles = context.Set<RalrolioRole>().ToList();
            // Each role is saved separately inside FillPermissions, so the roles are committed one
            // at a time rather than in one batch.
            foreach (var role in roles)
                FillPermissions(role, context, permissions);
        }

        private static void FillPermissions<TContext>(
          RalrolioRole userRole,
          TContext context, DbSet<RalrolioPermission> permissions) where TContext : DbContext
        {
            // A null role returns early, with nothing changed and nothing saved.
            if (userRole == null) return;

            #region rolEditarMaestros
            var facturacionPermissions = new List<RalrolioPermission>();
            // This keeps only the listed identifiers that the role does not already hold. Example:
            // a role holding A and X, with the list A and B, yields only B.
            foreach (var identificador in FacturacionMaestrosPermissions.Permissions.Select(p => p.Identifier).ToList().Where(p =>
                !userRole.Permissions.Select(p2=>p2.Identifier).Contains(p))) {
                // One database query runs per missing identifier. If two rows share an identifier,
                // only the first is used. An identifier with no stored row is skipped.
                var permiso = permissions.Where(p => p.Identifier.Equals(identificador)).FirstOrDefault();
                if (permiso != null){
                    // The stored permission is granted, so every role shares the one row.
                    facturacionPermissions.Add(permiso);
                }
            }

            // add missing permissions
            foreach (var facturacionPermission in facturacionPermissions)
            {
                // The IsAllowedTo check stops DemandPermission from being called for a permission
                // the role already reports as allowed.
                if (!userRole.IsAllowedTo(facturacionPermission))
                {
                    userRole.DemandPermission(facturacionPermission);
                }
            }
            LoggerManager.GetLogger<FacturacionPermissionsPopulater>().Info("User role has right now {0} permissions AFTER adding laboral permissions", userRole.Permissions.Count);

            // delete removed resources
            var identifierNotIn = userRole.Permissions.Where(p => p.Module.Equals("Facturacion"))
                .Select(p => p.Identifier).ToList().Where(p => !FacturacionMaestrosPermissions.Permissions.Select(p2 => p2.Identifier).Contains(p));

            // The identifiers were collected with ToList before filtering, so removing from
            // userRole.Permissions in this loop does not change the list being enumerated. In the
            // earlier example, X is removed if its Module is "Facturacion".
            foreach (var identificador in identifierNotIn)
            {
                var permisoFacturacion = userRole.Permissions.Where(p => p.Identifier.Equals(identificador)).FirstOrDefault();
                if (permisoFacturacion != null)
                {
                    userRole.Permissions.Remove(permisoFacturacion);
                }
            }
            LoggerManager.GetLogger<FacturacionPermissionsPopulater>().Info("User role has right now {0} permissions AFTER removing laboral permissions", userRole.Permissions.Count);

            // This one save commits both the added and the removed permissions for this role.
            context.SaveChanges();

        }
        #endregion
    }
}
