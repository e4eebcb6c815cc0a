using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Empresas;

namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    /// <summary>
    /// A master entry with its code and description; the With methods return T for chaining.
    /// </summary>
    public abstract class Maestro<T> : Entity where T : Maestro<T>
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }

        public T WithCodigo(string codigo)
        {
            Codigo = codigo;
            return (T)this;
        }

        public T WithDescription(string descripcion)
        {
            Descripcion = descripcion;
            return (T)this;
        }
    }

    /// <summary>
    /// A master entry that belongs to one company.
    /// </summary>
    public abstract class MaestroEmpresa<T> : Maestro<T> where T : MaestroEmpresa<T>
    {
        public virtual Empresa Empresa { get; set; }

        public T WithCompany(Empresa empresa)
        {
            Empresa = empresa;
            return (T)this;
        }
    }
}
