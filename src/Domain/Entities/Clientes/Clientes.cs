/*
 * Defines the customer entity and the company-scoped masters that classify customers; Cliente adds
 * only a language to what Tercero already holds, and each classifier is an empty class that gets
 * all its fields from MaestroEmpresa typed on itself.
 */
using Ralrolio.Evolution.Domain.Entities.Maestros;

namespace Ralrolio.Evolution.Domain.Entities.Clientes
{
    public class Cliente : Tercero
    {
        public virtual Idioma Idioma { get; set; }
    }

    public class ActividadCliente : MaestroEmpresa<ActividadCliente> { }

    public class CadenaCliente : MaestroEmpresa<CadenaCliente> { }

    public class ClasificadorLibreCliente : MaestroEmpresa<ClasificadorLibreCliente> { }

    public class GrupoCliente : MaestroEmpresa<GrupoCliente> { }

    public class SubgrupoCliente : MaestroEmpresa<SubgrupoCliente> { }

    public class RutaCliente : MaestroEmpresa<RutaCliente> { }

    public class ZonaCliente : MaestroEmpresa<ZonaCliente> { }

    public class TipoCliente : MaestroEmpresa<TipoCliente> { }
}
