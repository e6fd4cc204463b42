namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Provides instruments with the ability to adjust their horizontal angle in respect of a reference circle.
    /// </summary>
    public interface ISsiReferenceCircle : ISsiInterface
    {
        /// <summary>
        /// Sets the horizontal angle the instrument reports for its current pointing, so later
        /// readings refer to this reference circle. This differs from
        /// ISsiHorizontalAngleAdjustment, which sets an offset. Same units as the other angles in
        /// these contracts.
        /// </summary>
        void SetHorizontalAngle(double horizontalAngle);

        /// <summary>
        /// Begins an asynchronous request for information related to setting the horizontal angle.
        /// </summary>
        System.IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous request for information related to setting the horizontal angle.
        /// </summary>
        System.IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, System.AsyncCallback callback);

        /// <summary>
        /// Returns the results of an asynchronous request for information related to setting the horizontal angle.
        /// </summary>
        void EndSetHorizontalAngle(System.IAsyncResult asyncResult);
    }
}
