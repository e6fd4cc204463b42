namespace Licensing
{
    /// <summary>
    /// This host, the device a licence file is bound to.
    /// </summary>
    internal class DeviceIdentity
    {
    }
}
