using System.Collections.Generic;

namespace Entities.Common
{
    public static class HelpersTools
    {
        /// <summary>
        /// Generate a Atom of<T>"/>
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public static IEnumerable<T> ToAtom<T>(this T element)
        {
            yield return element;
        }

        /// <summary>
        /// Gives a one-item sequence ready for OperationResult.ErrorCodes; Key and KeyName stay
        /// null.
        /// </summary>
        public static IEnumerable<ErrorCode> GetErrorCode(this ErrorId errorId, string message)
        {
            return new ErrorCode
            {
                ErrorMessage = message,
                ErrorId = errorId
            }.ToAtom();
        }

        /// <summary>
        /// Comprueba si es vacia la entidad.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public static bool IsNull(Entity entity)
        {
            return entity == null;
        }
    }
}
