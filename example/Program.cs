// The host's part, which the ERP does when it loads this module: opens the database, runs the
// seeder steps and the permissions populater, builds the menu, and prints what came out.
// Usage: dotnet run --project example -- <database file> [role ...]
using Ralrolio.Core.Domain.Entities.MenuOption;
using Ralrolio.Evolution.Domain.Entities.Authorization;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Articulos;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Compras;
using Ralrolio.Evolution.Facturacion.Domain.Entities.Ofertas;
using Ralrolio.Evolution.Facturacion.Infraestructure.Data.Populaters;
using Ralrolio.Evolution.Facturacion.Infraestructure.Data.Populaters.Facturacion;
using Ralrolio.Evolution.Facturacion.Infraestructure.Data.Seeders;
using Ralrolio.Evolution.Infraestructure.Data;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

// Opens the SQLite database named by the first argument, creating its schema when the file did not
// exist, and adds any roles named by the other arguments. It then runs the Facturacion seeder's
// steps and the permissions populater on that context. Last, it prints the seeded masters, each
// role's count of Facturacion permissions, and the menu tree indented by depth.
if (args.Length == 0)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <database file> [role ...]");
    return 1;
}
// Taken before the context is used, so it records whether the file existed at start; it chooses
// between CreateSchema with InstallData and UpdateData.
var nueva = !File.Exists(args[0]);
using (var context = new RalrolioContext(args[0]))
{
    if (nueva)
        context.CreateSchema();
    // A role is added only when no stored role has that name.
    foreach (var rol in args.Skip(1).Where(r => !context.Set<RalrolioRole>().Any(x => x.Name == r)))
        context.Set<RalrolioRole>().Add(new RalrolioRole { Name = rol });
    context.SaveChanges();

    var seeder = new RalrolioFacturacionDatabaseSeeder();
    // Saving after each step lets the later steps find the earlier rows by query, as the host is
    // meant to do.
    seeder.RequiredData(context);
    context.SaveChanges();
    if (nueva)
        seeder.InstallData(context);
    else
        seeder.UpdateData(context);
    context.SaveChanges();
    seeder.TestOrDevelopmentData(context);
    context.SaveChanges();
    new FacturacionPermissionsPopulater().Populate(context);

    Imprimir("Codigos adicionales", context.Set<CodigoAdicional>().Select(x => x.Codigo + " " + x.Descripcion));
    Imprimir("Efectos ciclo OPF", context.Set<EfectoCicloOPF>().Select(x => x.Codigo + " " + x.Descripcion));
    Imprimir("Estados pedido compra", context.Set<EstadoPedidoCompra>().Select(x => x.Codigo + " " + x.Descripcion));
    Imprimir("Estados recepcion compra", context.Set<EstadoRecepcionCompra>().Select(x => x.Codigo + " " + x.Descripcion));
    Imprimir("Estados factura compra", context.Set<EstadoFacturaCompra>().Select(x => x.Codigo + " " + x.Descripcion));
    // Only permissions whose Module is "Facturacion" are counted.
    Imprimir("Roles", context.Set<RalrolioRole>().Select(x => x.Name + ": " + x.Permissions.Count(p => p.Module == "Facturacion") + " permisos de Facturacion"));
}

IList<MenuOption> menu = new List<MenuOption>();
// Passed by ref, so the populater may replace the list as well as fill it.
new FacturacionMenuOptionsPopulater().AddMenuOptions(ref menu);
Console.WriteLine("Menu:");
foreach (var opcion in menu)
{
    var nivel = 0;
    // Depth is the number of ancestors; an option whose father has no father gets 1 and is printed
    // after 4 spaces.
    for (var padre = opcion.Father; padre != null; padre = padre.Father)
        nivel++;
    Console.WriteLine(new string(' ', 2 * nivel + 2) + opcion.Name + (opcion.Action == null ? "" : " -> " + opcion.Action));
}
return 0;

// ToList runs the query once before anything is written.
static void Imprimir(string titulo, IQueryable<string> filas)
{
    Console.WriteLine(titulo + ":");
    foreach (var fila in filas.ToList())
        Console.WriteLine("  " + fila);
}
