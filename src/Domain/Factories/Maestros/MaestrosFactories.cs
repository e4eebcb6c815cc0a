/*
 * Plain factories for the company-scoped shared masters; each returns a new instance with no
 * company and every flag false.
 */
using Ralrolio.Evolution.Domain.Entities.Maestros;

namespace Ralrolio.Evolution.Domain.Factories.Maestros
{
    public static class DepartamentoFactory
    {
        public static Departamento CreateDepartamento()
        {
            return new Departamento();
        }
    }

    public static class TipoContactoFactory
    {
        public static TipoContacto CreateTipoContacto()
        {
            return new TipoContacto();
        }
    }

    public static class CategoriaFicheroAdjuntoFactory
    {
        public static CategoriaFicheroAdjunto CreateCategoriaFicheroAdjunto()
        {
            return new CategoriaFicheroAdjunto();
        }
    }
}
