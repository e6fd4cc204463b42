using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Video;
using FrameType = Brimeto.Ssi.Interfaces.Utilities.Types.FrameType;
using FrameRate = Brimeto.Ssi.Interfaces.Vision.Video.FrameRate;
using FrameBridge = Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame.Frame;

namespace CaptureParameters
{
    /// <summary>
    /// A class representing capture parameters.
    /// </summary>
    internal class FrameCaptureParameter : ICaptureParameterFrame, IPanoramicCaptureParameter, ICaptureParameter, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private IFrame _frame;

        public FrameCaptureParameter(ICaptureParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        // impl ICaptureParameterFrame
        /// <summary>
        /// Frame as passed to createFrame function
        /// </summary>
        /// <param name="frameType">Specifies frame type as passed to createFrame function</param>
        /// <returns>A frame of the given frame type</returns>
        public IFrame CreateFrame(FrameType frameType)
        {
            // The check runs before mapping so an unsupported type fails with ArgumentException
            // instead of a mapping or driver error. Each call enumerates the full native list
            // once.
            bool isSupportedFrameType = ListAllFrameTypes().Contains(frameType);
            if (!isSupportedFrameType)
            {
                throw new ArgumentException("Unsupported frame type.");
            }

            var frameTypeProxy = FrameBridge.FrameTypeMap.Map.MapKeyToValue(frameType);
            IFrameProxy frameProxy = CaptureParameterFrameProxy.createFrame(frameTypeProxy);
            return FrameBridge.MapFrame(frameProxy);
        }

        // impl ICaptureParameterFrame
        /// <summary>
        /// The range of supported frame types.
        /// </summary>
        /// <returns>Returns the range of supported frame types.</returns>
        public IEnumerable<FrameType> ListAllFrameTypes()
        {
            // The enumerator is disposed even when the caller stops iterating early. Because of
            // yield, the native list is not read until enumeration starts.
            using (var frameTypes = CaptureParameterFrameProxy.listAllFrameTypes().GetEnumerator())
            {
                while (frameTypes.MoveNext())
                {
                    FrameTypeProxy frameTypeProxy = frameTypes.Current;
                    yield return FrameBridge.FrameTypeMap.Map.MapValueToKey(frameTypeProxy);
                }
            }
        }

        /// <summary>
        /// Looked up from the proxy on every access rather than stored, so each call goes through
        /// the static proxy accessor.
        /// </summary>
        private ICaptureParameterFrameProxy CaptureParameterFrameProxy => ICaptureParameterProxy.getCaptureParameterFrame(ProxyObject);

        /// <summary>
        /// Implementation of ICaptureParameterFrame.
        /// <see cref="ICaptureParameter.Type"/>
        /// </summary>
        public CaptureParameterType Type => CaptureParameterType.Frame;

        /// <summary>
        /// Implementation of ICaptureParameterFrame.
        /// <see cref="ICaptureParameterFrame.Frame"/>
        /// </summary>
        public IFrame Frame
        {
            get
            {
                // The wrapper is built once and cached; later changes made on the driver side are
                // not picked up while _frame is set.
                if (_frame is null)
                {
                    // The driver may hold no frame yet; in that case a clone of the default frame
                    // is taken so the driver's default is never handed out and changed in place.
                    IFrameProxy defaultFrameProxy = CaptureParameterFrameProxy.getFrame();
                    if (defaultFrameProxy is null)
                    {
                        defaultFrameProxy = CaptureParameterFrameProxy.getDefaultFrame().clone();
                    }
                    _frame = FrameBridge.MapFrame(defaultFrameProxy);
                    // The chosen frame is written back to the driver so later reads from the proxy
                    // and this cached wrapper refer to the same frame object.
                    CaptureParameterFrameProxy.setFrame(defaultFrameProxy);
                }
                return _frame;
            }
            set
            {
                // Only frames that carry a native proxy can be passed to the driver; any other
                // IFrame implementation is rejected and the cached frame is left unchanged.
                switch (value)
                {
                    case IProxyObjectHolder<IFrameProxy> frameProxy:
                        _frame = value;
                        CaptureParameterFrameProxy.setFrame(frameProxy.ProxyObject);
                        break;
                    default:
                        throw new ArgumentException("Unknown IFrame subclass");
                }
            }
        }

        /// <summary>
        /// ProxyObject
        /// </summary>
        public ICaptureParameterProxy ProxyObject { get; }

        /// <summary>
        /// When updating the object, there is no new child object.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }

    /// <summary>
    /// FrameRateCaptureParameter class defines the maximum frame rate at which images are acquired.
    /// </summary>
    internal class FrameRateCaptureParameter : ICaptureParameterFrameRateMaximum, IVideoCaptureParameter, ICaptureParameter, IProxyObjectHolder<ICaptureParameterProxy>
    {
        public FrameRateCaptureParameter(ICaptureParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        // impl ICaptureParameterFrameMaximum
        /// <summary>
        /// Determines if a given frame rate is supported for the current ROI
        /// </summary>
        /// <param name="frameRate">The desired frame rate to test</param>
        /// <returns>True if the frame rate is supported at the current ROI</returns>
        public bool IsSupported(FrameRate frameRate)
        {
            // The public rate is converted to its native value before asking the driver, so a rate
            // not in the map fails during the mapping step.
            return ICaptureParameterProxy.getCaptureParameterFrameRateMaximum(ProxyObject).isSupported(FrameRateMap.Map.MapKeyToValue(frameRate));
        }

        // impl ICaptureParameterFrameMaximum
        /// <summary>
        /// Get the range of frame rates that are supported by the current settings
        /// </summary>
        /// <returns>Range of frame rates that are supported by the current settings</returns>
        public IEnumerable<FrameRate> ListSupportedFrameRates()
        {
            // Results are produced lazily; the supported list reflects the driver's settings at
            // the time enumeration begins, not when this method is called.
            using (var supportedFrameRates = ICaptureParameterProxy.getCaptureParameterFrameRateMaximum(ProxyObject).listSupportedFrameRates().GetEnumerator())
            {
                while (supportedFrameRates.MoveNext())
                {
                    FrameRateProxy frameRateProxy = supportedFrameRates.Current;
                    yield return FrameRateMap.Map.MapValueToKey(frameRateProxy);
                }
            }
        }

        /// <summary>
        /// Maps the public frame rates one to one onto the native values. A rate missing from this
        /// table cannot be converted in either direction, so new rates must be added here on both
        /// sides.
        /// </summary>
        private class FrameRateMap : MappingTable<FrameRateMap, FrameRate, FrameRateProxy>
        {
            protected override void Fill()
            {
                Add(FrameRate.Fps05, FrameRateProxy.FR_Fps05);
                Add(FrameRate.Fps10, FrameRateProxy.FR_Fps10);
                Add(FrameRate.Fps15, FrameRateProxy.FR_Fps15);
                Add(FrameRate.Fps20, FrameRateProxy.FR_Fps20);
                Add(FrameRate.Fps25, FrameRateProxy.FR_Fps25);
            }
        }

        /// <summary>
        /// Implementation of ICaptureParameterFrameRateMaximum.
        /// <see cref="ICaptureParameter.Type"/>
        /// </summary>
        public CaptureParameterType Type => CaptureParameterType.FrameRateMaximum;

        /// <summary>
        /// Implementation of ICaptureParameterFrameRateMaximum.
        /// <see cref="ICaptureParameterFrameRateMaximum.FrameRateMaximum"/>
        /// </summary>
        public FrameRate FrameRateMaximum
        {
            // The native maximum is converted back through the same table, so the driver must
            // report one of the five mapped rates.
            get => FrameRateMap.Map.MapValueToKey(
                ICaptureParameterProxy.getCaptureParameterFrameRateMaximum(ProxyObject).getFrameRateMaximum());

            set => ICaptureParameterProxy.getCaptureParameterFrameRateMaximum(ProxyObject).setFrameRateMaximum(
              FrameRateMap.Map.MapKeyToValue(value));
        }

        /// <summary>
        /// ProxyObject
        /// </summary>
        public ICaptureParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// When updating the object, there is no new child object.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
