/*
 * Exposes a native polygonal frame through the IFramePolygonal interface. Every property asks the
 * wrapped frame proxy, via static IFrameProxy getters, for the facet it needs (vertical limits,
 * bounds or polygon) at each access, so no values are cached here. Vertices are converted one by
 * one between HaVaAngles and HaVaAnglesProxy in both directions, keeping their order. The bounding
 * frame is wrapped through Frame.MapFrame, which picks the C# class from the proxy's frame type.
 */
using System.Collections.Generic;

using Brimeto.Ssi;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver
{
/// <summary>
/// Description of PolygonalFrame.
/// </summary>
internal class PolygonalFrame: Frame, IFramePolygonal {

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="proxyObject">The proxy object of the native frame.</param>
    public PolygonalFrame(IFrameProxy proxyObject) :
        base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject) {
    }

    /** IFrameVerticalLimits Getters and Setters ********/
    /// <summary><see cref="VerticalLimitMin"/></summary>
    public double VerticalLimitMin {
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
        // A null bounding proxy yields null. Otherwise a clone of it is mapped, and the "as" cast
        // gives null if MapFrame picks a non-rectangular class, while an unsupported frame type
        // makes MapFrame throw ArgumentException.
        get {
            IFrameRectangularProxy returnValue = mFrameBoundsProxy.getBoundingFrame();
            if (returnValue != null) {
                return MapFrame(returnValue.clone()) as IFrameRectangular;
            }
            return null;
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

    /// <summary><see cref="IFramePolygonal.VertexList"/></summary>
    public ICollection<HaVaAngles> VertexList {
        // Builds a fresh list on each read, so editing the returned collection does not change the
        // native frame; changes must be assigned back through the setter.
        get {
            IList<HaVaAngles> rtnValue = new List<HaVaAngles>();
            foreach(HaVaAnglesProxy item in mFramePolygonalProxy.getVertexList()) {
                rtnValue.Add(new HaVaAngles(item.getHorizontalAngle(), item.getVerticalAngle()));
            }
            return (ICollection<HaVaAngles>) rtnValue;
        }
        set {
            List<HaVaAnglesProxy> proxyVertexList = new List<HaVaAnglesProxy>();
            // Vertices enter the native vector in the enumeration order of the value; a null value
            // sends an empty vector.
            HaVaAnglesVector proxyVector = new HaVaAnglesVector();
            if (value != null) {
                foreach(HaVaAngles angle in value) {
                    HaVaAnglesProxy haVaAnglesProxy = new HaVaAnglesProxy(angle.HorizontalAngle, angle.VerticalAngle);
                    proxyVertexList.Add(haVaAnglesProxy);
                    proxyVector.Add(haVaAnglesProxy);
                }
            }
            mFramePolygonalProxy.setVertexList(proxyVector);
            proxyVertexList.Clear();
        }
    }
    #region members
    /// <summary> Get the IFrameVerticalLimitsProxy from the frame proxy.</summary>
    private IFrameVerticalLimitsProxy mFrameVerticalLimitsProxy {
        // Looked up anew on every access rather than stored, so each read goes to the current
        // native frame.
        get {
            return IFrameProxy.getFrameVerticalLimits(ProxyObject);
        }
    }
    /// <summary> Get the FramePolygonalProxy from the frame proxy.</summary>
    private IFramePolygonalProxy mFramePolygonalProxy {
        get {
            return IFrameProxy.getFramePolygonal(ProxyObject);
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
