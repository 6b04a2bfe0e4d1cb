/*
 * Holds one static IMqCenApp instance, shared process-wide through a settable property.
 */
using Entities;
using MqCenX20;

namespace Entities.Common
{
    public static class SessionResources
    {
        public static IMqCenApp CenApp { get; set; }


    }
}
