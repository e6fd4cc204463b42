using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
	/// <summary>
	/// Description of FrameDome.
	/// </summary>
	public class FrameDome:Frame, IFrameDome
    {
	    /// <summary>
	    /// Constructor.
	    /// </summary>
	    /// <param name="proxyObject">The proxy object of the native frame.</param>
	    public FrameDome(IFrameProxy proxyObject):base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
	    {
	    }

	    /** Getters and Setters ********/
	    public double VerticalAngle {
	        get {
	            return mFrameDomeProxy.getVerticalAngle();
	        }
	        set {
	            // Written directly to the native dome; reading VerticalAngle afterwards returns
	            // whatever the native side kept.
	            mFrameDomeProxy.setVerticalAngle(value);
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
	            // Unlike the polygonal frame, the bounding proxy is not null-checked, so a null
	            // from the native side reaches the FrameRectangular constructor and throws there.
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

	    /// <summary> Get the FrameDomeProxy from the frame proxy.</summary>
	    private IFrameDomeProxy mFrameDomeProxy {
	        get {
	            // Fetched per access rather than cached, so the wrapper always reflects the
	            // current native dome.
	            return IFrameProxy.getFrameDome(ProxyObject);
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
