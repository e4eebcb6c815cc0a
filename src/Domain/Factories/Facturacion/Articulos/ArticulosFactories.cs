/*
 * Factories for the article masters. Those for Articulo, Familia and Familia2 take an Empresa and
 * call WithCompany, so the new object comes back already tied to that company. The others take no
 * argument; TipoArticulo and ClaseArticulo are masters shared by all companies, while
 * EnvaseArticulo is company-scoped but is returned without one.
 */
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Articulos;

namespace Ralrolio.Evolution.Domain.Factories.Facturacion.Articulos
{
    public static class ArticuloFactory
    {
        public static Articulo CreateArticulo(Empresa empresa)
        {
            // WithCompany comes from MaestroEmpresa<Articulo>, and its result is returned as an
            // Articulo, so the generic self-type keeps the chain typed without a cast.
            return new Articulo().WithCompany(empresa);
        }
    }

    public static class FamiliaFactory
    {
        public static Familia CreateFamilia(Empresa empresa)
        {
            return new Familia().WithCompany(empresa);
        }
    }

    public static class Familia2Factory
    {
        public static Familia2 CreateFamilia2(Empresa empresa)
        {
            return new Familia2().WithCompany(empresa);
        }
    }

    public static class TipoArticuloFactory
    {
        public static TipoArticulo CreateTipoArticulo()
        {
            return new TipoArticulo();
        }
    }

    public static class EnvaseArticuloFactory
    {
        public static EnvaseArticulo CreateEnvaseArticulo()
        {
            // EnvaseArticulo derives from MaestroEmpresa, yet this factory takes no Empresa and
            // calls no WithCompany.
            return new EnvaseArticulo();
        }
    }

    public static class ClaseArticuloFactory
    {
        public static ClaseArticulo CreateClaseArticulo()
        {
            return new ClaseArticulo();
        }
    }

    public static class CaracteristicaArticuloFactory
    {
        public static CaracteristicaArticulo CreateCaracteristicaArticulo()
        {
            // Code 0, no name and no company until the With setters or the Empresa property are
            // used.
            return new CaracteristicaArticulo();
        }
    }
}
