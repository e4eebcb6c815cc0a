/*
 * Appends a fixed billing menu tree to a caller's menu list and hands the caller back a new list
 * holding the old entries plus the new ones. AddMenuOptions copies the input, adds a root
 * container and five groups under it, and after adding each group calls a static helper that adds
 * that group's children. Some helpers nest further groups (Gestion holds Ventas, Compras and
 * Stock; Articulos holds its own Maestros group). The tree lives only in each node's Father
 * reference, and every parent is added to the flat list before its children.
 */
using System.Collections.Generic;
using System.Linq;
using Ralrolio.Core.Domain.Entities.MenuOption;

namespace Ralrolio.Evolution.Facturacion.Infraestructure.Data.Populaters.Facturacion
{
    /// <summary>
    /// Holds no state, so one instance can be reused, and every call builds a new set of MenuOption
    /// objects.
    /// </summary>
    public class FacturacionMenuOptionsPopulater
    {
        /// <summary>
        /// The ref parameter lets the method swap the caller's variable for a new List, leaving the
        /// instance that was passed in untouched. Existing entries keep their order at the front,
        /// and 63 new nodes follow, so an input of 5 options comes back with 68. A null argument
        /// fails at ToList before anything is built.
        /// </summary>
        public void AddMenuOptions(ref IList<MenuOption> menuOptions)
        {
            // The helpers take ref List<MenuOption>, which an IList variable cannot be passed as,
            // so the entries are first copied into a concrete List. ToList also makes sure nothing
            // is added to the caller's original collection.
            var menuOptionsOut = menuOptions.ToList();
           

            // This is the only node with no Father, so it is the root of the whole billing tree.
            // It is the only node here given an image and a Weight, and both values are taken as
            // they stand.
            var facturacion = new MenuOption() { Name = "Facturacion", ImagePath = "/Images/ico_usu_1.png", Type = TypeMenuOption.Container, Weight = 10 };
            menuOptionsOut.Add(facturacion);

            // Each group is added before its helper runs, so in the flat list it sits ahead of
            // every entry that points to it as Father.
            var cogenteEmpresas = new MenuOption() { Name = "EmpresasContab", Type = TypeMenuOption.CogenteGroup, Father = facturacion };
            menuOptionsOut.Add(cogenteEmpresas);
            // The helpers only call Add on the list they receive. Their entries therefore land in
            // menuOptionsOut, which is the list assigned back at the end.
            FillMenuOptionsFactEmpresas(ref menuOptionsOut, cogenteEmpresas);

            var cogenteGestion = new MenuOption() { Name = "Gestion", Type = TypeMenuOption.CogenteGroup, Father = facturacion };
            menuOptionsOut.Add(cogenteGestion);
            FillMenuOptionsFactGestion(ref menuOptionsOut, cogenteGestion);

            // Listados comes after Gestion. Both reuse some of the same Name values, so the group
            // order decides which of the two duplicates shows up first in the list.
            var cogenteListados = new MenuOption() { Name = "Listados", Type = TypeMenuOption.CogenteGroup, Father = facturacion };
            menuOptionsOut.Add(cogenteListados);
            FillMenuOptionsFactListados(ref menuOptionsOut, cogenteListados);

            var cogenteMaestros = new MenuOption() { Name = "Maestros", Type = TypeMenuOption.CogenteGroup, Father = facturacion };
            menuOptionsOut.Add(cogenteMaestros);
            FillMenuOptionsFactMaestros(ref menuOptionsOut, cogenteMaestros);

            var cogenteArticulos = new MenuOption() { Name = "Articulos", Type = TypeMenuOption.CogenteGroup, Father = facturacion };
            menuOptionsOut.Add(cogenteArticulos);
            FillMenuOptionsFactArticulos(ref menuOptionsOut, cogenteArticulos);

            // Only here does the caller's variable change. An exception in any earlier step leaves
            // the caller with the original list and no partial tree.
            menuOptions = menuOptionsOut;
        }

        /// <summary>
        /// Adds four screen leaves directly under the given parent, with no subgroups. Each Action
        /// string is stored as given, and nothing here checks it against a real view model.
        /// </summary>
        private static void FillMenuOptionsFactEmpresas(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            menuOptions.Add(new MenuOption() { Name = "MantenimientoEmpresas", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListEmpresaFacturacionViewModel"});
            menuOptions.Add(new MenuOption() { Name = "Clientes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListClienteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Proveedores", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListProveedorViewModel" });
            menuOptions.Add(new MenuOption() { Name = "FormasPago", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFormaPagoViewModel"});
        }

        /// <summary>
        /// Gives the menu a third level: root, then Gestion, then Ventas, Compras or Stock, then
        /// the screens. Each subgroup is added and filled before the next one is created, so each
        /// subgroup's children come right after it in the list.
        /// </summary>
        private static void FillMenuOptionsFactGestion(ref List<MenuOption> menuOptions, MenuOption padre) {

            var cogenteGestionVentas = new MenuOption() { Name = "Ventas", Type = TypeMenuOption.CogenteGroup, Father = padre };
            menuOptions.Add(cogenteGestionVentas);
            FillMenuOptionsFactGestionVentas(ref menuOptions, cogenteGestionVentas);

            var cogenteGestionCompras = new MenuOption() { Name = "Compras", Type = TypeMenuOption.CogenteGroup, Father = padre };
            menuOptions.Add(cogenteGestionCompras);
            FillMenuOptionsFactGestionCompras(ref menuOptions, cogenteGestionCompras);

            var cogenteGestionStock = new MenuOption() { Name = "Stock", Type = TypeMenuOption.CogenteGroup, Father = padre };
            menuOptions.Add(cogenteGestionStock);
            FillMenuOptionsFactGestionStock(ref menuOptions, cogenteGestionStock);
        }
        
        /// <summary>
        /// Four sales-document screens. Their Name values appear again under Listados with
        /// different Actions, so Name alone cannot tell these entries apart.
        /// </summary>
        private static void FillMenuOptionsFactGestionVentas(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            menuOptions.Add(new MenuOption() { Name = "OfertasComerciales", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListOfertaComercialViewModel" });
            menuOptions.Add(new MenuOption() { Name = "PedidosComerciales", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListPedidoComercialViewModel" }); 
            menuOptions.Add(new MenuOption() { Name = "AlbaranesComerciales", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListAlbaranComercialViewModel" });  
             menuOptions.Add(new MenuOption() { Name = "FacturasComerciales", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFacturaComercialViewModel" });
        }
        /// <summary>
        /// Three purchase screens. Their Names differ from the ones used for the matching purchase
        /// reports in Listados.
        /// </summary>
        private static void FillMenuOptionsFactGestionCompras(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            menuOptions.Add(new MenuOption() { Name = "Pedido", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListPedidoCompraViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Recepcion", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListRecepcionCompraViewModel" });
            menuOptions.Add(new MenuOption() { Name = "PuntoFactura", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFacturaCompraViewModel" });
        }

        /// <summary>
        /// Stock has a single screen, but it still gets its own group level rather than being
        /// attached straight to Gestion.
        /// </summary>
        private static void FillMenuOptionsFactGestionStock(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            menuOptions.Add(new MenuOption() { Name = "RegularizacionAlmacenes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListMovimientoStockViewModel"});
        }

        /// <summary>
        /// Eight report screens whose Actions use the ListFilter prefix instead of the List prefix
        /// used by the Gestion screens. The first three Names repeat ones from Ventas, so anything
        /// that looks up entries has to use Father or Action as well as Name to reach the right
        /// screen.
        /// </summary>
        private static void FillMenuOptionsFactListados(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            menuOptions.Add(new MenuOption() { Name = "OfertasComerciales", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFilterOfertaComercialViewModel" });
            menuOptions.Add(new MenuOption() { Name = "PedidosComerciales", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFilterPedidoComercialViewModel" });
            menuOptions.Add(new MenuOption() { Name = "AlbaranesComerciales", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFilterAlbaranComercialViewModel" });
            menuOptions.Add(new MenuOption() { Name = "ListadoFilterLineasAlbaran", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFilterLineasAlbaranViewModel" });
            // The Name here differs from its Ventas counterpart FacturasComerciales, though the
            // Action follows the same ListFilter pattern.
            menuOptions.Add(new MenuOption() { Name = "DiarioDeVentas", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFilterFacturaComercialViewModel" });
            menuOptions.Add(new MenuOption() { Name = "PedidosCompras", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFilterPedidoCompraViewModel" });
            menuOptions.Add(new MenuOption() { Name = "RecepcionesCompras", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFilterRecepcionCompraViewModel" });
            menuOptions.Add(new MenuOption() { Name = "ListadoFilterArticulos", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListFilterArticulosViewModel" });

        }

        /// <summary>
        /// Adds 24 screen leaves in alphabetical order of Name, all directly under the given
        /// parent. Most Actions use the EditableList prefix. Almacenes and Tarifas use the List
        /// prefix instead, so those two open a different kind of screen than their neighbours.
        /// </summary>
        private static void FillMenuOptionsFactMaestros(ref List<MenuOption> menuOptions, MenuOption padre)
        {

            menuOptions.Add(new MenuOption() { Name = "ActividadCliente", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListActividadClienteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "AgenciasTransporte", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListAgenciaTransporteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Almacenes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListAlmacenViewModel" });
            menuOptions.Add(new MenuOption() { Name = "CadenasClientes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListCadenaClienteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "CategoriasFicherosAdjuntos", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListCategoriaFicheroAdjuntoViewModel" });
            menuOptions.Add(new MenuOption() { Name = "ClasificadoresLibresClientes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListClasificadorLibreClienteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Departamentos", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListDepartamentoViewModel" });
            menuOptions.Add(new MenuOption() { Name = "GruposClientes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListGrupoClienteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Idiomas", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListIdiomaViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Monedas", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListMonedaViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Paises", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListPaisesViewModel" });
            menuOptions.Add(new MenuOption() { Name = "PeriodosFacturacion", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListPeriodoFacturacionViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Portes", Type = TypeMenuOption.ActionScreen, Father = padre, Action =  "EditableListPorteViewModel"});
            menuOptions.Add(new MenuOption() { Name = "Representantes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListRepresentanteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "RutasClientes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListRutaClienteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "SubgruposClientes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListSubgrupoClienteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Tarifas", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListTarifaViewModel" });
            menuOptions.Add(new MenuOption() { Name = "TiposCliente", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListTipoClienteViewModel" });
            menuOptions.Add(new MenuOption() { Name = "TiposContacto", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListTipoContactoViewModel" });
            menuOptions.Add(new MenuOption() { Name = "TiposDocumento", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListTipoDocumentoViewModel" });
            menuOptions.Add(new MenuOption() { Name = "TiposNota", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListTipoNotaViewModel" });
            menuOptions.Add(new MenuOption() { Name = "TiposProveedor", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListTipoProveedorViewModel" });
            menuOptions.Add(new MenuOption() { Name = "ViasEnvio", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListViaEnvioViewModel" });
            menuOptions.Add(new MenuOption() { Name = "ZonasClientes", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "EditableListZonaClienteViewModel" });
        }
        /// <summary>
        /// Mixes two depths under the parent: one screen attached directly, then a subgroup holding
        /// eight more screens. That adds ten nodes in all.
        /// </summary>
        private static void FillMenuOptionsFactArticulos(ref List<MenuOption> menuOptions, MenuOption padre)
        {
            menuOptions.Add(new MenuOption() { Name = "Articulos", Type = TypeMenuOption.ActionScreen, Father = padre, Action = "ListArticuloViewModel"});
            // This group reuses the Name of the top-level Maestros group but has a different
            // Father. The two can only be told apart by their position in the tree.
            var cogMaestros = new MenuOption() { Name = "Maestros", Type = TypeMenuOption.CogenteGroup, Father = padre };
            menuOptions.Add(cogMaestros);
            // From here on every entry is attached to cogMaestros, not padre, so these eight
            // screens sit one level deeper than the Articulos screen added above.
            menuOptions.Add(new MenuOption() { Name = "CaracteristicasArticulo", Type = TypeMenuOption.ActionScreen, Father = cogMaestros, Action = "ListCaracteristicaArticuloViewModel" });
            menuOptions.Add(new MenuOption() { Name = "ClasesArticulo", Type = TypeMenuOption.ActionScreen, Father = cogMaestros, Action = "EditableListClaseArticuloViewModel" });
            menuOptions.Add(new MenuOption() { Name = "EnvasesArticulo", Type = TypeMenuOption.ActionScreen, Father = cogMaestros, Action = "ListEnvaseArticuloViewModel" });
            menuOptions.Add(new MenuOption() { Name = "EstadosArticulo", Type = TypeMenuOption.ActionScreen, Father = cogMaestros, Action = "EditableListEstadoArticuloViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Familias", Type = TypeMenuOption.ActionScreen, Father = cogMaestros, Action = "EditableListFamiliaViewModel" });
            menuOptions.Add(new MenuOption() { Name = "Familias2", Type = TypeMenuOption.ActionScreen, Father = cogMaestros, Action = "EditableListFamilia2ViewModel" });
            menuOptions.Add(new MenuOption() { Name = "TiposArticulo", Type = TypeMenuOption.ActionScreen, Father = cogMaestros, Action = "EditableListTipoArticuloViewModel" });
            menuOptions.Add(new MenuOption() { Name = "UnidadesDeMedida", Type = TypeMenuOption.ActionScreen, Father = cogMaestros, Action = "EditableListUnidadDeMedidaViewModel" });
        }
    }
}
