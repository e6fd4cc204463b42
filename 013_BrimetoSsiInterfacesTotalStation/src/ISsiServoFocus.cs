namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Provides instruments with the ability to adjust their focus.
    /// </summary>
    public interface ISsiServoFocus : ISsiInterface
    {
        /// <summary>
        /// Sets the focus position to a point normal to the face of the instrument.
        /// </summary>
        /// <param name="slopeDistance">SlopeDistance in meters</param>
        void SetFocusDistance(double slopeDistance);

        /// <summary>
        /// Begins an asynchronous call to set the focus position.
        /// </summary>
        /// <param name="slopeDistance">SlopeDistance in meters</param>
        System.IAsyncResult BeginSetFocusDistance(double slopeDistance, System.AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Begins an asynchronous call to set the focus position.
        /// </summary>
        /// <param name="slopeDistance">SlopeDistance in meters</param>
        System.IAsyncResult BeginSetFocusDistance(double slopeDistance, System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to set the focus position.
        /// </summary>
        void EndSetFocusDistance(System.IAsyncResult asyncResult);
    }
}
