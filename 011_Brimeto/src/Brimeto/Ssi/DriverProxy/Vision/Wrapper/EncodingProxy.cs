namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    ///     'Encoding'
    /// </summary>
    public enum EncodingProxy
    {
        /// <summary>
        ///     no encoding used.
        /// </summary>
        E_None,

        /// <summary>
        ///     Stream is encoded with H264
        /// </summary>
        E_H264
    }
}
