namespace Entities.Common
{
    /// <summary>
    /// Indica el tipo de error resultante.
    /// </summary>
    public enum ErrorId
    {
        /// <summary>
        /// Sin Error
        /// </summary>
        WithoutError,

        /// <summary>
        /// Error de Validación
        /// </summary>
        EntityValidation,

        /// <summary>
        /// Error de acceso a datos
        /// </summary>
        DataAccess,

        /// <summary>
        /// Error de lógica del negocio
        /// </summary>
        Business,

        /// <summary>
        /// Error de servicio
        /// </summary>
        Service
    }
}
