/*
 * Defines the invoicing masters: numbering series, warehouses, carriers, rates, billing periods
 * and note kinds. All but SerieComercial derive from MaestroEmpresa, so they belong to one
 * company, and SerieComercial is reached through EmpresaFacturacion. The classes with extra fields
 * offer With setters that return the same instance for chaining.
 */
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Maestros;

namespace Ralrolio.Evolution.Domain.Entities.Facturacion
{
    /// <summary>
    /// A numbering series of commercial documents, for sales, purchases or both.
    /// </summary>
    public class SerieComercial : Entity
    {
        /// <summary>
        /// The series code as text; Predeterminada, Ventas and Compras are separate flags, so a
        /// series can serve sales, purchases, both or neither.
        /// </summary>
        public string Serie { get; set; }
        public bool Predeterminada { get; set; }
        public bool Ventas { get; set; }
        public bool Compras { get; set; }
        public string Descripcion { get; set; }
    }

    public class Almacen : MaestroEmpresa<Almacen>
    {
        /// <summary>
        /// Declared here beside whatever fields MaestroEmpresa gives; WithNombre sets only this
        /// property.
        /// </summary>
        public string Nombre { get; set; }

        public Almacen WithNombre(string nombre)
        {
            Nombre = nombre;
            return this;
        }
    }

    public class AgenciaTransporte : MaestroEmpresa<AgenciaTransporte>
    {
        /// <summary>
        /// The carrier keeps both its trade name and its legal name, plus a postal code as text, so
        /// leading zeros are kept.
        /// </summary>
        public string NombreComercial { get; set; }
        public string RazonSocial { get; set; }
        public string CodigoPostal { get; set; }

        public AgenciaTransporte WithNombreComercial(string nombreComercial)
        {
            NombreComercial = nombreComercial;
            return this;
        }

        public AgenciaTransporte WithRazonSocial(string razonSocial)
        {
            RazonSocial = razonSocial;
            return this;
        }

        public AgenciaTransporte WithCodigoPostal(string codigoPostal)
        {
            CodigoPostal = codigoPostal;
            return this;
        }
    }

    public class Tarifa : MaestroEmpresa<Tarifa> { }

    public class PeriodoFacturacion : MaestroEmpresa<PeriodoFacturacion> { }

    /// <summary>
    /// A kind of note, with the documents that it applies to.
    /// </summary>
    public class TipoNota : MaestroEmpresa<TipoNota>
    {
        /// <summary>
        /// One flag per commercial document (offer, order, delivery note, invoice); all start
        /// false, so a new note kind applies nowhere until its flags are set.
        /// </summary>
        public bool AplicarEnOferta { get; set; }
        public bool AplicarEnPedido { get; set; }
        public bool AplicarEnAlbaran { get; set; }
        public bool AplicarEnFactura { get; set; }

        public TipoNota WithAplicarEnOferta(bool aplicar)
        {
            AplicarEnOferta = aplicar;
            return this;
        }

        public TipoNota WithAplicarEnPedido(bool aplicar)
        {
            AplicarEnPedido = aplicar;
            return this;
        }

        public TipoNota WithAplicarEnAlbaran(bool aplicar)
        {
            AplicarEnAlbaran = aplicar;
            return this;
        }

        public TipoNota WithAplicarEnFactura(bool aplicar)
        {
            AplicarEnFactura = aplicar;
            return this;
        }
    }
}
