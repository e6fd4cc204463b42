using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
/// <summary>
/// Description of FrameFull.
/// </summary>
public class FrameFull: Frame, IFrameFull
{
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="proxyObject">The proxy object of the native frame.</param>
    public FrameFull(IFrameProxy proxyObject) :
        base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
    {
    }
    /** IFrameVerticalLimits Getters and Setters ********/
    /// <summary><see cref="VerticalLimitMin"/></summary>
    public double VerticalLimitMin {
        get {
            // A full frame exposes only read-only limits and bounds; there are no angles to set.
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
            // The bounding proxy is wrapped directly without cloning, so the returned frame shares
            // native state with this frame's bounds.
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
    /// <summary> Get the FrameFullProxy from the frame proxy.</summary>
    private IFrameFullProxy mFrameFullProxy {
        get {
            // Only the shared limits and bounds views are read by the public members of this
            // class.
            return IFrameProxy.getFrameFull(ProxyObject);
        }
    }
    /// <summary> Get the IFrameVerticalLimitsProxy from the frame proxy.</summary>
    private IFrameVerticalLimitsProxy mFrameVerticalLimitsProxy {
        get {
            return IFrameProxy.getFrameVerticalLimits(ProxyObject);
        }
    }
    ///<summmary> Get the FrameBoundsProxy from the frame proxy.</summmary>
    private IFrameBoundsProxy mFrameBoundsProxy {
        get {
            return IFrameProxy.getFrameBounds(ProxyObject);
        }
    }
    #endregion
}
}
