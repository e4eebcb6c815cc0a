// Stand-in for the ERP's core framework (Ralrolio.Core), which is not available here.
using System.Data.Entity;

namespace Ralrolio.Core.Infraestructure.Data
{
    /// <summary>
    /// A module's part of the model: the context calls it while the model is built.
    /// </summary>
    public interface IDbSetProvider
    {
        void OnModelCreating(DbModelBuilder modelBuilder);
    }
}
