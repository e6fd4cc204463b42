/*
 * Wraps a native scan-parameter proxy behind the managed IScanParameter interface. Each property
 * and method calls the single proxy passed to the constructor. Nested mapping tables translate
 * point-format and resolution enums in both directions. Frame and Resolution are cached the first
 * time they are read; if the proxy has none, a clone of its default is written back to it.
 * Estimates are turned from second counts into TimeSpans, and BeginEstimateScan/EndEstimateScan
 * run EstimateScan through AsyncHelper.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using FrameType = Brimeto.Ssi.Interfaces.Utilities.Types.FrameType;
using IScanParameter = Brimeto.Ssi.Interfaces.Scanner.IScanParameter;
using ResolutionType = Brimeto.Ssi.Interfaces.Scanner.ResolutionType;

namespace App.Scanning
{
    /// <summary>
    /// Parameters defining the scanning process
    /// </summary>
    internal class ScanParameterHolder : IScanParameter, IProxyObjectHolder<IScanParameterProxy>
    {
        /// <summary>
        /// Result data will be mapped to the requested point format. 
        /// </summary>
        internal class PointFormatTypeMap : MappingTable<PointFormatTypeMap, PointFormatType, PointFormatTypeProxy>
        {
            /// <summary>
            /// These three pairs are the only point-format translations used by the PointFormatType
            /// getter and setter and by ListAllPointFormatTypes.
            /// </summary>
            protected override void Fill()
            {
                Add(PointFormatType.CartesianCoordinates, PointFormatTypeProxy.PointFormat_CartesianCoordinates);
                Add(PointFormatType.CartesianCoordinatesLuminanceRGB, PointFormatTypeProxy.PointFormat_CartesianCoordinatesLuminanceRGB);
                Add(PointFormatType.CartesianCoordinatesAndLuminance, PointFormatTypeProxy.PointFormat_CartesianCoordinatesAndLuminance);
            }
        }

        /// <summary>
        /// Result data will be mapped to the requested scan resolution. 
        /// </summary>
        private class ResolutionTypeMap : MappingTable<ResolutionTypeMap, ResolutionType, ResolutionTypeProxy>
        {
            /// <summary>
            /// The same six resolution kinds appear as cases in CreateResolutionFrom, so a kind
            /// added here also needs a wrapper case there.
            /// </summary>
            protected override void Fill()
            {
                Add(ResolutionType.Angular, ResolutionTypeProxy.ResolutionType_Angular);
                Add(ResolutionType.Spatial, ResolutionTypeProxy.ResolutionType_Spatial);
                Add(ResolutionType.PresetAngles, ResolutionTypeProxy.ResolutionType_PresetAngles);
                Add(ResolutionType.PresetSpatials, ResolutionTypeProxy.ResolutionType_PresetSpatials);
                Add(ResolutionType.TimeBased, ResolutionTypeProxy.ResolutionType_TimeBased);
                Add(ResolutionType.Speed, ResolutionTypeProxy.ResolutionType_Speed);
            }
        }
        #region Code maintained by code generation

        /// <summary>
        /// Caches for the wrapped frame and resolution; null means not yet read. Once set, later
        /// reads return the cache without asking the proxy again.
        /// </summary>
        private IFrame mFrame;
        private IScanResolution mResolution;

        /// <summary>
        /// Every property and method reads or writes through this proxy, and it cannot be replaced
        /// after construction.
        /// </summary>
        private readonly IScanParameterProxy mIScanParameterProxy;

        #endregion Code maintained by code generation

        /// <summary>
        /// Constructor; initialize with proxy object
        /// </summary>
        /// <param name="iScanParameterProxy">Proxy object</param>
        public ScanParameterHolder(IScanParameterProxy iScanParameterProxy)
        {
            mIScanParameterProxy = iScanParameterProxy;
            // Reading Frame and Resolution here fills both caches, so a new holder already has a
            // frame and resolution set on its proxy.
            UpdateFromProxy();
        }

        public IFrame Frame
        {
            get
            {
                if (mFrame == null)
                {
                    // When the proxy has no frame, a clone of the default is used rather than the
                    // default object itself, so edits made through the returned frame change the
                    // copy.
                    var frameProxy = ProxyObject.getFrame() ?? ProxyObject.getDefaultFrame().clone();
                    // This runs even when getFrame returned a frame, so the proxy and mFrame
                    // always end up on the same proxy object after the first read.
                    ProxyObject.setFrame(frameProxy);
                    mFrame = Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame.Frame.MapFrame(frameProxy);
                }
                return mFrame;
            }
            set
            {
                // Only wrappers that expose an IFrameProxy are accepted, because the proxy must
                // receive that native object; any other IFrame throws before the cache or the
                // proxy changes.
                var frameHolder = value as IProxyObjectHolder<IFrameProxy>;
                if (frameHolder == null)
                {
                    throw new ArgumentException(@"Unknown IFrame subclass", nameof(value));
                }
                mFrame = value;
                ProxyObject.setFrame(frameHolder.ProxyObject);
            }
        }

        public PointFormatType PointFormatType
        {
            // Not cached: each get asks the proxy and maps its value back, so it always shows the
            // proxy's current format.
            get { return PointFormatTypeMap.Map.MapValueToKey(ProxyObject.getPointFormatType()); }
            set { ProxyObject.setPointFormatType(PointFormatTypeMap.Map.MapKeyToValue(value)); }
        }

        public IScanResolution Resolution
        {
            get
            {
                if (mResolution == null)
                {
                    // Same lazy pattern as Frame: the proxy's resolution, or else a clone of its
                    // default, is set on the proxy and then wrapped.
                    var resolutionProxy = ProxyObject.getResolution() ?? ProxyObject.getDefaultResolution().clone();
                    ProxyObject.setResolution(resolutionProxy);
                    // The wrapper class depends on the type the proxy reports, so the returned
                    // object can be any of the six wrapper classes in CreateResolutionFrom.
                    mResolution = CreateResolutionFrom(resolutionProxy);
                }
                return mResolution;
            }
            set
            {
                // As with Frame, the native resolution is taken from the holder; any other
                // IScanResolution throws and leaves the current one in place.
                var resolutionHolder = value as IProxyObjectHolder<IScanResolutionProxy>;
                if (resolutionHolder == null)
                {
                    throw new ArgumentException(@"Unknown subclass of IScanResolution", nameof(value));
                }
                mResolution = value;
                ProxyObject.setResolution(resolutionHolder.ProxyObject);
            }
        }

        public string ScanFilePath
        {
            get { return ProxyObject.getScanFilePath(); }
            set { ProxyObject.setScanFilePath(value); }
        }

        public IAsyncResult BeginEstimateScan(AsyncCallback callback, object state)
        {
            // EstimateScan runs through AsyncHelper; the caller gets its IScanEstimate by passing
            // the returned IAsyncResult to EndEstimateScan.
            return AsyncHelper.BeginMethod(EstimateScan, callback, state);
        }

        public IFrame CreateScanFrame(FrameType scanFrameType)
        {
            // The new frame is only created and wrapped, not installed; it takes effect after it
            // is assigned to Frame.
            return Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame.Frame.MapFrame(ProxyObject.createScanFrame(Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame.Frame.FrameTypeMap.Map.MapKeyToValue(scanFrameType)));
        }

        public IScanResolution CreateScanResolution(ResolutionType resolutionType)
        {
            // Like CreateScanFrame, the result is not set on the proxy until it is assigned to
            // Resolution.
            return CreateResolutionFrom(ProxyObject.createScanResolution(ResolutionTypeMap.Map.MapKeyToValue(resolutionType)));
        }

        private IScanResolution CreateResolutionFrom(IScanResolutionProxy arg)
        {
            // The wrapper class is chosen from the native resolution type. Any type without a case
            // here throws.
            switch (arg.getResolutionType())
            {
                case ResolutionTypeProxy.ResolutionType_Angular:
                    return new AngularResolutionAdapter(arg);
                case ResolutionTypeProxy.ResolutionType_Spatial:
                    return new SpatialResolution(arg);
                case ResolutionTypeProxy.ResolutionType_PresetAngles:
                    return new PresetResolution(arg);
                case ResolutionTypeProxy.ResolutionType_PresetSpatials:
                    return new PresetSpatialResolution(arg);
                case ResolutionTypeProxy.ResolutionType_Speed:
                    return new SpeedResolution(arg);
                case ResolutionTypeProxy.ResolutionType_TimeBased:
                    return new TimeBasedResolution(arg);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public IScanEstimate EndEstimateScan(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<IScanEstimate>(asyncResult);
        }

        /// <summary>
        /// Runs synchronously on the calling thread and is also the method run by the Begin/End
        /// pair.
        /// </summary>
        public IScanEstimate EstimateScan()
        {
            var scanEstimateProxy = ProxyObject.estimateScan();
             return ConvertEstimate(scanEstimateProxy);
        }

        /// <summary>
        /// Static so that scan estimates returned by other proxies can be converted the same way.
        /// </summary>
        internal static IScanEstimate ConvertEstimate(IScanEstimateProxy scanEstimateProxy)
        {
            // The proxy gives times as seconds, and each is turned into a TimeSpan; for example,
            // 90 remaining seconds becomes 00:01:30.
            var timeEstimateProxy = scanEstimateProxy.getTimeEstimate();
            var scanEstimate = new ScanEstimate(
                new Brimeto.Ssi.Interfaces.Utilities.Time.TimeEstimate(
                    TimeSpan.FromSeconds(timeEstimateProxy.getTimeElapsed()),
                    TimeSpan.FromSeconds(timeEstimateProxy.getTimeRemaining()),
                    TimeSpan.FromSeconds(timeEstimateProxy.getPredictedDuration())),
                scanEstimateProxy.getPointsNumberScanned(),
                scanEstimateProxy.getPointsNumberRemaining(),
                scanEstimateProxy.getPointsNumberPredicted());
            return scanEstimate;
        }

        public IEnumerable<FrameType> ListAllFrameTypes()
        {
            var frameTypes = new List<FrameType>();
            // The proxy's sequence is copied into a list right away and its enumerator is disposed
            // by the using block, so callers can enumerate the result after the proxy changes.
            using (var framegenerator = ProxyObject.listAllFrameTypes().GetEnumerator())
            {
                while (framegenerator.MoveNext())
                {
                    var frameType = framegenerator.Current;
                    frameTypes.Add(Brimeto.Ssi.DriverProxy.Common.Bridge.Utilities.Frame.Frame.FrameTypeMap.Map.MapValueToKey(frameType));
                }
            }
            return frameTypes;
        }

        public IEnumerable<PointFormatType> ListAllPointFormatTypes()
        {
            var pointFormats = new List<PointFormatType>();
            using (var pointFormatTypeIterator = ProxyObject.listAllPointFormatTypes().GetEnumerator())
            {
                while (pointFormatTypeIterator.MoveNext())
                {
                    var pointFormatType = pointFormatTypeIterator.Current;
                    // Each proxy value is mapped back through PointFormatTypeMap, so the list
                    // holds managed enum values in the proxy's order.
                    pointFormats.Add(PointFormatTypeMap.Map.MapValueToKey(pointFormatType));
                }
            }
            return pointFormats;
        }

        public IEnumerable<ResolutionType> ListAllScanResolutionTypes()
        {
            var types = new List<ResolutionType>();
            using (var resolutionTypeIterator = ProxyObject.listAllScanResolutionTypes().GetEnumerator())
            {
                while (resolutionTypeIterator.MoveNext())
                {
                    var resolutionType = resolutionTypeIterator.Current;
                    // Mapped through ResolutionTypeMap, the same table CreateScanResolution uses
                    // in the other direction.
                    types.Add(ResolutionTypeMap.Map.MapValueToKey(resolutionType));
                }
            }
            return types;
        }

        #region Code maintained by code generation
        public IScanParameterProxy ProxyObject { get { return mIScanParameterProxy; } }

        /// <summary>
        /// The values are discarded; the reads are made only for the lazy getters' side effects.
        /// Because the getters do nothing once a cache is set, calling this again does not reload a
        /// frame or resolution that the proxy changed.
        /// </summary>
        public void UpdateFromProxy()
        {
            var frame = Frame;
            var resolution = Resolution;
        }
        #endregion Code maintained by code generation
    }
}
