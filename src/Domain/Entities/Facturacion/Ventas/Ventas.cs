/*
 * Defines the sales side: a commercial offer, a company-scoped master tied to a numbering series,
 * and a sales representative, a plain entity with its own company reference. Both offer With
 * setters that return the same instance.
 */
using Ralrolio.Core.Domain.Entities;
using Ralrolio.Evolution.Domain.Entities.Empresas;
using Ralrolio.Evolution.Domain.Entities.Maestros;

namespace Ralrolio.Evolution.Domain.Entities.Facturacion.Ventas
{
    public class OfertaComercial : MaestroEmpresa<OfertaComercial>
    {
        /// <summary>
        /// Left null by OfertaComercialFactory; WithSerieComercial is the only setter besides the
        /// property.
        /// </summary>
        public virtual SerieComercial SerieComercial { get; set; }

        public OfertaComercial WithSerieComercial(SerieComercial serieComercial)
        {
            SerieComercial = serieComercial;
            return this;
        }
    }

    public class RepresentanteComercial : Entity
    {
        public string NifCif { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        /// <summary>
        /// RepresentanteComercialFactory sets this through an object initializer, because this
        /// class is a plain Entity with no WithCompany.
        /// </summary>
        public virtual Empresa Empresa { get; set; }

        /// <summary>
        /// Sets NifCif; WithName and WithSurname fill Nombre and Apellidos.
        /// </summary>
        public RepresentanteComercial WithNIF(string nifCif)
        {
            NifCif = nifCif;
            return this;
        }

        public RepresentanteComercial WithName(string nombre)
        {
            Nombre = nombre;
            return this;
        }

        public RepresentanteComercial WithSurname(string apellidos)
        {
            Apellidos = apellidos;
            return this;
        }
    }
}
