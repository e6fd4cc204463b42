/*
 * Exposes the driver proxy's image resolution setting through the public Resolution enum. Each
 * call fetches the resolution sub-object from the wrapped proxy and translates values through a
 * two-way table between Resolution and ResolutionProxy. No resolution is cached here, so reads and
 * writes reach the driver directly.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace CaptureParameters
{
    internal class ImageResolutionCaptureParameter : ICaptureParameterImageResolution, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter, IProxyObjectHolder<ICaptureParameterProxy>
    {
        private readonly ICaptureParameterProxy captureParameterProxy;

        public ImageResolutionCaptureParameter(ICaptureParameterProxy captureParameterProxy)
        {
            this.captureParameterProxy = captureParameterProxy;
        }

        /// <summary>
        /// Pairs each public Resolution with the proxy's code, for example Resolution.VGA640x480
        /// with ResolutionProxy.R_VGA. Lookups in both directions use these same eleven pairs.
        /// </summary>
        private class ResolutionMap : MappingTable<ResolutionMap, Resolution, ResolutionProxy>
        {
            protected override void Fill()
            {
                Add(Resolution.FiveMP2592x1944, ResolutionProxy.R_FiveMP);
                Add(Resolution.WVGA4TH376x240, ResolutionProxy.R_WVGA4TH376x240);
                Add(Resolution.WVGA752x480, ResolutionProxy.R_WVGA752x480);
                Add(Resolution.QQVGA160x120, ResolutionProxy.R_QQVGA160x120);
                Add(Resolution.QXGA2048x1536, ResolutionProxy.R_QXGA);
                Add(Resolution.VGA640x480, ResolutionProxy.R_VGA);
                Add(Resolution.XGA1024x768, ResolutionProxy.R_XGA);
                Add(Resolution.WVGA16TH184x120, ResolutionProxy.R_WVGA16TH184x120);
                Add(Resolution.XGA4TH512x384, ResolutionProxy.R_XGA4TH);
                Add(Resolution.XGA16TH256x192, ResolutionProxy.R_XGA16TH);
                Add(Resolution.QVGA320x240, ResolutionProxy.R_QVGA320x240);
            }
        }

        /// <summary>
        /// Yields lazily: the proxy call runs only once enumeration starts. Each proxy value is
        /// then translated back to its Resolution as it is reached.
        /// </summary>
        public IEnumerable<Resolution> ListSupportedResolutions()
        {
            var resVect = captureParameterProxy.getCaptureParameterImageResolution().listSupportedResolutions();

            foreach (var elem in resVect)
            {
                var res = ResolutionMap.Map.MapValueToKey(elem);
                yield return res;
            }
        }

        public bool IsSupported(Resolution imageResolution)
        {
            // Maps the requested value to its proxy code before asking the driver, so support is
            // judged for that code.
            return captureParameterProxy.getCaptureParameterImageResolution().isSupported(ResolutionMap.Map.MapKeyToValue(imageResolution));
        }

        public CaptureParameterType Type => CaptureParameterType.ImageResolution;

        public Resolution Resolution
        {
            get => ResolutionMap.Map.MapValueToKey(captureParameterProxy.getCaptureParameterImageResolution().getResolution());
            // Writes straight to the driver, and a later get reads the value back through the
            // proxy rather than from this object.
            set => captureParameterProxy.getCaptureParameterImageResolution().setResolution(ResolutionMap.Map.MapKeyToValue(value));
        }

        public ICaptureParameterProxy ProxyObject => captureParameterProxy;

        /// <summary>
        /// Nothing is stored locally, so there is nothing to refresh here; every property already
        /// reads the proxy live.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
