using System.Collections.Generic;

namespace Entities.Common
{
    /// <summary>
    /// Esta clase se usa para toda la respuesta de servicios, con el Data que es Generic
    /// </summary>
    public class OperationResult<T> : OperationResult
    {
        public T Data { get; set; }

    }
    /// <summary>
    /// Esta clase se usa para toda la respuesta de servicios.
    /// </summary>
    public class OperationResult
    {
        ///<summary>
        /// Devuelve True si no tiene ningún error. Si el resultado viene en false  indica que tiene errores.
        ///</summary>
        public virtual bool Result { get; set; }

        ///<summary>
        /// códigos de error
        ///</summary>
        public virtual IEnumerable<ErrorCode> ErrorCodes { get; set; }


    }

}
