/*
 * Returns a new EmpresaFacturacion with an empty series list and no Empresa assigned; callers use
 * AssignEmpresa and AddSerieComercial to fill it.
 */
using Ralrolio.Evolution.Facturacion.Domain.Entities.Facturacion;

namespace Ralrolio.Evolution.Facturacion.Domain.Factories.Facturacion
{
    public static class EmpresaFacturacionFactory
    {
        public static EmpresaFacturacion CreateEmpresa()
        {
            return new EmpresaFacturacion();
        }
    }
}
