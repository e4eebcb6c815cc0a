using Ralrolio.Evolution.Domain.Entities.Authorization;
using Ralrolio.Evolution.Domain.Factories.Authorization;
using System.Collections.Generic;
using System.Linq;

namespace Ralrolio.Evolution.Facturacion.Application.Authorization
{
    /// <summary>
    /// The catalogue of the invoicing master permissions: one per screen of the menu's Maestros
    /// groups, the article masters included.
    /// </summary>
    public static class FacturacionMaestrosPermissions
    {
        public const string Module = "Facturacion";
        public const string Section = "Maestros";

        private static readonly string[] Pantallas =
        {
            "ActividadCliente", "AgenciasTransporte", "Almacenes", "CadenasClientes", "CategoriasFicherosAdjuntos",
            "ClasificadoresLibresClientes", "Departamentos", "GruposClientes", "Idiomas", "Monedas", "Paises",
            "PeriodosFacturacion", "Portes", "Representantes", "RutasClientes", "SubgruposClientes", "Tarifas",
            "TiposCliente", "TiposContacto", "TiposDocumento", "TiposNota", "TiposProveedor", "ViasEnvio", "ZonasClientes",
            "CaracteristicasArticulo", "ClasesArticulo", "EnvasesArticulo", "EstadosArticulo", "Familias", "Familias2",
            "TiposArticulo", "UnidadesDeMedida"
        };

        /// <summary>
        /// New objects on every read, so that each context tracks its own.
        /// </summary>
        public static IList<RalrolioPermission> Permissions
        {
            get
            {
                return Pantallas.Select(p => RalrolioRoleFactory.CreatePermission(Module + "." + Section + "." + p, Module, Section, null)).ToList();
            }
        }
    }
}
