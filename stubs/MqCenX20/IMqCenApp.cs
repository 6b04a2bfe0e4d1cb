// Stand-in for the host application's MqCenX20 type library, which can't be had here; on the
// host, the real type library is referenced in its place.
namespace MqCenX20
{
    /// <summary>
    /// The host application's object, held by SessionResources.CenApp; nothing here calls a member.
    /// </summary>
    public interface IMqCenApp
    {
    }
}
