using System.Diagnostics.CodeAnalysis;
using Entities.Helpers;
using Newtonsoft.Json;

namespace Entities.Common
{
    /// <summary>
    /// Clase indica que es un Entity.
    /// </summary>
    public abstract class Entity
    {
        ///<summary>
        /// Validate method is method when the entity have rules for name and number for validation, and all values comple with this rules.
        /// </summary>
        public abstract ValidationResult Validate();

        public override string ToString()
        {

            // Output is the type name followed directly by its JSON, with no separator;
            // serialization covers the public properties, so a subclass's fields appear too.
            return GetType().Name + JsonConvert.SerializeObject(this);
        }
    }
}
