namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Provides instruments with the ability to adjust their laser plummet (laser point projection).
    /// </summary>
    public interface ISsiLaserPlummet : ISsiInterface
    {
        /// <summary>
        /// Sets the brightness of the laser plummet.
        /// </summary>
        /// <param name="brightness">Specifies the brightness of the laser plummet. Its range is 0-100.</param>
        void SetBrightness(int brightness);

        /// <summary>
        /// Gets the brightness of the laser plummet.
        /// </summary>
        int GetBrightness();

        /// <summary>
        /// Begins an asynchronous call to set the brightness of the laser point projection.
        /// </summary>
        System.IAsyncResult BeginSetBrightness(int brightness, System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call to set the brightness of the laser plummet.
        /// </summary>
        System.IAsyncResult BeginSetBrightness(int brightness, System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to set the brightness of the laser plummet.
        /// </summary>
        void EndSetBrightness(System.IAsyncResult asyncResult);

        /// <summary>
        /// Begins an asynchronous call to get brightness of the laser plummet.
        /// </summary>
        System.IAsyncResult BeginGetBrightness(System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call to get brightness of the laser plummet.
        /// </summary>
        System.IAsyncResult BeginGetBrightness(System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to get brightness of the laser plummet.
        /// </summary>
        int EndGetBrightness(System.IAsyncResult asyncResult);
    }
}
