/*
 * Tests that the permissions populater grants the whole invoicing catalogue to every stored role,
 * drops invoicing permissions not in it, leaves other modules alone and grants nothing twice when
 * run again. Roles are set up in one context, Populate runs in another, and reads use a third, so
 * the test relies on Populate saving its own changes.
 */
using Ralrolio.Evolution.Domain.Entities.Authorization;
using Ralrolio.Evolution.Facturacion.Application.Authorization;
using Ralrolio.Evolution.Facturacion.Infraestructure.Data.Populaters;
using Ralrolio.Evolution.Infraestructure.Data;
using System.Linq;
using Xunit;

namespace Ralrolio.Evolution.Facturacion.Tests
{
    public class PermissionsTests : BaseDeDatosTemporal
    {
        /// <summary>
        /// Sorted, because IdentificadoresDe also sorts and Assert.Equal compares arrays in order.
        /// </summary>
        private static readonly string[] Catalogo = FacturacionMaestrosPermissions.Permissions.Select(p => p.Identifier).OrderBy(i => i).ToArray();

        private void Poblar()
        {
            // No SaveChanges follows, so the reads that come after see only what Populate stores
            // itself.
            using (var context = new RalrolioContext(fichero))
                new FacturacionPermissionsPopulater().Populate(context);
        }

        private string[] IdentificadoresDe(string rol, string modulo)
        {
            // Single throws if the role is missing or stored twice; the result is sorted to match
            // Catalogo.
            using (var context = new RalrolioContext(fichero))
                return context.Set<RalrolioRole>().Single(r => r.Name == rol).Permissions
                    .Where(p => p.Module == modulo).Select(p => p.Identifier).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void Populate_GrantsTheCatalogueToEveryRoleAndDropsObsoleteBillingPermissions()
        {
            using (var context = new RalrolioContext(fichero))
            {
                // The obsolete billing permission is held twice: both copies must go.
                var administrador = new RalrolioRole { Name = "Administrador" };
                // The role already holds the first catalogue entry in a row of its own, so
                // Populate must not grant it a second time.
                administrador.DemandPermission(new RalrolioPermission { Identifier = Catalogo[0], Module = "Facturacion", Section = "Maestros" });
                administrador.DemandPermission(new RalrolioPermission { Identifier = "Facturacion.Maestros.Obsoleta", Module = "Facturacion", Section = "Maestros" });
                administrador.DemandPermission(new RalrolioPermission { Identifier = "Facturacion.Maestros.Obsoleta", Module = "Facturacion", Section = "Maestros" });
                // A permission of another module, which must survive untouched.
                administrador.DemandPermission(new RalrolioPermission { Identifier = "Contabilidad.Asientos", Module = "Contabilidad", Section = "Asientos" });
                context.Set<RalrolioRole>().Add(administrador);
                context.Set<RalrolioRole>().Add(new RalrolioRole { Name = "Comercial" });
                context.SaveChanges();
            }

            Poblar();

            // The catalogue has 32 entries, so each role must end with exactly 32 invoicing
            // identifiers.
            Assert.Equal(32, Catalogo.Length);
            // Equal to the catalogue means the obsolete identifier is gone and Catalogo[0] is held
            // once, not twice.
            Assert.Equal(Catalogo, IdentificadoresDe("Administrador", "Facturacion"));
            Assert.Equal(Catalogo, IdentificadoresDe("Comercial", "Facturacion"));
            Assert.Equal(new[] { "Contabilidad.Asientos" }, IdentificadoresDe("Administrador", "Contabilidad"));
            // Both roles hold the stored catalogue rows, no copies of their own.
            using (var context = new RalrolioContext(fichero))
                Assert.Equal(Catalogo.Length + 4, context.Set<RalrolioPermission>().Count());
        }

        [Fact]
        public void Populate_RunAgain_GrantsNothingTwice()
        {
            using (var context = new RalrolioContext(fichero))
            {
                context.Set<RalrolioRole>().Add(new RalrolioRole { Name = "Comercial" });
                context.SaveChanges();
            }

            // Two runs in a row; if the second added anything, the role's identifiers would hold
            // duplicates and no longer equal Catalogo.
            Poblar();
            Poblar();

            Assert.Equal(Catalogo, IdentificadoresDe("Comercial", "Facturacion"));
        }
    }
}
