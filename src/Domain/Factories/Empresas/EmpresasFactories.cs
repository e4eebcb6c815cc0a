/*
 * Plain factories for the company, the company-with-activities view and the activity master; each
 * returns a new, empty instance, filled later with the With setters, AssignEmpresa or
 * AddActividad.
 */
using Ralrolio.Evolution.Domain.Entities.Empresas;

namespace Ralrolio.Evolution.Domain.Factories.Empresas
{
    public static class EmpresaFactory
    {
        public static Empresa CreateEmpresa()
        {
            return new Empresa();
        }
    }

    public static class EmpresaConEjercicioFiscalYActividadFactory
    {
        public static EmpresaConEjercicioFiscalYActividad CreateEmpresaConEjercicioFiscalYActividad()
        {
            // The new object has an empty activity list and no Empresa; AssignEmpresa and
            // AddActividad fill it.
            return new EmpresaConEjercicioFiscalYActividad();
        }
    }

    public static class ActividadFactory
    {
        public static Actividad CreateActividad()
        {
            return new Actividad();
        }
    }
}
