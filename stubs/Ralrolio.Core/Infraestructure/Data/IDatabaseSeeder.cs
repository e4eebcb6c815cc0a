// Stand-in for the ERP's core framework (Ralrolio.Core), which is not available here.
using System.Data.Entity;

namespace Ralrolio.Core.Infraestructure.Data
{
    /// <summary>
    /// A module's data steps; the host runs them by Order and saves after each one.
    /// </summary>
    public interface IDatabaseSeeder
    {
        int Order { get; }

        void RequiredData<TContext>(TContext context) where TContext : DbContext;

        void InstallData<TContext>(TContext context) where TContext : DbContext;

        void UpdateData<TContext>(TContext context) where TContext : DbContext;

        void TestOrDevelopmentData<TContext>(TContext context) where TContext : DbContext;
    }
}
