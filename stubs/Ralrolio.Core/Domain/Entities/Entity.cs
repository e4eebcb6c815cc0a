// Stand-in for the ERP's core framework (Ralrolio.Core), which is not available here.
namespace Ralrolio.Core.Domain.Entities
{
    /// <summary>
    /// Base of the entities: the key that the database generates.
    /// </summary>
    public abstract class Entity
    {
        public int Id { get; set; }
    }
}
