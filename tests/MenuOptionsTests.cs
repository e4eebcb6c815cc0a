/*
 * Tests the invoicing menu tree built into a list the caller already holds. The list is passed by
 * ref, and the test checks that the caller's original list is left alone while the result keeps
 * the caller's option first and the invoicing root second. It then checks that parents come before
 * their children, that every screen action names a ViewModel, and a few chosen options.
 */
using Ralrolio.Core.Domain.Entities.MenuOption;
using Ralrolio.Evolution.Facturacion.Infraestructure.Data.Populaters.Facturacion;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Ralrolio.Evolution.Facturacion.Tests
{
    public class MenuOptionsTests
    {
        [Fact]
        public void AddMenuOptions_AppendsTheInvoicingTreeAfterTheCallersOptions()
        {
            var otroModulo = new MenuOption { Name = "Contabilidad", Type = TypeMenuOption.Container };
            // menu and original start as the same list, so Assert.Single(original) below proves
            // AddMenuOptions builds a new list through ref instead of adding to the caller's one.
            var original = new List<MenuOption> { otroModulo };
            IList<MenuOption> menu = original;

            new FacturacionMenuOptionsPopulater().AddMenuOptions(ref menu);

            Assert.Single(original);
            Assert.Same(otroModulo, menu[0]);
            var raiz = menu[1];
            Assert.Equal("Facturacion", raiz.Name);
            Assert.Equal(TypeMenuOption.Container, raiz.Type);
            // The root's weight and icon are checked as stored values; the menu order tested here
            // is the list order, not the weight.
            Assert.Equal(10, raiz.Weight);
            Assert.Equal("/Images/ico_usu_1.png", raiz.ImagePath);
            // From index 2 on, each option's Father must appear earlier in the list; Program's
            // indented printout depends on that parent-before-child order.
            for (var i = 2; i < menu.Count; i++)
                Assert.Contains(menu[i].Father, menu.Take(i));
            Assert.All(menu.Where(o => o.Type == TypeMenuOption.ActionScreen), o => Assert.EndsWith("ViewModel", o.Action));

            // Two options are named Maestros, so the name alone is not unique; the && tests Name
            // first, so Father, null on roots, is read only for Maestros options.
            var maestrosArticulos = menu.Single(o => o.Name == "Maestros" && o.Father.Name == "Articulos");
            var familias2 = menu.Single(o => o.Name == "Familias2");
            Assert.Same(maestrosArticulos, familias2.Father);
            Assert.Equal("EditableListFamilia2ViewModel", familias2.Action);
            Assert.Equal("ListFilterFacturaComercialViewModel", menu.Single(o => o.Name == "DiarioDeVentas").Action);
        }
    }
}
