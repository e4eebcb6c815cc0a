/*
 * Base entity for customers and suppliers, which Cliente and Proveedor both extend; the
 * constructor builds the data object and the address list, so both are ready on any new instance.
 */
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;
using System.Collections.Generic;

namespace Ralrolio.Evolution.Domain.Entities.Clientes
{
    /// <summary>
    /// What customers and suppliers share: identity, data and addresses.
    /// </summary>
    public abstract class Tercero : Entity
    {
        protected Tercero()
        {
            // Datos and Domicilios are never null on a freshly built instance, so a caller can set
            // Datos.Moneda or add an address straight away; ProveedorFactory.CreateProveedorDatos
            // makes the same type, which would replace this default if assigned.
            Datos = new DatosTercero();
            Domicilios = new List<DomicilioTercero>();
        }

        public string Codigo { get; set; }
        public virtual Empresa Empresa { get; set; }
        public string NifCif { get; set; }
        public string Nombre { get; set; }
        public string NombreComercial { get; set; }
        public virtual DatosTercero Datos { get; set; }
        public virtual IdentificacionFiscal IdentificacionFiscal { get; set; }
        public virtual Pais Pais { get; set; }
        public virtual ICollection<DomicilioTercero> Domicilios { get; set; }
    }

    public class DatosTercero : Entity
    {
        public virtual Moneda Moneda { get; set; }
    }

    /// <summary>
    /// An address holds only a postal code and a street name; it has no reference back to its
    /// Tercero, so it is reached only through Domicilios.
    /// </summary>
    public class DomicilioTercero : Entity
    {
        public string CodigoPostal { get; set; }
        public string NombreVia { get; set; }
    }
}
