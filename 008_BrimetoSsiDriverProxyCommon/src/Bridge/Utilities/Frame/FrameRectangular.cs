using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame
{
    /// <summary>
    /// Description of FrameRectangular.
    /// </summary>
    public class FrameRectangular : Frame, IFrameRectangular
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="proxyObject">The proxy object of the native frame.</param>
        /// <remarks>
        /// This is used in cases where FrameType is not explicitly passed into the constructor.
        /// </remarks>
        public FrameRectangular(IFrameProxy proxyObject)
            : base(FrameTypeMap.Map.MapValueToKey(proxyObject.getFrameType()), proxyObject)
        {
        }

        /** IFrameRectangular Getters and Setters ********/
        /// <summary><see cref="UpperLeftCorner"/></summary>
        public HaVaAngles UpperLeftCorner
        {
            get
            {
                HaVaAnglesProxy proxy = mFrameRectangularProxy.getUpperLeftCorner();
                // The corner is copied into a managed HaVaAngles, so changing it later does not
                // move the native corner.
                return new HaVaAngles(proxy.getHorizontalAngle(), proxy.getVerticalAngle());
            }
        }

        /// <summary><see cref="LowerRightCorner"/></summary>
        public HaVaAngles LowerRightCorner
        {
            get
            {
                HaVaAnglesProxy proxy = mFrameRectangularProxy.getLowerRightCorner();
                return new HaVaAngles(proxy.getHorizontalAngle(), proxy.getVerticalAngle());
            }
        }

        /// <summary><see cref="SetOppositeCorners"/></summary>
        public void SetOppositeCorners(HaVaAngles upperLeft, HaVaAngles lowerRight)
        {
            // Both corners are set in one call so the native side never sees a half-updated
            // rectangle; null arguments throw before the call.
            mFrameRectangularProxy.setOppositeCorners(
                new HaVaAnglesProxy(upperLeft.HorizontalAngle, upperLeft.VerticalAngle),
                new HaVaAnglesProxy(lowerRight.HorizontalAngle, lowerRight.VerticalAngle)
            );
        }

        /** IFrameVerticalLimits Getters and Setters ********/
        /// <summary><see cref="VerticalLimitMin"/></summary>
        public double VerticalLimitMin
        {
            get {
                return mFrameVerticalLimitsProxy.getVerticalLimitMin();
            }
        }
        /// <summary><see cref="VerticalLimitMax"/></summary>
        public double VerticalLimitMax
        {
            get {
                return mFrameVerticalLimitsProxy.getVerticalLimitMax();
            }
        }

        /** IFrameBounds Getters and Setters ********/
        /// <summary><see cref="BoundingFrame"/></summary>
        public IFrameRectangular BoundingFrame
        {
            get {
                // A rectangle is its own bounding frame, so this returns the same instance rather
                // than a copy, unlike the other frame types.
                return this;
            }
        }
        /// <summary><see cref="HorizontalSpan"/></summary>
        public double HorizontalSpan
        {
            get {
                return mFrameBoundsProxy.getHorizontalSpan();
            }
        }
        /// <summary><see cref="VerticalSpan"/></summary>
        public double VerticalSpan
        {
            get {
                return mFrameBoundsProxy.getVerticalSpan();
            }
        }

        /// <summary>
        /// Hook for refreshing cached values from the proxy object. Does nothing.
        /// </summary>
        public new void UpdateFromProxy()
        {
        }

        #region members

        /// <summary> Get the FrameRectangularProxy from the frame proxy.</summary>
        private IFrameRectangularProxy mFrameRectangularProxy {
            get {
                // The rectangular view is fetched per access, so corner reads always reflect the
                // current native state.
                return IFrameProxy.getFrameRectangular(ProxyObject);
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
