using Ralrolio.Evolution.Domain.Entities.Maestros;

namespace Ralrolio.Evolution.Facturacion.Domain.Entities.Ofertas
{
    /// <summary>
    /// An effect of the offer, order and invoice cycle.
    /// </summary>
    public class EfectoCicloOPF : Maestro<EfectoCicloOPF> { }
}
