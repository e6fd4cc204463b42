using System;

using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.Focus;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Each focus operation comes as a blocking call and as a Begin/End pair following the
    /// IAsyncResult pattern. Each End method blocks until its operation completes and takes the
    /// IAsyncResult returned by the matching Begin method. The Begin overloads without a state
    /// argument differ only in passing no user state. Stepper positions for SetFocus and GetFocus
    /// are reported against MinimalStepperPosition and MaximalStepperPosition. Distance-based
    /// focusing goes through FocusToDistance and GetCurrentFocusDistance, separately from stepper
    /// positions.
    /// </summary>
    public interface ICameraFeatureFocus : ICameraFeature
    {
        /// <summary>
        /// Handlers receive a state in FocusStateChangedEventArgs.State. CurrentFocusState can be
        /// read at any time without waiting for the event.
        /// </summary>
        event EventHandler<FocusStateChangedEventArgs> FocusStateChanged;

        /// <summary>
        /// Get current focus state
        /// </summary>
        FocusState CurrentFocusState  { get; }

        /// <summary>
        /// Get or set focus mode
        /// </summary>
        FocusMode FocusMode  { get; set; }

        /// <summary>
        /// Reports the minimal focus stepper position
        /// </summary>
        int MinimalStepperPosition { get; }


        /// <summary>
        /// Reports the maximal focus position
        /// </summary>
        int MaximalStepperPosition { get; }

        /// <summary>
        /// Set focus stepper position
        /// </summary>
        void SetFocus(int stepperPosition);

        /// <summary>
        /// Set focus stepper position
        /// </summary>
        IAsyncResult BeginSetFocus(int stepperPosition, AsyncCallback callback, object state);

        /// <summary>
        /// Set focus stepper position
        /// </summary>
        IAsyncResult BeginSetFocus(int stepperPosition, AsyncCallback callback);

        /// <summary>
        /// Called to finish focus operation.
        /// This method blocks until SetFocus has completed.
        /// </summary>
        void EndSetFocus(IAsyncResult asyncResult);


        /// <summary>
        /// Get focus stepper position
        /// </summary>
        int GetFocus();

        /// <summary>
        /// Get focus stepper position
        /// </summary>
        IAsyncResult BeginGetFocus(AsyncCallback callback, object state);

        /// <summary>
        /// Get focus stepper position
        /// </summary>
        IAsyncResult BeginGetFocus(AsyncCallback callback);

        /// <summary>
        /// Finishes the focus position retrieval operation.
        /// This method blocks until GetFocus has completed.
        /// </summary>
        int EndGetFocus(IAsyncResult asyncResult);

        /// <summary>
        /// Get actual focused distance
        /// </summary>
        double GetCurrentFocusDistance();

        /// <summary>
        /// Get actual focused distance
        /// </summary>
        IAsyncResult BeginGetCurrentFocusDistance(AsyncCallback callback, object state);

        /// <summary>
        /// Get actual focused distance
        /// </summary>
        IAsyncResult BeginGetCurrentFocusDistance(AsyncCallback callback);

        /// <summary>
        /// Finishes the focus distance retrieval operation.
        /// This method blocks until GetCurrentFocusDistance has completed.
        /// </summary>
        double EndGetCurrentFocusDistance(IAsyncResult asyncResult);


        /// <summary>
        /// Set focus at specific distance
        /// </summary>
        void FocusToDistance(double distance);

        /// <summary>
        /// Set focus at specific distance
        /// </summary>
        IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback, object state);

        /// <summary>
        /// Set focus at specific distance
        /// </summary>
        IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback);

        /// <summary>
        /// Finshes the focus operation.
        /// This method blocks until FocusToDistance has completed.
        /// </summary>
        void EndFocusToDistance(IAsyncResult asyncResult);
    }
}
