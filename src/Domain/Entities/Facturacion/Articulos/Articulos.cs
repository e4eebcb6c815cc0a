/*
 * Defines the article master and its classifiers. Some are company-scoped (MaestroEmpresa), others
 * shared by all companies (Maestro), and Articulo reaches each through a navigation property.
 * CaracteristicaArticulo is a plain entity instead, with a numeric code and its own Empresa
 * reference.
 */
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;

namespace Ralrolio.Evolution.Domain.Entities.Facturacion.Articulos
{
    public class Articulo : MaestroEmpresa<Articulo>
    {
        public bool Inventariable { get; set; }
        public virtual Familia Familia { get; set; }
        public virtual Familia2 Familia2 { get; set; }
        public virtual TipoArticulo Tipo { get; set; }
        public virtual EnvaseArticulo Envase { get; set; }
        public virtual ClaseArticulo ClaseArticulo { get; set; }
    }

    public class Familia : MaestroEmpresa<Familia> { }

    public class Familia2 : MaestroEmpresa<Familia2> { }

    public class TipoArticulo : Maestro<TipoArticulo> { }

    public class EnvaseArticulo : MaestroEmpresa<EnvaseArticulo> { }

    public class ClaseArticulo : Maestro<ClaseArticulo> { }

    /// <summary>
    /// An article characteristic; its code is a number.
    /// </summary>
    public class CaracteristicaArticulo : Entity
    {
        /// <summary>
        /// An int, unlike the string codes of the other masters here, so a new characteristic has
        /// code 0 until WithCodigo sets it.
        /// </summary>
        public int Codigo { get; set; }
        public string Nombre { get; set; }
        public virtual Empresa Empresa { get; set; }

        public CaracteristicaArticulo WithCodigo(int codigo)
        {
            Codigo = codigo;
            return this;
        }

        public CaracteristicaArticulo WithNombre(string nombre)
        {
            Nombre = nombre;
            return this;
        }
    }

    /// <summary>
    /// The seeder's InstallData fills this master; the tests expect four rows, EAN13, EAN8, DUN14
    /// and PROV, in that Id order.
    /// </summary>
    public class CodigoAdicional : Maestro<CodigoAdicional> { }
}
