/*
 * The invoicing view of a company: it points at an Empresa and at the company-with-activities
 * record, and owns a list of numbering series. The constructor makes the list so AddSerieComercial
 * works at once, and the Assign methods only set references. A test saves one with a new Empresa
 * and reads the Empresa back through the navigation property.
 */
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Facturacion;
using System.Collections.Generic;

namespace Ralrolio.Evolution.Facturacion.Domain.Entities.Facturacion
{
    /// <summary>
    /// The invoicing side of a company, with its commercial series.
    /// </summary>
    public class EmpresaFacturacion : Entity
    {
        public EmpresaFacturacion()
        {
            // On a new instance the collection is a List, so AddSerieComercial needs no null
            // check; adding the same series twice keeps both entries.
            SeriesComerciales = new List<SerieComercial>();
        }

        public virtual Empresa Empresa { get; set; }
        public virtual EmpresaConEjercicioFiscalYActividad EmpresaConEjercicioFiscalYActividad { get; set; }
        public virtual ICollection<SerieComercial> SeriesComerciales { get; set; }

        /// <summary>
        /// Only sets the reference; the Empresa can be new and unsaved, as in the test that stores
        /// both through this object.
        /// </summary>
        public void AssignEmpresa(Empresa empresa)
        {
            Empresa = empresa;
        }

        public void AssignEmpresaConEjercicioFiscalYActividad(EmpresaConEjercicioFiscalYActividad empresaConEjercicioFiscalYActividad)
        {
            EmpresaConEjercicioFiscalYActividad = empresaConEjercicioFiscalYActividad;
        }

        public void AddSerieComercial(SerieComercial serieComercial)
        {
            SeriesComerciales.Add(serieComercial);
        }
    }
}
