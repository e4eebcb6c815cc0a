/*
 * Plain factories for customers, suppliers, addresses and the customer classifier masters. Each
 * returns a new instance with no fields set. None of the master factories here calls WithCompany,
 * so the company stays whatever MaestroEmpresa gives a new object until the caller sets it.
 */
using Ralrolio.Evolution.Domain.Entities.Clientes;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Compras;

namespace Ralrolio.Evolution.Domain.Factories.Clientes
{
    public static class ClienteFactory
    {
        /// <summary>
        /// The Tercero constructor has already made the Datos object and an empty Domicilios list
        /// on the Cliente returned.
        /// </summary>
        public static Cliente CreateCliente()
        {
            return new Cliente();
        }
    }

    public static class ProveedorFactory
    {
        /// <summary>
        /// Like a Cliente, the new supplier already has Datos and an empty Domicilios list from the
        /// Tercero constructor.
        /// </summary>
        public static Proveedor CreateProveedor()
        {
            return new Proveedor();
        }

        /// <summary>
        /// Returns a separate DatosTercero with no Moneda; a new Proveedor already has one, so
        /// assigning this replaces the default object.
        /// </summary>
        public static DatosTercero CreateProveedorDatos()
        {
            return new DatosTercero();
        }
    }

    public static class DomicilioTerceroFactory
    {
        /// <summary>
        /// Returns an address with CodigoPostal and NombreVia both null; it joins a third party
        /// only when added to its Domicilios.
        /// </summary>
        public static DomicilioTercero CreateDomicilioTercero()
        {
            return new DomicilioTercero();
        }
    }

    public static class ActividadClienteFactory
    {
        /// <summary>
        /// Unlike ArticuloFactory, which takes an Empresa, these classifier factories take no
        /// company argument.
        /// </summary>
        public static ActividadCliente CreateActividadCliente()
        {
            return new ActividadCliente();
        }
    }

    public static class CadenaClienteFactory
    {
        public static CadenaCliente CreateCadenaCliente()
        {
            return new CadenaCliente();
        }
    }

    public static class ClasificadorLibreClienteFactory
    {
        public static ClasificadorLibreCliente CreateClasificadorLibreCliente()
        {
            return new ClasificadorLibreCliente();
        }
    }

    public static class GrupoClienteFactory
    {
        public static GrupoCliente CreateGrupoCliente()
        {
            return new GrupoCliente();
        }
    }

    public static class SubgrupoClienteFactory
    {
        public static SubgrupoCliente CreateSubgrupoCliente()
        {
            return new SubgrupoCliente();
        }
    }

    public static class RutaClienteFactory
    {
        public static RutaCliente CreateRutaCliente()
        {
            return new RutaCliente();
        }
    }

    public static class ZonaClienteFactory
    {
        public static ZonaCliente CreateZonaCliente()
        {
            return new ZonaCliente();
        }
    }

    public static class TipoClienteFactory
    {
        public static TipoCliente CreateTipoCliente()
        {
            return new TipoCliente();
        }
    }
}
