/*
 * Defines the shared masters. Moneda, IdentificacionFiscal, Pais and Idioma carry only Entity's
 * fields and are reached from Tercero, DatosTercero and Cliente. Departamento, TipoContacto and
 * CategoriaFicheroAdjunto are company-scoped, and the last adds four flags with chainable setters.
 */
using Ralrolio.Core.Domain.Entities;

namespace Ralrolio.Evolution.Domain.Entities.Maestros
{
    public class Moneda : Entity { }

    public class IdentificacionFiscal : Entity { }

    public class Pais : Entity { }

    public class Idioma : Entity { }

    public class Departamento : MaestroEmpresa<Departamento> { }

    public class TipoContacto : MaestroEmpresa<TipoContacto> { }

    public class CategoriaFicheroAdjunto : MaestroEmpresa<CategoriaFicheroAdjunto>
    {
        /// <summary>
        /// Each flag says which kind of record a category of attached files can be used on; all
        /// start false, and each With setter returns the same instance.
        /// </summary>
        public bool IsPedidoProveedor { get; set; }
        public bool IsAlbaranEntrega { get; set; }
        public bool IsDocumentoFabricacion { get; set; }
        public bool Marcajes { get; set; }

        public CategoriaFicheroAdjunto WithIsPedidoProveedor(bool isPedidoProveedor)
        {
            IsPedidoProveedor = isPedidoProveedor;
            return this;
        }

        public CategoriaFicheroAdjunto WithIsAlbaranEntrega(bool isAlbaranEntrega)
        {
            IsAlbaranEntrega = isAlbaranEntrega;
            return this;
        }

        public CategoriaFicheroAdjunto WithIsDocumentoFabricacion(bool isDocumentoFabricacion)
        {
            IsDocumentoFabricacion = isDocumentoFabricacion;
            return this;
        }

        public CategoriaFicheroAdjunto WithMarcajes(bool marcajes)
        {
            Marcajes = marcajes;
            return this;
        }
    }
}
