using Entities.Common;

namespace Entities.Common
{
    /// <summary>
    /// ErrorId classifies the failure, while KeyName ties it to the request property at fault; Key
    /// and ErrorMessage are separate strings for the same error.
    /// </summary>
    public class ErrorCode
    {
        ///<summary>
        /// Especifica el tipo de error: De validación, acceso a datos o de negocio
        ///</summary>
        public virtual ErrorId ErrorId { get; set; }

        ///<summary>
        /// Mensaje del error
        ///</summary>
        public virtual string Key { get; set; }

        ///<summary>
        /// Agregar la propiedad a la que corresponde su problema. Nombre Propiedad Entity
        ///</summary>
        public virtual string KeyName { get; set; }

        /// <summary>
        /// Describe el error que se está notificando.
        /// </summary>
        public virtual string ErrorMessage { get; set; }
    }
}
