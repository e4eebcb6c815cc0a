/*
 * Factories for the invoicing masters. AgenciaTransporte and Tarifa take an Empresa and call
 * WithCompany; the other factories take nothing and return an empty object, including Almacen,
 * PeriodoFacturacion and TipoNota, which are company-scoped too.
 */
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Facturacion;

namespace Ralrolio.Evolution.Domain.Factories.Facturacion
{
    public static class SerieComercialFactory
    {
        /// <summary>
        /// A new series has all three flags false and no code, so it serves neither sales nor
        /// purchases until set.
        /// </summary>
        public static SerieComercial CreateSerieComercial()
        {
            return new SerieComercial();
        }
    }

    public static class AlmacenFactory
    {
        public static Almacen CreateAlmacen()
        {
            return new Almacen();
        }
    }

    public static class AgenciaTransporteFactory
    {
        public static AgenciaTransporte CreateAgenciaTransporte(Empresa empresa)
        {
            return new AgenciaTransporte().WithCompany(empresa);
        }
    }

    public static class TarifaFactory
    {
        public static Tarifa CreateTarifa(Empresa empresa)
        {
            return new Tarifa().WithCompany(empresa);
        }
    }

    public static class PeriodoFacturacionFactory
    {
        public static PeriodoFacturacion CreatePeriodoFacturacion()
        {
            return new PeriodoFacturacion();
        }
    }

    public static class TipoNotaFactory
    {
        public static TipoNota CreateTipoNota()
        {
            // All four AplicarEn flags start false; the WithAplicarEn setters chain to turn them
            // on.
            return new TipoNota();
        }
    }
}
