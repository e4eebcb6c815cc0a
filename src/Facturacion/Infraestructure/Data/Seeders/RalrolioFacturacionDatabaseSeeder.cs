/*
 * Seeds Facturacion data at Order 2. InstallData loads CodigoAdicional and then EfectoCicloOPF.
 * TestOrDevelopmentData adds example data. RequiredData and UpdateData do nothing.
 */
using Ralrolio.Core.Infraestructure.Data;
using Ralrolio.Core.Infraestructure.Data.Initializers.Populaters;
using Ralrolio.Evolution.Infraestructure.Data.Populaters;
using Ralrolio.Evolution.Infraestructure.Data.Populaters.Facturacion;
using System.Data.Entity;

namespace Ralrolio.Evolution.Facturacion.Infraestructure.Data.Seeders
{
    public class RalrolioFacturacionDatabaseSeeder : IDatabaseSeeder
    {

        /// <summary>
        /// Order in which the data initializer is executed
        /// </summary>
        public int Order { get { return 2; } }

        #region IDatabaseSeeder implementation

        /// <summary>
        /// Left empty, so this seeder contributes no required data.
        /// </summary>
        public void RequiredData<TContext>(TContext context) where TContext : DbContext
        {
        }

        public void InstallData<TContext>(TContext context)
            where TContext : DbContext
        {
            // The two populaters run in this fixed order, and each receives the same context.
            new CodigoAdicionalPopulater().Populate(context);
            new EfectoCicloOPFPopulater().Populate(context);
        }

        public void UpdateData<TContext>(TContext context) where TContext : DbContext
        {
        }

        /// <summary>
        /// Only the example data from EjemplosPopulaterFacturacion is added at this stage.
        /// </summary>
        public void TestOrDevelopmentData<TContext>(TContext context) where TContext : DbContext
        {
            new EjemplosPopulaterFacturacion().Populate(context);    
        }

        #endregion
    }
}
