namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Provides instruments with the ability to adjust their horizontal angle.
    /// </summary>
    public interface ISsiHorizontalAngleAdjustment : ISsiInterface
    {
        /// <summary>
        /// Sets the horizontal angle offset.
        /// </summary>
        void SetHorizontalAngleOffset(double horizontalAngleOffset);

        /// <summary>
        /// Gets the horizontal angle offset.
        /// </summary>
        double GetHorizontalAngleOffset();

        /// <summary>
        /// Begins an asynchronous call to set the horizontal angle offset.
        /// </summary>
        System.IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call to set the horizontal angle offset.
        /// </summary>
        System.IAsyncResult BeginSetHorizontalAngleOffset(double horizontalAngleOffset, System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to set the horizontal angle offset.
        /// </summary>
        void EndSetHorizontalAngleOffset(System.IAsyncResult asyncResult);

        /// <summary>
        /// Begins an asynchronous call to get the horizontal angle offset.
        /// </summary>
        System.IAsyncResult BeginGetHorizontalAngleOffset(System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call to get the horizontal angle offset.
        /// </summary>
        System.IAsyncResult BeginGetHorizontalAngleOffset(System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to get the horizontal angle offset.
        /// </summary>
        double EndGetHorizontalAngleOffset(System.IAsyncResult asyncResult);
    }
}
