/*
 * Integration tests that run the seeder and the entity mapping on real database files. The base
 * class gives every test its own file, created with the schema before the test body and deleted
 * afterwards. Each test writes in one context and checks in a second, so its asserts read stored
 * rows, not objects still tracked in memory.
 */
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Articulos;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Compras;
using Ralrolio.Evolution.Facturacion.Domain.Entities.Facturacion;
using Ralrolio.Evolution.Facturacion.Domain.Entities.Ofertas;
using Ralrolio.Evolution.Facturacion.Infraestructure.Data.Seeders;
using Ralrolio.Evolution.Infraestructure.Data;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Ralrolio.Evolution.Facturacion.Tests
{
    /// <summary>
    /// Each test runs on a new database file made from the shipped schema.
    /// </summary>
    public abstract class BaseDeDatosTemporal : IDisposable
    {
        /// <summary>
        /// A fresh Guid name per instance; xUnit makes a new instance for each test, so tests never
        /// share a file or see each other's rows.
        /// </summary>
        protected readonly string fichero = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        protected BaseDeDatosTemporal()
        {
            // The schema-creating context is disposed at once; tests open their own contexts on
            // the same path.
            using (var context = new RalrolioContext(fichero))
                context.CreateSchema();
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, so the file is removed even when an assert
            // fails.
            File.Delete(fichero);
        }
    }

    public class DatabaseTests : BaseDeDatosTemporal
    {
        [Fact]
        public void InstallData_StoresTheRowsOfBothCsvFiles()
        {
            using (var context = new RalrolioContext(fichero))
            {
                // InstallData alone, with no RequiredData first, is enough to fill both masters
                // checked below.
                new RalrolioFacturacionDatabaseSeeder().InstallData(context);
                context.SaveChanges();
            }

            using (var context = new RalrolioContext(fichero))
            {
                // OrderBy(x => x.Id) fixes the order that Assert.Equal compares, and ToList runs
                // the query before Select joins code and description in memory.
                Assert.Equal(new[] { "EAN13 Código de barras EAN-13", "EAN8 Código de barras EAN-8", "DUN14 Código de bultos DUN-14", "PROV Referencia del proveedor" },
                    context.Set<CodigoAdicional>().OrderBy(x => x.Id).ToList().Select(x => x.Codigo + " " + x.Descripcion));
                Assert.Equal(new[] { "1 Sin efecto", "2 Genera pedido", "3 Genera albarán", "4 Genera factura" },
                    context.Set<EfectoCicloOPF>().OrderBy(x => x.Id).ToList().Select(x => x.Codigo + " " + x.Descripcion));
            }
        }

        [Fact]
        public void TestOrDevelopmentData_RunTwice_StoresEachPurchaseStateOnce()
        {
            // Runs the seeder twice, each time in a new context with its own save; the lists below
            // have one row per state, so the second run must add nothing.
            for (var i = 0; i < 2; i++)
                using (var context = new RalrolioContext(fichero))
                {
                    new RalrolioFacturacionDatabaseSeeder().TestOrDevelopmentData(context);
                    context.SaveChanges();
                }

            using (var context = new RalrolioContext(fichero))
            {
                // Five order states, four reception states and two invoice states, each expected
                // exactly once after two runs.
                Assert.Equal(new[] { "1 Aprobado", "2 Confirmado a proveedor", "3 Notificado a proveedor", "4 Recibido", "5 Anulado" },
                    context.Set<EstadoPedidoCompra>().OrderBy(x => x.Id).ToList().Select(x => x.Codigo + " " + x.Descripcion));
                Assert.Equal(new[] { "1 Creada", "2 Impresa", "3 Facturada", "4 Anulada" },
                    context.Set<EstadoRecepcionCompra>().OrderBy(x => x.Id).ToList().Select(x => x.Codigo + " " + x.Descripcion));
                Assert.Equal(new[] { "1 Creada", "2 Contabilizada" },
                    context.Set<EstadoFacturaCompra>().OrderBy(x => x.Id).ToList().Select(x => x.Codigo + " " + x.Descripcion));
            }
        }

        [Fact]
        public void EmpresaFacturacion_IsStoredAndReadBackWithItsEmpresa()
        {
            using (var context = new RalrolioContext(fichero))
            {
                var empresaFacturacion = new EmpresaFacturacion();
                // The Empresa is new and unsaved; it reaches the database only by being referenced
                // from the EmpresaFacturacion added here.
                empresaFacturacion.AssignEmpresa(new Empresa().WithCodigo("EJ4").WithName("Empresa Ejemplo"));
                context.Set<EmpresaFacturacion>().Add(empresaFacturacion);
                context.SaveChanges();
            }

            using (var context = new RalrolioContext(fichero))
            {
                // Single fails unless exactly one row was stored, and the asserts need the Empresa
                // to come back through the navigation property in a new context.
                var empresaFacturacion = context.Set<EmpresaFacturacion>().Single();
                Assert.Equal("EJ4", empresaFacturacion.Empresa.Codigo);
                Assert.Equal("Empresa Ejemplo", empresaFacturacion.Empresa.Nombre);
            }
        }
    }
}
