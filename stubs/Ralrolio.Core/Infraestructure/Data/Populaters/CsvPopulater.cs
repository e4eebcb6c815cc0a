// Stand-in for the ERP's core framework (Ralrolio.Core), which is not available here.
using CsvHelper;
using CsvHelper.Configuration;
using Ralrolio.Core.Infraestructure.Data.Initializers.Populaters;
using System.Data.Entity;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Ralrolio.Core.Infraestructure.Data.Populaters
{
    /// <summary>
    /// Adds the rows of the CSV file shipped for T, embedded in T's assembly as "T.csv", whose
    /// header row names T's properties. Saving is left to the caller.
    /// </summary>
    public class CsvPopulater<T> : IPopulater where T : class
    {
        public void Populate<TContext>(TContext context) where TContext : DbContext
        {
            var assembly = typeof(T).Assembly;
            var resource = assembly.GetManifestResourceNames().Single(n => n.EndsWith("." + typeof(T).Name + ".csv"));
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture) { HeaderValidated = null, MissingFieldFound = null };
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(resource)))
            using (var csv = new CsvReader(reader, configuration))
            {
                context.Set<T>().AddRange(csv.GetRecords<T>().ToList());
            }
        }
    }
}
