// Stand-in for the ERP's core framework (Ralrolio.Core), which is not available here.
using System.Data.Entity;

namespace Ralrolio.Core.Infraestructure.Data.Initializers.Populaters
{
    public interface IPopulater
    {
        void Populate<TContext>(TContext context) where TContext : DbContext;
    }
}
