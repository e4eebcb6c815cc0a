/*
 * Defines the company entity, the dated activity master and a view of a company with its
 * activities. Each With method sets one field and returns the same instance, so calls chain, as
 * the tests do with new Empresa().WithCodigo("EJ4").WithName("Empresa Ejemplo").
 * EmpresaFacturacion points at both Empresa and EmpresaConEjercicioFiscalYActividad.
 */
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Maestros;
using System;
using System.Collections.Generic;

namespace Ralrolio.Evolution.Domain.Entities.Empresas
{
    public class Empresa : Entity
    {
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string RazonSocial { get; set; }
        public string CifNif { get; set; }

        /// <summary>
        /// Returns this, not a copy, so every step of a chain changes one object.
        /// </summary>
        public Empresa WithCodigo(string codigo)
        {
            Codigo = codigo;
            return this;
        }

        public Empresa WithName(string nombre)
        {
            Nombre = nombre;
            return this;
        }

        public Empresa WithRazonSocial(string razonSocial)
        {
            RazonSocial = razonSocial;
            return this;
        }

        public Empresa WithCifNif(string cifNif)
        {
            CifNif = cifNif;
            return this;
        }
    }

    public class Actividad : Maestro<Actividad>
    {
        public DateTime FechaAlta { get; set; }
    }

    /// <summary>
    /// A company seen with its fiscal year and its activities.
    /// </summary>
    public class EmpresaConEjercicioFiscalYActividad : Entity
    {
        public EmpresaConEjercicioFiscalYActividad()
        {
            // Starting the list empty lets AddActividad work on a new instance without a null
            // check.
            Actividades = new List<Actividad>();
        }

        public virtual Empresa Empresa { get; set; }
        public virtual ICollection<Actividad> Actividades { get; set; }

        /// <summary>
        /// Only sets the reference; the Empresa gets no link back to this object.
        /// </summary>
        public void AssignEmpresa(Empresa empresa)
        {
            Empresa = empresa;
        }

        public void AddActividad(Actividad actividad)
        {
            Actividades.Add(actividad);
        }
    }
}
