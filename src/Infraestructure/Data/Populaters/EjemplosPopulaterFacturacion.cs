/*
 * Seeds a billing database through Entity Framework's DbContext: domain factories build the
 * entities, and each batch is staged with AddOrUpdate, which looks every item up by the key named
 * in its lambda and then updates the stored row or adds a new one. Populate runs the
 * purchase-cycle status step. The other private helpers build sample companies, suppliers,
 * customers, article catalogues and lookup tables; many kinds come in a small fixed version and a
 * bulk version that loops 2000 times. Two static fields carry state between helpers: empresa is
 * read by helpers that take no company parameter, and articulo receives the family, type,
 * container and class references that the catalogue helpers create. Nothing here calls
 * SaveChanges, so every row stays staged in the context until whoever owns the context saves it.
 */
using Ralrolio.Evolution.Domain.Entities.Clientes;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Facturacion;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Articulos;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Compras;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Ventas;
using Ralrolio.Evolution.Domain.Entities.Maestros;
using Ralrolio.Evolution.Domain.Factories.Clientes;
using Ralrolio.Evolution.Domain.Factories.Empresas;
using Ralrolio.Evolution.Domain.Factories.Facturacion;
using Ralrolio.Evolution.Domain.Factories.Facturacion.Articulos;
using Ralrolio.Evolution.Domain.Factories.Facturacion.Ventas;
using Ralrolio.Evolution.Domain.Factories.Maestros;
using Ralrolio.Evolution.Facturacion.Domain.Entities.Facturacion;
using Ralrolio.Evolution.Facturacion.Domain.Factories.Facturacion;
using Ralrolio.Core.Infraestructure.Data.Initializers.Populaters;
using System;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;

namespace Ralrolio.Evolution.Infraestructure.Data.Populaters
{
    /// <summary>
    /// Contains methods from Entity Framework concrete population of Database.
    /// </summary>
    /// <remarks>
    /// Must NOT publish any method of this class outside.
    /// </remarks>
    public class EjemplosPopulaterFacturacion : IPopulater
    {
        /// <summary>
        /// Shared article that only CreateArticulo assigns. The family, type, container and class
        /// helpers write into its navigation properties, so they throw NullReferenceException if
        /// CreateArticulo has not run first. Only AssignPropertiesToArticulo passes it to the
        /// context; setting its references elsewhere does not stage it.
        /// </summary>
        private static Articulo articulo;
        /// <summary>
        /// Company used by every helper that takes no Empresa parameter. Only CreateEmpresasMasivo
        /// assigns it, and it leaves the last company of its loop here; until then the field is
        /// null, so rows built from it get a null Empresa. CreateEmpresas declares a local with the
        /// same name and leaves this field alone, and helpers with an empresa parameter read the
        /// parameter instead.
        /// </summary>
        private static Empresa empresa;

        #region IPopulater Members

        /// <summary>
        /// Entry point for the populater. TContext only has to be a DbContext because every write
        /// in the class goes through context.Set&lt;T&gt;(), which resolves the entity set at run
        /// time.
        /// </summary>
        public void Populate<TContext>(TContext context) 
            where TContext : DbContext
        {
            // Status rows reference no other entity, so this step needs neither static field to be
            // set beforehand.
            CreateEstadosCicloCompra(context);
        }

        /// <summary>
        /// Stages three separate status catalogues for purchase orders, receptions and purchase
        /// invoices. Codes restart at "1" in each catalogue because each lives in its own set.
        /// Matching on Codigo makes reruns update instead of duplicate: if EstadoPedidoCompra
        /// already holds Codigo "3" with another text, its Descripcion becomes "Notificado a
        /// proveedor" and no second row is added.
        /// </summary>
        private static void CreateEstadosCicloCompra<TContext>(TContext context) 
            where TContext : DbContext
        {
            EstadoPedidoCompra e1 = new EstadoPedidoCompra();
            e1.Codigo = "1";
            e1.Descripcion = "Aprobado";

            EstadoPedidoCompra e2 = new EstadoPedidoCompra();
            e2.Codigo = "2";
            e2.Descripcion = "Confirmado a proveedor";

            EstadoPedidoCompra e3 = new EstadoPedidoCompra();
            e3.Codigo = "3";
            e3.Descripcion = "Notificado a proveedor";

            EstadoPedidoCompra e4 = new EstadoPedidoCompra();
            e4.Codigo = "4";
            e4.Descripcion = "Recibido";

            EstadoPedidoCompra e5 = new EstadoPedidoCompra();
            e5.Codigo = "5";
            e5.Descripcion = "Anulado";

            // For each item, EF queries the set for a row with that item's Codigo and then either
            // updates the match or adds the item, so the five codes here must stay distinct within
            // this array.
            context.Set<EstadoPedidoCompra>()
                .AddOrUpdate(x => x.Codigo, new EstadoPedidoCompra[] { e1, e2, e3, e4, e5 } );


            // Reception states reuse codes "1" to "4". They cannot clash with the order states
            // because the lookup runs against EstadoRecepcionCompra only.
            EstadoRecepcionCompra e6 = new EstadoRecepcionCompra();
            e6.Codigo = "1";
            e6.Descripcion = "Creada";

            EstadoRecepcionCompra e7 = new EstadoRecepcionCompra();
            e7.Codigo = "2";
            e7.Descripcion = "Impresa";

            EstadoRecepcionCompra e8 = new EstadoRecepcionCompra();
            e8.Codigo = "3";
            e8.Descripcion = "Facturada";

            EstadoRecepcionCompra e9 = new EstadoRecepcionCompra();
            e9.Codigo = "4";
            e9.Descripcion = "Anulada";

            context.Set<EstadoRecepcionCompra>()
               .AddOrUpdate(x => x.Codigo, new EstadoRecepcionCompra[] { e6, e7, e8, e9 });

            // The invoice catalogue holds two states, so codes from "3" upward are unused in this
            // set.
            EstadoFacturaCompra e10 = new EstadoFacturaCompra();
            e10.Codigo = "1";
            e10.Descripcion = "Creada";

            EstadoFacturaCompra e11 = new EstadoFacturaCompra();
            e11.Codigo = "2";
            e11.Descripcion = "Contabilizada";

            context.Set<EstadoFacturaCompra>()
               .AddOrUpdate(x => x.Codigo, new EstadoFacturaCompra[] { e10, e11 });
        }

        /// <summary>
        /// Stages 2000 suppliers, each with two addresses whose street names carry the loop number.
        /// Every supplier points at the static empresa field, so the company they get is whatever
        /// that field holds when this runs, or null if CreateEmpresasMasivo has not run.
        /// </summary>
        private static void CreateProveedoresMasivo<TContext>(TContext context) 
            where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                Proveedor proveedor = ProveedorFactory.CreateProveedor();
                // Each pass has its own Codigo, which AddOrUpdate matches on.
                proveedor.Codigo = i.ToString();
                proveedor.Empresa = empresa;
                // The number is appended without padding, so the NifCif length grows with i: i = 7
                // gives "N001267" and i = 2000 gives "N001262000".
                proveedor.NifCif = "N00126" + i;
                proveedor.Nombre = "Proveedor " + i;
                proveedor.NombreComercial = "Proveedor " + i + " España";
                // A fresh Datos object replaces the one from the factory before Moneda is set on
                // it. The fixed-set CreateProveedor instead writes into the Datos that the factory
                // returned.
                proveedor.Datos = ProveedorFactory.CreateProveedorDatos();
                // Each FirstOrDefault runs its own database query, so these three lookups repeat
                // on every pass, 6000 queries across the loop. A missing Id leaves the reference
                // null instead of throwing.
                proveedor.Datos.Moneda = context.Set<Moneda>().FirstOrDefault(c => c.Id == 1);
                proveedor.IdentificacionFiscal = context.Set<IdentificacionFiscal>().FirstOrDefault(c => c.Id == 1);
                proveedor.Pais = context.Set<Pais>().FirstOrDefault(c => c.Id == 61);

                // Both addresses are new objects on each pass. They are reachable only through
                // proveedor.Domicilios and are not staged on their own.
                DomicilioTercero domicilio = DomicilioTerceroFactory.CreateDomicilioTercero();
                domicilio.CodigoPostal = "28005";
                domicilio.NombreVia = "Castellana " + i;
                proveedor.Domicilios.Add(domicilio);

                DomicilioTercero domicilio2 = DomicilioTerceroFactory.CreateDomicilioTercero();
                domicilio2.CodigoPostal = "28006";
                domicilio2.NombreVia = "Marcelo Usera " + i;
                proveedor.Domicilios.Add(domicilio2);
                

                // Staging one supplier per call means AddOrUpdate also issues its lookup query
                // once per supplier, 2000 times in all.
                context.Set<Proveedor>().AddOrUpdate(x => x.Codigo, new[] { proveedor });
            }
        }

        /// <summary>
        /// Stages two fixed suppliers. The first refers to currency and tax identification Id 1 and
        /// the second to Id 2; both refer to country Id 61 and get two addresses each.
        /// </summary>
        private static void CreateProveedor<TContext>(TContext context) where TContext : DbContext
        {
            Proveedor proveedor = ProveedorFactory.CreateProveedor();
            proveedor.Codigo = "01";
            proveedor.Empresa = empresa;
            proveedor.NifCif = "N0000001A";
            proveedor.Nombre = "Suministros Norte";
            proveedor.NombreComercial = "Suministros Norte España";
            // Writes into the Datos object the factory created, so this line throws if
            // ProveedorFactory.CreateProveedor leaves Datos null.
            proveedor.Datos.Moneda = context.Set<Moneda>().FirstOrDefault(c => c.Id == 1);
            proveedor.IdentificacionFiscal = context.Set<IdentificacionFiscal>().FirstOrDefault(c => c.Id == 1);
            proveedor.Pais = context.Set<Pais>().FirstOrDefault(c => c.Id == 61);

            DomicilioTercero domicilio = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio.CodigoPostal = "28005";
            domicilio.NombreVia = "Castellana";
            proveedor.Domicilios.Add(domicilio);

            DomicilioTercero domicilio2 = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio2.CodigoPostal = "28006";
            domicilio2.NombreVia = "Marcelo Usera";
            proveedor.Domicilios.Add(domicilio2);

            Proveedor proveedor1 = ProveedorFactory.CreateProveedor();
            proveedor1.Codigo = "02";
            proveedor1.Empresa = empresa;
            proveedor1.NifCif = "A00000002";
            proveedor1.Nombre = "Bodegas Sur";
            proveedor1.NombreComercial = "Grupo Bodegas Sur";
            proveedor1.Datos.Moneda = context.Set<Moneda>().FirstOrDefault(c => c.Id == 2);
            proveedor1.IdentificacionFiscal = context.Set<IdentificacionFiscal>().FirstOrDefault(c => c.Id == 2);
            proveedor1.Pais = context.Set<Pais>().FirstOrDefault(c => c.Id == 61);

            DomicilioTercero domicilio1 = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio1.CodigoPostal = "28007";
            domicilio1.NombreVia = "Augusto Figueroa";
            proveedor1.Domicilios.Add(domicilio1);

            DomicilioTercero domicilio21 = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio21.CodigoPostal = "11001";
            domicilio21.NombreVia = "Fernán Caballero";
            proveedor1.Domicilios.Add(domicilio21);

            // Matched on Id rather than Codigo, so the codes "01" and "02" play no part in
            // deciding whether an existing supplier is updated or a new one is added.
            context.Set<Proveedor>().AddOrUpdate(x => x.Id, new[] { proveedor, proveedor1 });
        }

        /// <summary>
        /// Stages 2000 customers with codes "1" to "2000" and a NifCif built by appending i without
        /// padding: i = 5 gives "A28015" and i = 150 gives "A2801150". Unlike CreateClientes, this
        /// sets no currency, tax identification, country or language.
        /// </summary>
        private static void CreateClientesMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
            {
                Cliente cliente = ClienteFactory.CreateCliente();
                cliente.Codigo = i.ToString();
                cliente.Empresa = empresa;
                cliente.NifCif = "A2801" + i;
                cliente.Nombre = "Nombre Cliente " + i.ToString();
                cliente.NombreComercial = "Nombre Comercial Cliente " + i.ToString();
                DomicilioTercero domicilio1 = DomicilioTerceroFactory.CreateDomicilioTercero();
                domicilio1.CodigoPostal = "28001";
                // No space separates the street name from the number, so i = 12 yields "Via
                // Carpetana12".
                domicilio1.NombreVia = "Via Carpetana" + i;
                cliente.Domicilios.Add(domicilio1);
                DomicilioTercero domicilio2 = DomicilioTerceroFactory.CreateDomicilioTercero();
                domicilio2.CodigoPostal = "28002";
                domicilio2.NombreVia = "Nuestra Señora de Valverde" + i;
                cliente.Domicilios.Add(domicilio2);

                // Matched on Id, so the Codigo assigned above does not identify an existing
                // customer.
                context.Set<Cliente>().AddOrUpdate(x => x.Id, new[] { cliente });
            }
        }

        /// <summary>
        /// Stages two fixed customers, each with two addresses. Only the first gets currency,
        /// tax-identification and country references; both get the language with Id 1.
        /// </summary>
        private static void CreateClientes<TContext>(TContext context) where TContext : DbContext
        {
            Cliente cliente = ClienteFactory.CreateCliente();
            cliente.Codigo = "01";
            cliente.Empresa = empresa;
            cliente.NifCif = "A00000003";
            cliente.Nombre = "Comunicaciones Centro";
            cliente.NombreComercial = "Comunicaciones Centro SAU";
            // Customer Datos is written in place, so this depends on ClienteFactory.CreateCliente
            // having created it.
            cliente.Datos.Moneda = context.Set<Moneda>().FirstOrDefault(c => c.Id == 2);
            cliente.IdentificacionFiscal = context.Set<IdentificacionFiscal>().FirstOrDefault(c => c.Id == 2);
            cliente.Pais = context.Set<Pais>().FirstOrDefault(c => c.Id == 61);
            cliente.Idioma = context.Set<Idioma>().FirstOrDefault(c => c.Id == 1);

            DomicilioTercero domicilio1 = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio1.CodigoPostal = "28003";
            domicilio1.NombreVia = "Dos de Mayo";
            cliente.Domicilios.Add(domicilio1);

            DomicilioTercero domicilio2 = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio2.CodigoPostal = "28004";
            domicilio2.NombreVia = "Orense";
            cliente.Domicilios.Add(domicilio2);

            Cliente cliente2 = ClienteFactory.CreateCliente();
            cliente2.Codigo = "02";
            cliente2.Empresa = empresa;
            cliente2.NifCif = "A00000004";
            cliente2.Nombre = "Redes Este";
            cliente2.NombreComercial = "Redes Este Internacional";
            cliente2.Idioma = context.Set<Idioma>().FirstOrDefault(c => c.Id == 1);

            DomicilioTercero domicilio3 = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio3.CodigoPostal = "28074";
            domicilio3.NombreVia = "Batalla de Lepanto";
            cliente2.Domicilios.Add(domicilio3);

            DomicilioTercero domicilio4 = DomicilioTerceroFactory.CreateDomicilioTercero();
            domicilio4.CodigoPostal = "28095";
            domicilio4.NombreVia = "Paseo del Mirador";
            cliente2.Domicilios.Add(domicilio4);

            // Both customers, with their addresses reachable through Domicilios, are matched on
            // Id, not on the codes "01" and "02".
            context.Set<Cliente>().AddOrUpdate(x => x.Id, new[] { cliente, cliente2 });
        }

        /// <summary>
        /// Stages 2000 companies, each with a billing wrapper. The static empresa field is
        /// overwritten on every pass, so afterwards it holds the company with Codigo "2000".
        /// Helpers that run later and read the field attach their rows to that company.
        /// </summary>
        private static void CreateEmpresasMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                empresa = EmpresaFactory.CreateEmpresa()
                    .WithName("Nombre Empresa " + i.ToString())
                    .WithRazonSocial("Razón social " + i.ToString())
                    .WithCodigo(i.ToString())
                    .WithCifNif("NIF-CIF " + i.ToString());

                // The company is matched on Codigo, so on a rerun the stored company "17" is
                // updated rather than copied.
                context.Set<Empresa>().AddOrUpdate(x => x.Codigo, new[] { empresa });

                // The billing wrapper is linked through AssignEmpresa and then matched on its own
                // Id, not on the company's code.
                EmpresaFacturacion empresaFacturacion = EmpresaFacturacionFactory.CreateEmpresa();
                empresaFacturacion.AssignEmpresa(empresa);

                context.Set<EmpresaFacturacion>().AddOrUpdate(x => x.Id, new[] { empresaFacturacion });
			}
        }

        /// <summary>
        /// Builds one sample company with code "EJ4", its billing wrapper, a
        /// fiscal-year-and-activity record with one activity, and three commercial series, then
        /// returns the company. Only the company and the wrapper are passed to AddOrUpdate; the
        /// record, the activity and the series are reachable only through the wrapper's object
        /// graph.
        /// </summary>
        private static Empresa CreateEmpresas<TContext>(TContext context) where TContext : DbContext
        {
            // This local shadows the static empresa field, so calling this method leaves the field
            // unchanged. The company it creates reaches other helpers only through the return
            // value.
            Empresa empresa =  EmpresaFactory.CreateEmpresa()
                .WithName("Empresa Ejemplo")
                .WithRazonSocial("Empresa Ejemplo")
                .WithCodigo("EJ4")
                .WithCifNif("A00000005");

            context.Set<Empresa>().AddOrUpdate(x => x.Codigo, new[] { empresa });

            EmpresaFacturacion empresaFacturacion = EmpresaFacturacionFactory.CreateEmpresa();
            empresaFacturacion.AssignEmpresa(empresa);

            // The same Empresa is assigned to this record and to the wrapper, and the record is
            // then attached to the wrapper, so both paths lead to one company object.
            EmpresaConEjercicioFiscalYActividad em = EmpresaConEjercicioFiscalYActividadFactory.CreateEmpresaConEjercicioFiscalYActividad();
            em.AssignEmpresa(empresa);
            empresaFacturacion.AssignEmpresaConEjercicioFiscalYActividad(em);

            Actividad actividad = ActividadFactory.CreateActividad();
            actividad.Codigo = "1";
            actividad.Descripcion = "Actividad 1";
            // DateTime.Now is the local clock at the moment of the run, so the activity's start
            // date differs from one run to the next.
            actividad.FechaAlta = DateTime.Now;
            empresaFacturacion.EmpresaConEjercicioFiscalYActividad.AddActividad(actividad);

            // serieComercial is reassigned to a new factory object for each series. The three
            // added series are therefore distinct objects even though they share one variable
            // name.
            SerieComercial serieComercial = SerieComercialFactory.CreateSerieComercial();
            serieComercial.Serie = "1";
            // Series 1 is the default and is sales-only; series 3 is also a default but
            // purchases-only; series 2 serves both directions and is not a default. This leaves
            // one default series for sales and one for purchases.
            serieComercial.Predeterminada = true;
            serieComercial.Ventas = true;
            serieComercial.Compras = false;
            serieComercial.Descripcion = "Serie 1";
            empresaFacturacion.AddSerieComercial(serieComercial);

            serieComercial = SerieComercialFactory.CreateSerieComercial();
            serieComercial.Serie = "2";
            serieComercial.Predeterminada = false;
            serieComercial.Ventas = true;
            serieComercial.Compras = true;
            serieComercial.Descripcion = "Serie 2";
            empresaFacturacion.AddSerieComercial(serieComercial);

            serieComercial = SerieComercialFactory.CreateSerieComercial();
            serieComercial.Serie = "3";
            serieComercial.Predeterminada = true;
            serieComercial.Ventas = false;
            serieComercial.Compras = true;
            serieComercial.Descripcion = "Serie 3";
            empresaFacturacion.AddSerieComercial(serieComercial);


            // Matched on Id. The series, activity and fiscal-year record have no match keys of
            // their own here.
            context.Set<EmpresaFacturacion>().AddOrUpdate(x => x.Id, new[] { empresaFacturacion });

            return empresa;
        }

        /// <summary>
        /// Stages the shared articulo, matched on its Codigo, which CreateArticulo sets to "1". It
        /// must run after CreateArticulo, since articulo is null before that, and after the family,
        /// type, container and class helpers if the references they write are to go in with it.
        /// </summary>
        private static void AssignPropertiesToArticulo<TContext>(TContext context) where TContext : DbContext
        {
            context.Set<Articulo>().AddOrUpdate(x => x.Codigo, new[] { articulo });
        }

        /// <summary>
        /// Stages 2000 second-level families for the given company and points articulo.Familia2 at
        /// each one in turn, so after the loop it refers to the family with Codigo "2000". The
        /// first pass throws NullReferenceException if CreateArticulo has not run.
        /// </summary>
        private static void CreateFamilias2Masivo<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
            {
                Familia2 f1 = Familia2Factory.CreateFamilia2(empresa)
                    .WithCodigo(i.ToString())
                    .WithDescription("Familia2 " + i.ToString());

                // Matched on Codigo alone, not on code and company together, so an existing
                // Familia2 with the same code is the row that gets updated, whatever company it
                // belongs to.
                context.Set<Familia2>().AddOrUpdate(x => x.Codigo, new[] { f1 });
                articulo.Familia2 = f1;
            }
        }

        /// <summary>
        /// Stages three second-level families for the given company and links the first one, Codigo
        /// "1", to articulo, so CreateArticulo must already have run.
        /// </summary>
        private static void CreateFamilias2<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            Familia2 f1 = Familia2Factory.CreateFamilia2(empresa)
                .WithCodigo("1")
                .WithDescription("Familia2 1");

            Familia2 f2 = Familia2Factory.CreateFamilia2(empresa)
                .WithCodigo("2")
                .WithDescription("Familia2 2");

            Familia2 f3 = Familia2Factory.CreateFamilia2(empresa)
                .WithCodigo("3")
                .WithDescription("Familia3 3");


            context.Set<Familia2>().AddOrUpdate(x => x.Codigo, new[] { f1, f2, f3 });
            articulo.Familia2 = f1;
        }

        /// <summary>
        /// Bulk counterpart for first-level families: 2000 rows for the given company, and
        /// articulo.Familia ends on Codigo "2000" because each pass overwrites it.
        /// </summary>
        private static void CreateFamiliasMasivo<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
            {
                Familia f1 = FamiliaFactory.CreateFamilia(empresa)
                    .WithCodigo(i.ToString())
                    .WithDescription("Familia " + i.ToString());

                context.Set<Familia>().AddOrUpdate(x => x.Codigo, new[] { f1 });
                articulo.Familia = f1;
            }
        }

        /// <summary>
        /// Three first-level families for the given company. articulo.Familia is set to the one
        /// with Codigo "1", so the static article must exist.
        /// </summary>
        private static void CreateFamilias<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            Familia f1 = FamiliaFactory.CreateFamilia(empresa)
                .WithCodigo("1")
                .WithDescription("Familia 1");

            Familia f2 = FamiliaFactory.CreateFamilia(empresa)
                .WithCodigo("2")
                .WithDescription("Familia 2");

            Familia f3 = FamiliaFactory.CreateFamilia(empresa)
                .WithCodigo("3")
                .WithDescription("Familia 3");


            context.Set<Familia>().AddOrUpdate(x => x.Codigo, new[] { f1, f2, f3 });
            articulo.Familia = f1;
        }

        /// <summary>
        /// Stages 2000 article types with no company passed to the factory. articulo.Tipo is
        /// overwritten on each pass and ends on Codigo "2000".
        /// </summary>
        private static void CreateTiposArticuloMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
            {
                TipoArticulo t1 = TipoArticuloFactory.CreateTipoArticulo()
                   .WithCodigo(i.ToString())
                   .WithDescription("Tipo Artículo " + i.ToString());

                context.Set<TipoArticulo>().AddOrUpdate(x => x.Codigo, new[] { t1 });
                articulo.Tipo = t1;
            }
        }

        /// <summary>
        /// Three article types with codes "1" to "3". articulo.Tipo takes the first one, which
        /// again needs CreateArticulo to have run.
        /// </summary>
        private static void CreateTiposArticulo<TContext>(TContext context) where TContext : DbContext
        {
            TipoArticulo t1 = TipoArticuloFactory.CreateTipoArticulo()
                .WithCodigo("1")
                .WithDescription("Tipo Artículo 1");

            TipoArticulo t2 = TipoArticuloFactory.CreateTipoArticulo()
                .WithCodigo("2")
                .WithDescription("Tipo Artículo 2");

            TipoArticulo t3 = TipoArticuloFactory.CreateTipoArticulo()
                .WithCodigo("3")
                .WithDescription("Tipo Artículo 3");


            context.Set<TipoArticulo>().AddOrUpdate(x => x.Codigo, new[] { t1, t2, t3 });
            articulo.Tipo = t1;
        }

        /// <summary>
        /// Stages 2000 containers tied to the given company through WithCompany. articulo.Envase is
        /// overwritten on each pass and ends on Codigo "2000".
        /// </summary>
        private static void CreateEnvasesArticuloMasivo<TContext>(TContext context, Empresa empresa) 
            where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
			    EnvaseArticulo e1 = EnvaseArticuloFactory.CreateEnvaseArticulo()
                    .WithCodigo(i.ToString())
                    .WithDescription("Envase Artículo " + i.ToString())
                    .WithCompany(empresa);

                context.Set<EnvaseArticulo>().AddOrUpdate(x => x.Codigo, new[] { e1 });
                articulo.Envase = e1;
			}
        }

        /// <summary>
        /// Three containers for the given company. articulo.Envase points at Codigo "1" once the
        /// method returns.
        /// </summary>
        private static void CreateEnvasesArticulo<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            EnvaseArticulo e1 = EnvaseArticuloFactory.CreateEnvaseArticulo()
                .WithCodigo("1")
                .WithDescription("Envase Artículo 1")
                .WithCompany(empresa);

            EnvaseArticulo e2 = EnvaseArticuloFactory.CreateEnvaseArticulo()
                .WithCodigo("2")
                .WithDescription("Envase Artículo 2")
                .WithCompany(empresa);

            EnvaseArticulo e3 = EnvaseArticuloFactory.CreateEnvaseArticulo()
                .WithCodigo("3")
                .WithDescription("Envase Artículo 3")
                .WithCompany(empresa);


            context.Set<EnvaseArticulo>().AddOrUpdate(x => x.Codigo, new[] { e1, e2, e3 });
            articulo.Envase = e1;
        }

        /// <summary>
        /// Stages 2000 article classes with no company passed. articulo.ClaseArticulo ends on
        /// Codigo "2000".
        /// </summary>
        private static void CreateClasesArticuloMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                ClaseArticulo e1 = ClaseArticuloFactory.CreateClaseArticulo()
                    .WithCodigo(i.ToString())
                    .WithDescription("Clase Artículo " + i.ToString());

                context.Set<ClaseArticulo>().AddOrUpdate(x => x.Codigo, new[] { e1 });
                articulo.ClaseArticulo = e1;
			}
        }

        /// <summary>
        /// Three article classes. articulo.ClaseArticulo takes the first, Codigo "1".
        /// </summary>
        private static void CreateClasesArticulo<TContext>(TContext context) where TContext : DbContext
        {
            ClaseArticulo e1 = ClaseArticuloFactory.CreateClaseArticulo()
                .WithCodigo("1")
                .WithDescription("Clase Artículo 1");

            ClaseArticulo e2 = ClaseArticuloFactory.CreateClaseArticulo()
                .WithCodigo("2")
                .WithDescription("Clase Artículo 2");

            ClaseArticulo e3 = ClaseArticuloFactory.CreateClaseArticulo()
                .WithCodigo("3")
                .WithDescription("Clase Artículo 3");


            context.Set<ClaseArticulo>().AddOrUpdate(x => x.Codigo, new[] { e1, e2, e3 });
            articulo.ClaseArticulo = e1;
        }

        /// <summary>
        /// Stages 2000 characteristics. Unlike the other catalogue helpers, the code is an int
        /// passed straight from i, no company is set, no link to articulo is made, and rows are
        /// matched on Id.
        /// </summary>
        private static void CreateCaracteristicasArticuloMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                CaracteristicaArticulo e1 = CaracteristicaArticuloFactory.CreateCaracteristicaArticulo()
                    .WithCodigo(i)
                    .WithNombre("Característica Artículo " + i.ToString());

                // The match key is Id, not the integer code set above, so the code does not
                // identify an existing characteristic.
                context.Set<CaracteristicaArticulo>().AddOrUpdate(x => x.Id, new[] { e1 });
			}
        }

        /// <summary>
        /// Three characteristics with integer codes 1 to 3. They take their company from the static
        /// empresa field rather than from a parameter and are matched on Id.
        /// </summary>
        private static void CreateCaracteristicasArticulo<TContext>(TContext context) where TContext : DbContext
        {
            CaracteristicaArticulo e1 = CaracteristicaArticuloFactory.CreateCaracteristicaArticulo()
                .WithCodigo(1)
                .WithNombre("Característica Artículo 1");
            e1.Empresa = empresa;

            CaracteristicaArticulo e2 = CaracteristicaArticuloFactory.CreateCaracteristicaArticulo()
                .WithCodigo(2)
                .WithNombre("Característica Artículo 2");
            e2.Empresa = empresa;

            CaracteristicaArticulo e3 = CaracteristicaArticuloFactory.CreateCaracteristicaArticulo()
                .WithCodigo(3)
                .WithNombre("Característica Artículo 3");
            e3.Empresa = empresa;

            context.Set<CaracteristicaArticulo>().AddOrUpdate(x => x.Id, new[] { e1, e2, e3 });
        }

        /// <summary>
        /// Creates four articles for the given company. The first, "Fuet" with Codigo "1", goes
        /// only into the static articulo field, for later helpers to fill and
        /// AssignPropertiesToArticulo to stage. The other three are staged here and matched on Id.
        /// </summary>
        private static void CreateArticulo<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            // The empresa parameter shadows the static field inside this method, so the company
            // passed in is the one used.
            articulo = ArticuloFactory.CreateArticulo(empresa)
                .WithCodigo("1")
                .WithDescription("Fuet");
            articulo.Inventariable = true;

            Articulo articulo1 = ArticuloFactory.CreateArticulo(empresa)
                .WithCodigo("2")
                .WithDescription("Jamón ibérico");
            articulo1.Inventariable = true;
            // The company goes both to the factory and directly to the property. articulo receives
            // it only through the factory.
            articulo1.Empresa = empresa;

            Articulo articulo2 = ArticuloFactory.CreateArticulo(empresa)
                .WithCodigo("3")
                .WithDescription("Jamón blanco");
            articulo2.Inventariable = true;
            articulo2.Empresa = empresa;

            Articulo articulo3 = ArticuloFactory.CreateArticulo(empresa)
                .WithCodigo("4")
                .WithDescription("Lomo adobado");
            articulo3.Inventariable = true;
            articulo3.Empresa = empresa;

            // articulo is not in this array, so this method does not stage it.
            context.Set<Articulo>().AddOrUpdate(x => x.Id, new[] {  articulo1, articulo2, articulo3 });
        }

        /// <summary>
        /// Stages 2000 sales representatives for the given company, with NIF strings "NIF 1" to
        /// "NIF 2000". Matching on NifCif, not on a code, is what lets a rerun update these rows
        /// instead of adding new ones.
        /// </summary>
        private static void CreateRepresentantesComercialesMasivo<TContext>(TContext context, Empresa empresa) 
            where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                RepresentanteComercial e1 = RepresentanteComercialFactory.CreateRepresentante(empresa)
                    .WithNIF("NIF " + i.ToString())
                    .WithName("Nombre " + i.ToString())
                    .WithSurname("Apellido " + i.ToString());
                e1.Empresa = empresa;

                context.Set<RepresentanteComercial>().AddOrUpdate(x => x.NifCif, new[] { e1 });
			}
        }

        /// <summary>
        /// Three fixed representatives for the given company. Their NifCif values are the match
        /// keys, so those strings must stay distinct.
        /// </summary>
        private static void CreateRepresentantesComerciales<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            RepresentanteComercial e1 = RepresentanteComercialFactory.CreateRepresentante(empresa)
                .WithNIF("00000001R")
                .WithName("Luis")
                .WithSurname("Ejemplo Uno");
            e1.Empresa = empresa;

            RepresentanteComercial e2 = RepresentanteComercialFactory.CreateRepresentante(empresa)
                .WithNIF("00000002W")
                .WithName("Marta")
                .WithSurname("Ejemplo Dos");
            e2.Empresa = empresa;

            RepresentanteComercial e3 = RepresentanteComercialFactory.CreateRepresentante(empresa)
                .WithNIF("00000003A")
                .WithName("Pablo")
                .WithSurname("Ejemplo Tres");
            e3.Empresa = empresa;

            context.Set<RepresentanteComercial>().AddOrUpdate(x => x.NifCif, new[] { e1, e2, e3 });
        }

        /// <summary>
        /// Stages 2000 commercial offers for the given company, matched on Codigo. Unlike
        /// CreateOfertasComerciales, no commercial series is attached.
        /// </summary>
        private static void CreateOfertasComercialesMasivo<TContext>(TContext context, Empresa empresa)
            where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                 OfertaComercial e1 = OfertaComercialFactory.CreateOfertaComercial()
                    .WithCodigo(i.ToString())
                    .WithDescription("Oferta comercial " + i.ToString())
                    .WithCompany(empresa);
                 context.Set<OfertaComercial>()
                .AddOrUpdate(x => x.Codigo, new[] { e1 });
			}
        }

        /// <summary>
        /// Stages three offers for the given company that all refer to one newly built
        /// SerieComercial.
        /// </summary>
        private static void CreateOfertasComerciales<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            // This series object is built here and added to no EmpresaFacturacion, so its only
            // link to the data is through the three offers, which all hold the same instance.
            SerieComercial serieComercial = SerieComercialFactory.CreateSerieComercial();
            serieComercial.Serie = "1";
            serieComercial.Predeterminada = true;
            serieComercial.Ventas = true;
            serieComercial.Compras = false;
            serieComercial.Descripcion = "Serie 1";

            OfertaComercial ofertaComercial = OfertaComercialFactory.CreateOfertaComercial()
                .WithCodigo("1")
                .WithDescription("Oferta comercial 1")
                .WithCompany(empresa)
                .WithSerieComercial(serieComercial);

            OfertaComercial ofertaComercial2 = OfertaComercialFactory.CreateOfertaComercial()
               .WithCodigo("2")
               .WithDescription("Oferta comercial 2")
               .WithCompany(empresa)
               .WithSerieComercial(serieComercial);

            OfertaComercial ofertaComercial3 = OfertaComercialFactory.CreateOfertaComercial()
               .WithCodigo("3")
               .WithDescription("Oferta comercial 3")
               .WithCompany(empresa)
               .WithSerieComercial(serieComercial);

            context.Set<OfertaComercial>()
                .AddOrUpdate(x => x.Codigo, new OfertaComercial[] { ofertaComercial, ofertaComercial2, ofertaComercial3 });
        }

        /// <summary>
        /// Stages 2000 transport agencies for the given company, all with postcode "28001", matched
        /// on Codigo.
        /// </summary>
        private static void CreateAgenciasTransporteMasivo<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                AgenciaTransporte at = AgenciaTransporteFactory.CreateAgenciaTransporte(empresa)
                    .WithCodigo(i.ToString())
                    .WithNombreComercial("Agencia transporte " + i.ToString())
                    .WithRazonSocial("Razón social " + i.ToString())
                    .WithCodigoPostal("28001");
                // The company is set on the property as well as passed to the factory, so both
                // routes end at the same object.
                at.Empresa = empresa;

                context.Set<AgenciaTransporte>().AddOrUpdate(x => x.Codigo, new[] { at });
			}
        }

        /// <summary>
        /// Three transport agencies with codes "1" to "3" and the same postcode, matched on Codigo.
        /// </summary>
        private static void CreateAgenciasTransporte<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            AgenciaTransporte at = AgenciaTransporteFactory.CreateAgenciaTransporte(empresa)
                .WithCodigo("1")
                .WithNombreComercial("Nombre 1")
                .WithRazonSocial("Razón social 1")
                .WithCodigoPostal("28001");
            at.Empresa = empresa;

            AgenciaTransporte at2 = AgenciaTransporteFactory.CreateAgenciaTransporte(empresa)
                .WithCodigo("2")
                .WithNombreComercial("Nombre 2")
                .WithRazonSocial("Razón social 2")
                .WithCodigoPostal("28001");
            at2.Empresa = empresa;

            AgenciaTransporte at3 = AgenciaTransporteFactory.CreateAgenciaTransporte(empresa)
                .WithCodigo("3")
                .WithNombreComercial("Nombre 3")
                .WithRazonSocial("Razón social 3")
                .WithCodigoPostal("28001");
            at3.Empresa = empresa;

            context.Set<AgenciaTransporte>().AddOrUpdate(x => x.Codigo, new[] { at, at2, at3 });
        }

        /// <summary>
        /// Stages 2000 warehouses tied to the given company through WithCompany, one AddOrUpdate
        /// lookup per warehouse.
        /// </summary>
        private static void CreateAlmacenesMasivo<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                Almacen almacen = AlmacenFactory.CreateAlmacen()
                    .WithCodigo(i.ToString())
                    .WithNombre("Almacén " + i.ToString())
                    .WithCompany(empresa);

                context.Set<Almacen>().AddOrUpdate(x => x.Codigo, new[] { almacen });
			}
        }

        /// <summary>
        /// Three warehouses for the given company, matched on Codigo.
        /// </summary>
        private static void CreateAlmacenes<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            Almacen almacen = AlmacenFactory.CreateAlmacen()
                .WithCodigo("1")
                .WithNombre("Almacen 1")
                .WithCompany(empresa);

            Almacen almacen2 = AlmacenFactory.CreateAlmacen()
                .WithCodigo("2")
                .WithNombre("Almacen 2")
                .WithCompany(empresa);

            Almacen almacen3 = AlmacenFactory.CreateAlmacen()
                .WithCodigo("3")
                .WithNombre("Almacen 3")
                .WithCompany(empresa);

            context.Set<Almacen>().AddOrUpdate(x => x.Codigo, new[] { almacen, almacen2, almacen3 });
        }

        /// <summary>
        /// Stages 2000 contact types tied to the static empresa field, which is null unless
        /// CreateEmpresasMasivo has run.
        /// </summary>
        private static void CreateTiposContactoMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                TipoContacto tc = TipoContactoFactory.CreateTipoContacto()
                    .WithCodigo(i.ToString())
                    .WithDescription("Tipo contacto " + i.ToString());

                tc.Empresa = empresa;

                context.Set<TipoContacto>().AddOrUpdate(x => x.Codigo, new[] { tc });
			}
        }

        /// <summary>
        /// Three contact types for whatever company the static field holds, matched on Codigo.
        /// </summary>
        private static void CreateTiposContacto<TContext>(TContext context) where TContext : DbContext
        {
            TipoContacto tc = TipoContactoFactory.CreateTipoContacto()
                .WithCodigo("1")
                .WithDescription("Tipo de contacto 1");

            tc.Empresa = empresa;

            TipoContacto tc2 = TipoContactoFactory.CreateTipoContacto()
                .WithCodigo("2")
                .WithDescription("Tipo de contacto 2");
            tc2.Empresa = empresa;

            TipoContacto tc3 = TipoContactoFactory.CreateTipoContacto()
                .WithCodigo("3")
                .WithDescription("Tipo de contacto 3");
            tc3.Empresa = empresa;

            context.Set<TipoContacto>().AddOrUpdate(x => x.Codigo, new[] { tc, tc2, tc3 });
        }

        /// <summary>
        /// Stages 2000 customer activities. Like the other helpers without a company parameter, it
        /// reads the company from the static field.
        /// </summary>
        private static void CreateActividadesClienteMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                ActividadCliente  ac = ActividadClienteFactory.CreateActividadCliente()
                    .WithCodigo(i.ToString())
                    .WithDescription("Actividad cliente " + i.ToString());

                ac.Empresa = empresa;

                context.Set<ActividadCliente>().AddOrUpdate(x => x.Codigo, new[] { ac });
			}
        }

        /// <summary>
        /// Three customer activities for the company in the static field, matched on Codigo.
        /// </summary>
        private static void CreateActividadesCliente<TContext>(TContext context) where TContext : DbContext
        {
            ActividadCliente ac = ActividadClienteFactory.CreateActividadCliente()
                .WithCodigo("1")
                .WithDescription("Actividad 1");

            ac.Empresa = empresa;

            ActividadCliente ac2 = ActividadClienteFactory.CreateActividadCliente()
                .WithCodigo("2")
                .WithDescription("Actividad 2");
            ac2.Empresa = empresa;

            ActividadCliente ac3 = ActividadClienteFactory.CreateActividadCliente()
                .WithCodigo("3")
                .WithDescription("Actividad 3");
            ac3.Empresa = empresa;

            context.Set<ActividadCliente>().AddOrUpdate(x => x.Codigo, new[] { ac, ac2, ac3 });
        }

        /// <summary>
        /// Stages 2000 attachment categories, each flagged for supplier orders only, with the other
        /// three flags false.
        /// </summary>
        private static void CreateCategoriasFicheroAdjuntoMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                CategoriaFicheroAdjunto cfa = CategoriaFicheroAdjuntoFactory.CreateCategoriaFicheroAdjunto()
                    .WithCodigo(i.ToString())
                    .WithDescription("Categoría fichero adjunto " + i.ToString())
                    .WithIsPedidoProveedor(true)
                    .WithIsAlbaranEntrega(false)
                    .WithIsDocumentoFabricacion(false)
                    .WithMarcajes(false);

                cfa.Empresa = empresa;

                context.Set<CategoriaFicheroAdjunto>().AddOrUpdate(x => x.Codigo, new[] { cfa });
			}
        }

        /// <summary>
        /// Stages four attachment categories, each with exactly one flag set: "1" supplier order,
        /// "2" delivery note, "3" manufacturing document and "4" marcajes.
        /// </summary>
        private static void CreateCategoriasFicheroAdjunto<TContext>(TContext context) where TContext : DbContext
        {
            CategoriaFicheroAdjunto cfa = CategoriaFicheroAdjuntoFactory.CreateCategoriaFicheroAdjunto()
               .WithCodigo("1")
               .WithDescription("Categoría fichero adjunto 1")
               .WithIsPedidoProveedor(true)
               .WithIsAlbaranEntrega(false)
               .WithIsDocumentoFabricacion(false)
               .WithMarcajes(false);
            cfa.Empresa = empresa;

            CategoriaFicheroAdjunto cfa2 = CategoriaFicheroAdjuntoFactory.CreateCategoriaFicheroAdjunto()
                .WithCodigo("2")
                .WithDescription("Categoría fichero adjunto 2")
                .WithIsPedidoProveedor(false)
                .WithIsAlbaranEntrega(true)
                .WithIsDocumentoFabricacion(false)
                .WithMarcajes(false);
            cfa2.Empresa = empresa;

            CategoriaFicheroAdjunto cfa3 = CategoriaFicheroAdjuntoFactory.CreateCategoriaFicheroAdjunto()
                .WithCodigo("3")
                .WithDescription("Categoría fichero adjunto 3")
                .WithIsPedidoProveedor(false)
                .WithIsAlbaranEntrega(false)
                .WithIsDocumentoFabricacion(true)
                .WithMarcajes(false);
            cfa3.Empresa = empresa;

            CategoriaFicheroAdjunto cfa4 = CategoriaFicheroAdjuntoFactory.CreateCategoriaFicheroAdjunto()
                .WithCodigo("4")
                .WithDescription("Categoría fichero adjunto 4")
                .WithIsPedidoProveedor(false)
                .WithIsAlbaranEntrega(false)
                .WithIsDocumentoFabricacion(false)
                .WithMarcajes(true);
            cfa4.Empresa = empresa;

            context.Set<CategoriaFicheroAdjunto>().AddOrUpdate(x => x.Codigo, new[] { cfa, cfa2, cfa3, cfa4 });
        }

        /// <summary>
        /// Stages 2000 free customer classifiers tied to the company in the static field.
        /// </summary>
        private static void CreateClasificadoresLibresClienteMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                ClasificadorLibreCliente clc = ClasificadorLibreClienteFactory.CreateClasificadorLibreCliente()
                    .WithCodigo(i.ToString())
                    .WithDescription("Clasificador libre cliente " + i.ToString());

                clc.Empresa = empresa;

                context.Set<ClasificadorLibreCliente>().AddOrUpdate(x => x.Codigo, new[] { clc });
			}

            
        }

        /// <summary>
        /// Three free customer classifiers, matched on Codigo.
        /// </summary>
        private static void CreateClasificadoresLibresCliente<TContext>(TContext context) where TContext : DbContext
        {
            ClasificadorLibreCliente clc = ClasificadorLibreClienteFactory.CreateClasificadorLibreCliente()
                .WithCodigo("1")
                .WithDescription("Clasificador libre Cliente 1");

            clc.Empresa = empresa;

            ClasificadorLibreCliente clc2 = ClasificadorLibreClienteFactory.CreateClasificadorLibreCliente()
                .WithCodigo("2")
                .WithDescription("Clasificador libre Cliente 2");
            clc2.Empresa = empresa;

            ClasificadorLibreCliente clc3 = ClasificadorLibreClienteFactory.CreateClasificadorLibreCliente()
                .WithCodigo("3")
                .WithDescription("Clasificador libre Cliente 3");
            clc3.Empresa = empresa;

            context.Set<ClasificadorLibreCliente>().AddOrUpdate(x => x.Codigo, new[] { clc, clc2, clc3 });
        }

        /// <summary>
        /// Stages 2000 customer chains with codes "1" to "2000" from i.ToString(), tied to the
        /// static-field company.
        /// </summary>
        private static void CreateCadenasClienteMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                CadenaCliente cc = CadenaClienteFactory.CreateCadenaCliente()
                    .WithCodigo(i.ToString())
                    .WithDescription("Cadena cliente " + i.ToString());

                cc.Empresa = empresa;

                context.Set<CadenaCliente>().AddOrUpdate(x => x.Codigo, new[] { cc });
			}
        }

        /// <summary>
        /// Three customer chains. Their codes "1" to "3" are the same strings the bulk version
        /// produces, so when both run against one database the later run overwrites the earlier
        /// descriptions.
        /// </summary>
        private static void CreateCadenasCliente<TContext>(TContext context) where TContext : DbContext
        {
            CadenaCliente cc = CadenaClienteFactory.CreateCadenaCliente()
                .WithCodigo("1")
                .WithDescription("Cadena Cliente 1");

            cc.Empresa = empresa;

            CadenaCliente cc2 = CadenaClienteFactory.CreateCadenaCliente()
                .WithCodigo("2")
                .WithDescription("Cadena Cliente 2");
            cc2.Empresa = empresa;

            CadenaCliente cc3 = CadenaClienteFactory.CreateCadenaCliente()
                .WithCodigo("3")
                .WithDescription("Cadena Cliente 3");
            cc3.Empresa = empresa;

            context.Set<CadenaCliente>().AddOrUpdate(x => x.Codigo, new[] { cc, cc2, cc3 });
        }

        /// <summary>
        /// Stages 2000 customer zones tied to the static-field company.
        /// </summary>
        private static void CreateZonasClienteMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                ZonaCliente cc = ZonaClienteFactory.CreateZonaCliente()
                    .WithCodigo(i.ToString())
                    .WithDescription("Zona cliente " + i.ToString());

                cc.Empresa = empresa;

                context.Set<ZonaCliente>().AddOrUpdate(x => x.Codigo, new[] { cc });
			}
        }

        /// <summary>
        /// Three customer zones, matched on Codigo.
        /// </summary>
        private static void CreateZonasCliente<TContext>(TContext context) where TContext : DbContext
        {
            ZonaCliente cc = ZonaClienteFactory.CreateZonaCliente()
                .WithCodigo("1")
                .WithDescription("Zona Cliente 1");

            cc.Empresa = empresa;

            ZonaCliente cc2 = ZonaClienteFactory.CreateZonaCliente()
                .WithCodigo("2")
                .WithDescription("Zona Cliente 2");
            cc2.Empresa = empresa;

            ZonaCliente cc3 = ZonaClienteFactory.CreateZonaCliente()
                .WithCodigo("3")
                .WithDescription("Zona Cliente 3");
            cc3.Empresa = empresa;

            context.Set<ZonaCliente>().AddOrUpdate(x => x.Codigo, new[] { cc, cc2, cc3 });
        }

        /// <summary>
        /// Stages 2000 customer routes tied to the static-field company.
        /// </summary>
        private static void CreateRutasClienteMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                RutaCliente c = RutaClienteFactory.CreateRutaCliente()
                    .WithCodigo(i.ToString())
                    .WithDescription("Ruta cliente " + i.ToString());

                c.Empresa = empresa;

                context.Set<RutaCliente>().AddOrUpdate(x => x.Codigo, new[] { c });
			}
        }

        /// <summary>
        /// Three customer routes, matched on Codigo.
        /// </summary>
        private static void CreateRutasCliente<TContext>(TContext context) where TContext : DbContext
        {
            RutaCliente c = RutaClienteFactory.CreateRutaCliente()
                .WithCodigo("1")
                .WithDescription("Ruta Cliente 1");

            c.Empresa = empresa;

            RutaCliente c2 = RutaClienteFactory.CreateRutaCliente()
                .WithCodigo("2")
                .WithDescription("Ruta Cliente 2");
            c2.Empresa = empresa;

            RutaCliente c3 = RutaClienteFactory.CreateRutaCliente()
                .WithCodigo("3")
                .WithDescription("Ruta Cliente 3");
            c3.Empresa = empresa;

            context.Set<RutaCliente>().AddOrUpdate(x => x.Codigo, new[] { c, c2, c3 });
        }

        /// <summary>
        /// Stages 2000 customer subgroups tied to the static-field company.
        /// </summary>
        private static void CreateSubgruposClienteMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                SubgrupoCliente c = SubgrupoClienteFactory.CreateSubgrupoCliente()
                    .WithCodigo(i.ToString())
                    .WithDescription("SubGrupo cliente " + i.ToString());

                c.Empresa = empresa;

                context.Set<SubgrupoCliente>().AddOrUpdate(x => x.Codigo, new[] { c });
			}
        }

        /// <summary>
        /// Three customer subgroups, matched on Codigo.
        /// </summary>
        private static void CreateSubgruposCliente<TContext>(TContext context) where TContext : DbContext
        {
            SubgrupoCliente c = SubgrupoClienteFactory.CreateSubgrupoCliente()
                .WithCodigo("1")
                .WithDescription("SubGrupo Cliente 1");

            c.Empresa = empresa;

            SubgrupoCliente c2 = SubgrupoClienteFactory.CreateSubgrupoCliente()
                .WithCodigo("2")
                .WithDescription("SubGrupo Cliente 2");
            c2.Empresa = empresa;

            SubgrupoCliente c3 = SubgrupoClienteFactory.CreateSubgrupoCliente()
                .WithCodigo("3")
                .WithDescription("SubGrupo Cliente 3");
            c3.Empresa = empresa;

            context.Set<SubgrupoCliente>().AddOrUpdate(x => x.Codigo, new[] { c, c2, c3 });
        }

        /// <summary>
        /// Stages 2000 customer groups tied to the static-field company.
        /// </summary>
        private static void CreateGruposClienteMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                GrupoCliente c = GrupoClienteFactory.CreateGrupoCliente()
                    .WithCodigo(i.ToString())
                    .WithDescription("Grupo cliente " + i.ToString());

                c.Empresa = empresa;

                context.Set<GrupoCliente>().AddOrUpdate(x => x.Codigo, new[] { c });
			}
        }

        /// <summary>
        /// Three customer groups: national, foreign and EU customers. Because the match is on
        /// Codigo, running the bulk version after this one against the saved database turns
        /// "Clientes nacionales" into "Grupo cliente 1". AddOrUpdate looks in the database, not
        /// among unsaved entities, so if both run in one context before a save, both rows with code
        /// "1" are added.
        /// </summary>
        private static void CreateGruposCliente<TContext>(TContext context) where TContext : DbContext
        {
            GrupoCliente c = GrupoClienteFactory.CreateGrupoCliente()
                .WithCodigo("1")
                .WithDescription("Clientes nacionales");

            c.Empresa = empresa;

            GrupoCliente c2 = GrupoClienteFactory.CreateGrupoCliente()
                .WithCodigo("2")
                .WithDescription("Clientes extranjeros");
            c2.Empresa = empresa;

            GrupoCliente c3 = GrupoClienteFactory.CreateGrupoCliente()
                .WithCodigo("3")
                .WithDescription("Clientes UE");
            c3.Empresa = empresa;

            context.Set<GrupoCliente>().AddOrUpdate(x => x.Codigo, new[] { c, c2, c3 });
        }

        /// <summary>
        /// Stages 2000 departments tied to the static-field company.
        /// </summary>
        private static void CreateDepartamentoMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                Departamento c = DepartamentoFactory.CreateDepartamento()
                    .WithCodigo(i.ToString())
                    .WithDescription("Departamento " + i.ToString());
                
                c.Empresa = empresa;

                context.Set<Departamento>().AddOrUpdate(x => x.Codigo, new[] { c });
			}
        }

        /// <summary>
        /// Four departments: sales, production, purchasing and administration, with codes "1" to
        /// "4".
        /// </summary>
        private static void CreateDepartamento<TContext>(TContext context) where TContext : DbContext
        {
            Departamento c = DepartamentoFactory.CreateDepartamento()
                .WithCodigo("1")
                .WithDescription("Comercial/Ventas");
            c.Empresa = empresa;

            Departamento c2 = DepartamentoFactory.CreateDepartamento()
                .WithCodigo("2")
                .WithDescription("Producción");
            c2.Empresa = empresa;

            Departamento c3 = DepartamentoFactory.CreateDepartamento()
                .WithCodigo("3")
                .WithDescription("Compras");
            c3.Empresa = empresa;

            Departamento c4 = DepartamentoFactory.CreateDepartamento()
                .WithCodigo("4")
                .WithDescription("Administración");
            c4.Empresa = empresa;
            
            context.Set<Departamento>().AddOrUpdate(x => x.Codigo, new[] { c, c2, c3, c4 });
        }

        /// <summary>
        /// Stages 2000 customer types tied to the static-field company.
        /// </summary>
        private static void CreateTiposClienteMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
            {
                TipoCliente tc1 = TipoClienteFactory.CreateTipoCliente()
                    .WithCodigo(i.ToString())
                    .WithDescription("Tipo Cliente " + i.ToString());
                tc1.Empresa = empresa;

                context.Set<TipoCliente>().AddOrUpdate(x => x.Codigo, new[] { tc1 });
            }
        }

        /// <summary>
        /// Four customer types with codes "1" to "4", matched on Codigo.
        /// </summary>
        private static void CreateTiposCliente<TContext>(TContext context) where TContext : DbContext
        {
            TipoCliente tc1 = TipoClienteFactory.CreateTipoCliente()
                .WithCodigo("1")
                .WithDescription("Público objetivo");
            tc1.Empresa = empresa;

            TipoCliente tc2 = TipoClienteFactory.CreateTipoCliente()
                .WithCodigo("2")
                .WithDescription("Cliente potencial");
            tc2.Empresa = empresa;

            TipoCliente tc3 = TipoClienteFactory.CreateTipoCliente()
                .WithCodigo("3")
                .WithDescription("Cliente eventual");
            tc3.Empresa = empresa;

            TipoCliente tc4 = TipoClienteFactory.CreateTipoCliente()
                .WithCodigo("4")
                .WithDescription("Cliente habitual o usuario");
            tc4.Empresa = empresa;

            context.Set<TipoCliente>().AddOrUpdate(x => x.Codigo, new[] { tc1, tc2, tc3, tc4 });
        }

        /// <summary>
        /// Bulk note types, codes "1" to "2000", all for offers. No company is assigned here.
        /// </summary>
        private static void CreateTiposNotaMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
                TipoNota tn1 = TipoNotaFactory.CreateTipoNota()
                    .WithCodigo(i.ToString())
                    .WithDescription("Tipo de nota " + i.ToString())
                    .WithAplicarEnOferta(true)
                    .WithAplicarEnPedido(false)
                    .WithAplicarEnAlbaran(false)
                    .WithAplicarEnFactura(false);

                // Matched on Codigo alone, so a stored note type with the same code is updated
                // with these values, including the flags.
                context.Set<TipoNota>().AddOrUpdate(x => x.Codigo, new[] { tn1 });
			}
        }

        /// <summary>
        /// Four note types for the static-field company, each applying to exactly one document
        /// kind: "1" offers, "2" orders, "3" delivery notes and "4" invoices.
        /// </summary>
        private static void CreateTiposNota<TContext>(TContext context) where TContext : DbContext
        {
            TipoNota tn1 = TipoNotaFactory.CreateTipoNota()
                .WithCodigo("1")
                .WithDescription("010000")
                .WithAplicarEnOferta(true)
                .WithAplicarEnPedido(false)
                .WithAplicarEnAlbaran(false)
                .WithAplicarEnFactura(false);
            tn1.Empresa = empresa;

            TipoNota tn2 = TipoNotaFactory.CreateTipoNota()
                .WithCodigo("2")
                .WithDescription("020000")
                .WithAplicarEnOferta(false)
                .WithAplicarEnPedido(true)
                .WithAplicarEnAlbaran(false)
                .WithAplicarEnFactura(false);
            tn2.Empresa = empresa;

            TipoNota tn3 = TipoNotaFactory.CreateTipoNota()
                .WithCodigo("3")
                .WithDescription("030000")
                .WithAplicarEnOferta(false)
                .WithAplicarEnPedido(false)
                .WithAplicarEnAlbaran(true)
                .WithAplicarEnFactura(false);
            tn3.Empresa = empresa;

            TipoNota tn4 = TipoNotaFactory.CreateTipoNota()
                .WithCodigo("4")
                .WithDescription("040000")
                .WithAplicarEnOferta(false)
                .WithAplicarEnPedido(false)
                .WithAplicarEnAlbaran(false)
                .WithAplicarEnFactura(true);
            tn4.Empresa = empresa;

            context.Set<TipoNota>().AddOrUpdate(x => x.Codigo, new[] { tn1, tn2, tn3, tn4 });
        }

        /// <summary>
        /// Stages 2000 billing periods without assigning a company, unlike
        /// CreatePeriodosDeFacturacion.
        /// </summary>
        private static void CreatePeriodosDeFacturacionMasivo<TContext>(TContext context) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
			    PeriodoFacturacion pf1 = PeriodoFacturacionFactory.CreatePeriodoFacturacion()
                    .WithCodigo(i.ToString())
                    .WithDescription("Período Facturación " + i.ToString());

                context.Set<PeriodoFacturacion>().AddOrUpdate(x => x.Codigo, new[] { pf1 });
			}
        }

        /// <summary>
        /// Four billing periods named after the first four months, tied to the static-field
        /// company.
        /// </summary>
        private static void CreatePeriodosDeFacturacion<TContext>(TContext context) where TContext : DbContext
        {
            PeriodoFacturacion pf1 = PeriodoFacturacionFactory.CreatePeriodoFacturacion()
                .WithCodigo("1")
                .WithDescription("Enero");
            pf1.Empresa = empresa;

            PeriodoFacturacion pf2 = PeriodoFacturacionFactory.CreatePeriodoFacturacion()
                .WithCodigo("2")
                .WithDescription("Febrero");
            pf2.Empresa = empresa;

            PeriodoFacturacion pf3 = PeriodoFacturacionFactory.CreatePeriodoFacturacion()
                .WithCodigo("3")
                .WithDescription("Marzo");
            pf3.Empresa = empresa;

            PeriodoFacturacion pf4 = PeriodoFacturacionFactory.CreatePeriodoFacturacion()
                .WithCodigo("4")
                .WithDescription("Abril");
            pf4.Empresa = empresa;

            context.Set<PeriodoFacturacion>().AddOrUpdate(x => x.Codigo, new[] { pf1, pf2, pf3, pf4 });
        }

        /// <summary>
        /// Stages 2000 rates for the given company, matched on Codigo.
        /// </summary>
        private static void CreateTarifasMasivo<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            for (int i = 1; i <= 2000; i++)
			{
			     Tarifa tr1 = TarifaFactory.CreateTarifa(empresa)
                    .WithCodigo(i.ToString())
                    .WithDescription("Tarifa " + i.ToString());
                // The company is set a second time after the factory received it, so both routes
                // give the same object.
                tr1.Empresa = empresa;

                context.Set<Tarifa>().AddOrUpdate(x => x.Codigo, new[] { tr1 });
			}
        }

        /// <summary>
        /// Four rates for the given company with codes "1" to "4", matched on Codigo.
        /// </summary>
        private static void CreateTarifas<TContext>(TContext context, Empresa empresa) where TContext : DbContext
        {
            Tarifa tr1 = TarifaFactory.CreateTarifa(empresa)
                .WithCodigo("1")
                .WithDescription("Fracción básica");
            tr1.Empresa = empresa;

            Tarifa tr2 = TarifaFactory.CreateTarifa(empresa)
                .WithCodigo("2")
                .WithDescription("Exceso hasta");
            tr2.Empresa = empresa;

            Tarifa tr3 = TarifaFactory.CreateTarifa(empresa)
                .WithCodigo("3")
                .WithDescription("Impuesto fracción básica");
            tr3.Empresa = empresa;

            Tarifa tr4 = TarifaFactory.CreateTarifa(empresa)
                .WithCodigo("4")
                .WithDescription("Impuesto fracción excedente");
            tr4.Empresa = empresa;

            context.Set<Tarifa>().AddOrUpdate(x => x.Codigo, new[] { tr1, tr2, tr3, tr4 });
        }

        #endregion

    }
}
