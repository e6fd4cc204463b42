using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
	/// <summary>
	/// Description of FrameRing.
	/// </summary>
	public class FrameRing:Frame, IFrameRing
    {
	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    /// <param name="proxyObject">The proxy object of the native frame.</param>
	    public FrameRing(IFrameProxy proxyObject):base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
	    {
	    }

	    /** Getters and Setters ********/
	    public double StartVerticalAngle {
	        get {
	            return mFrameRingProxy.getStartVerticalAngle();
	        }
	        set {
	            // Passed straight to the native ring; this wrapper does not check that start and
	            // stop are in any order.
	            mFrameRingProxy.setStartVerticalAngle(value);
	        }
	    }

	    public double StopVerticalAngle {
	        get {
	            return mFrameRingProxy.getStopVerticalAngle();
	        }
	        set {
	            mFrameRingProxy.setStopVerticalAngle(value);
	        }
	    }

	    /** IFrameVerticalLimits Getters and Setters ********/
	    public double VerticalLimitMin {
	        get {
	            return mFrameVerticalLimitsProxy.getVerticalLimitMin();
	        }
	    }

	    public double VerticalLimitMax {
	        get {
	            return mFrameVerticalLimitsProxy.getVerticalLimitMax();
	        }
	    }

	    /** IFrameBounds Getters and Setters ********/
	    public IFrameRectangular BoundingFrame {
	        get {
	            // The bounding proxy is wrapped without a null check or clone, so it shares native
	            // state with this ring's bounds.
	            return new FrameRectangular(mFrameBoundsProxy.getBoundingFrame());
	        }
	    }

	    public double HorizontalSpan {
	        get {
	            return mFrameBoundsProxy.getHorizontalSpan();
	        }
	    }

	    public double VerticalSpan {
	        get {
	            return mFrameBoundsProxy.getVerticalSpan();
	        }
	    }

	    /// <summary> Get the FrameRingProxy from the frame proxy.</summary>
	    private IFrameRingProxy mFrameRingProxy {
	        get {
	            // Fetched per access so the start and stop angles are never stale.
	            return IFrameProxy.getFrameRing(ProxyObject);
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
    }
}
