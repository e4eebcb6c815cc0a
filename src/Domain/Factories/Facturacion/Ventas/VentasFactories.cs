/*
 * Factories for the sales entities; the offer comes back empty, while the representative gets its
 * company at creation through the Empresa property.
 */
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Facturacion.Ventas;

namespace Ralrolio.Evolution.Domain.Factories.Facturacion.Ventas
{
    public static class OfertaComercialFactory
    {
        public static OfertaComercial CreateOfertaComercial()
        {
            // No company and no series are set; WithSerieComercial is the chainable way to add the
            // series.
            return new OfertaComercial();
        }
    }

    public static class RepresentanteComercialFactory
    {
        public static RepresentanteComercial CreateRepresentante(Empresa empresa)
        {
            return new RepresentanteComercial { Empresa = empresa };
        }
    }
}
