using System;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using SensorDriver;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
/// <summary>
/// Description of Frame.
/// </summary>
public class Frame: IFrame, IEquatable<IFrame>, IProxyObjectHolder<IFrameProxy> {

    /// <summary>
    /// The frame type is fixed at construction and never re-read from the proxy, so later changes
    /// on the native side do not change FrameType.
    /// </summary>
    public Frame(FrameType frameType, IFrameProxy proxyObject) {
        mFrameType = frameType;
        mProxyObject = proxyObject;
    }

    #region Implementation of IEquatable<IFrame>
    /// <summary>
    /// Compares two objects of this class.
    /// </summary>
    /// <param name="other">Other object to compare with.</param>
    /// <returns>True if both are equal else false.</returns>
    public bool Equals(IFrame other) {
        // Equality is delegated to the native proxy, so two wrappers around the same native frame
        // compare equal; anything not holding a frame proxy is never equal. A holder whose
        // ProxyObject is null throws here.
        return other is IProxyObjectHolder<IFrameProxy> &&
               ((IProxyObjectHolder<IFrameProxy>) other).ProxyObject.equals(this.ProxyObject);
    }
    #endregion

    #region Implementation of IFrame.
    /// <summary>
    /// Gets the type of the current frame.
    /// </summary>
    public FrameType FrameType {
        get {
            return mFrameType;
        }
    }

    /// <summary>
    /// Gets the underlying proxy object.
    /// </summary>
    public IFrameProxy ProxyObject {
        get {
            return mProxyObject;
        }
    }

    /// <summary>
    /// Hook for refreshing cached values from the proxy object. Does nothing by default.
    /// </summary>
    public virtual void UpdateFromProxy() {
    }
    #endregion

    /// <summary>
    /// Maps from a proxy FrameType to the C# FrameType.
    /// </summary>
    /// <param name="proxyObject">The proxy frame type object.</param>
    /// <returns>The C# mapped frame type object.</returns>
    public static IFrame MapFrame(IFrameProxy proxyObject) {
        // Both rectangular variants share one wrapper; the subclass constructors recover the exact
        // public type through FrameTypeMap, so the complementary type is preserved.
        switch(proxyObject.getFrameType()) {
        case FrameTypeProxy.FT_Rectangular:
        case FrameTypeProxy.FT_RectangularHorizontalComplementary:
            return new FrameRectangular(proxyObject);
        case FrameTypeProxy.FT_Polygonal:
            return new PolygonalFrame(proxyObject);
        case FrameTypeProxy.FT_Dome:
            return new FrameDome(proxyObject);
        case FrameTypeProxy.FT_Ring:
            return new FrameRing(proxyObject);
        case FrameTypeProxy.FT_Area:
            return new FrameArea(proxyObject);
        case FrameTypeProxy.FT_Full:
            return new FrameFull(proxyObject);
        default:
            // Any native type without a case here throws, including one added to FrameTypeMap but
            // not to this switch.
            throw new System.ArgumentException("Unsupported frame type.");
        }
    }

    /// <summary>
    /// Nested class to handle the mapping of frame types between C# (public interface) and C++ (proxy).
    /// </summary>
    public class FrameTypeMap : MappingTable<FrameTypeMap, FrameType, FrameTypeProxy>
    {
        /// <summary>
        /// Every native type that MapFrame or a subclass constructor can see must be listed here,
        /// or the constructor's MapValueToKey lookup fails for it.
        /// </summary>
        protected override void Fill()
        {
            Add(FrameType.Rectangle, FrameTypeProxy.FT_Rectangular);
            Add(FrameType.RectangleComplementary, FrameTypeProxy.FT_RectangularHorizontalComplementary);
            Add(FrameType.Polygonal, FrameTypeProxy.FT_Polygonal);
            Add(FrameType.Full, FrameTypeProxy.FT_Full);
            Add(FrameType.Ring, FrameTypeProxy.FT_Ring);
            Add(FrameType.Area, FrameTypeProxy.FT_Area);
            Add(FrameType.Dome, FrameTypeProxy.FT_Dome);
        }
    }
  #region members
  private readonly FrameType mFrameType;
  private readonly IFrameProxy mProxyObject;
  #endregion
}
}
