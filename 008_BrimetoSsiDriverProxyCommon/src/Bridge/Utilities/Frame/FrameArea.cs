using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
/// <summary>
/// Description of FrameArea.
/// </summary>
public class FrameArea : Frame, IFrameArea
{
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="proxyObject">The proxy object of the native frame.</param>
    public FrameArea(IFrameProxy proxyObject) :
        base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
    {
    }

    /** Getters and Setters ********/
    /// <summary><see cref="StartHorizontalAngle"/></summary>
    public double StartHorizontalAngle
    {
        get {
            return mFrameAreaProxy.getStartHorizontalAngle();
        }
        set {
            // The value is passed straight to the native side; any range check or normalisation
            // happens there, not in this wrapper.
            mFrameAreaProxy.setStartHorizontalAngle(value);
        }
    }

    /// <summary><see cref="StopHorizontalAngle"/></summary>
    public double StopHorizontalAngle
    {
        get {
            return mFrameAreaProxy.getStopHorizontalAngle();
        }
        set {
            mFrameAreaProxy.setStopHorizontalAngle(value);
        }
    }
    /** IFrameVerticalLimits Getters and Setters ********/

    /// <summary><see cref="VerticalLimitMin"/></summary>
    public double VerticalLimitMin {
        // Vertical limits are read-only here; they come from the native frame and have no setter
        // in this class.
        get {
            return mFrameVerticalLimitsProxy.getVerticalLimitMin();
        }
    }

    /// <summary><see cref="VerticalLimitMax"/></summary>
    public double VerticalLimitMax {
        get {
            return mFrameVerticalLimitsProxy.getVerticalLimitMax();
        }
    }

    /** IFrameBounds Getters and Setters ********/
    /// <summary><see cref="BoundingFrame"/></summary>
    public IFrameRectangular BoundingFrame {
        get {
            // A new wrapper is built on each read, so two reads give distinct objects; Equals
            // still treats them as equal through the shared proxy.
            return new FrameRectangular(mFrameBoundsProxy.getBoundingFrame());
        }
    }

    /// <summary><see cref="HorizontalSpan"/></summary>
    public double HorizontalSpan {
        get {
            return mFrameBoundsProxy.getHorizontalSpan();
        }
    }

    /// <summary><see cref="VerticalSpan"/></summary>
    public double VerticalSpan {
        get {
            return mFrameBoundsProxy.getVerticalSpan();
        }
    }

    #region members
    /// <summary> Get the FrameAreaProxy from the frame proxy.</summary>
    IFrameAreaProxy mFrameAreaProxy {
        get {
            // Each access fetches the area view from the proxy anew; nothing is cached, so every
            // get and set reaches the native frame.
            return IFrameProxy.getFrameArea(ProxyObject);
        }
    }
    /// <summary> Get the IFrameVerticalLimitsProxy from the frame proxy.</summary>
    IFrameVerticalLimitsProxy mFrameVerticalLimitsProxy {
        get {
            return IFrameProxy.getFrameVerticalLimits(ProxyObject);
        }
    }
    ///<summmary> Get the FrameBoundsProxy from the frame proxy.</summmary>
    IFrameBoundsProxy mFrameBoundsProxy {
        get {
            return IFrameProxy.getFrameBounds(ProxyObject);
        }
    }
    #endregion
}
}
