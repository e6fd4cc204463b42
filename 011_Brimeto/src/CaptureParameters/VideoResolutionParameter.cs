/*
 * Lets callers read and change the camera's video resolution using the interface's Resolution
 * enum, while the driver proxy works in ResolutionProxy values. Every member fetches the
 * video-resolution view from the proxy on each call and converts through ResolutionMap: proxy
 * values become Resolution on the way out, and Resolution becomes a proxy value on the way in. The
 * proxy is the only state held, so reads reflect whatever the proxy currently reports.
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
	class VideoResolutionParameter : ICaptureParameterVideoResolution, IVideoCaptureParameter, ICaptureParameter, IProxyObjectHolder<ICaptureParameterProxy>
	{
		#region Public Methods

		public CaptureParameterType Type
		{
			get
			{
				return CaptureParameterType.VideoResolution;
			}
		}

		/// <summary>
		/// Deferred iterator: the proxy is not queried until enumeration starts, and each proxy
		/// value is mapped as it is yielded.
		/// </summary>
		public IEnumerable<Resolution> ListSupportedResolutions()
		{
			foreach (ResolutionProxy resolutionProxy in _proxyObject.getCaptureParameterVideoResolution().listSupportedResolutions())
			{
				Resolution resolutionRet = MappingTable<ResolutionMap, Resolution, ResolutionProxy>.Map.MapValueToKey(resolutionProxy);
				yield return resolutionRet;
			}
		}

		public bool IsSupported(Resolution videoResolution)
		{
			// The enum is translated to its proxy counterpart first, so the support check is
			// answered by the driver in its own terms.
			return _proxyObject.getCaptureParameterVideoResolution().isSupported(MappingTable<ResolutionMap, Resolution, ResolutionProxy>.Map.MapKeyToValue(videoResolution));
		}

		public Resolution Resolution
		{
			get
			{
				// Reads the proxy's current value on every access; nothing is cached here.
				return MappingTable<ResolutionMap, Resolution, ResolutionProxy>.Map.MapValueToKey(_proxyObject.getCaptureParameterVideoResolution().getResolution());
			}
			set
			{
				_proxyObject.getCaptureParameterVideoResolution().setResolution(MappingTable<ResolutionMap, Resolution, ResolutionProxy>.Map.MapKeyToValue(value));
			}
		}

		public ICaptureParameterProxy ProxyObject
		{
			get
			{
				return _proxyObject;
			}
		}

		/// <summary>
		/// Nothing to refresh, because every getter reads straight from the proxy.
		/// </summary>
		public void UpdateFromProxy()
		{
			//Do nothing
		}
		#endregion

		#region Private Classes
		/// <summary>
		/// Pairs each Resolution with a proxy value; for example VGA640x480 maps to R_VGA and back,
		/// serving both MapKeyToValue and MapValueToKey.
		/// </summary>
		private class ResolutionMap : MappingTable<ResolutionMap, Resolution, ResolutionProxy>
		{
			protected override void Fill()
			{
				Add(Resolution.QQVGA160x120,ResolutionProxy.R_QQVGA160x120);
				Add(Resolution.QVGA320x240,ResolutionProxy.R_QVGA320x240);
				Add(Resolution.WVGA4TH376x240,ResolutionProxy.R_WVGA4TH376x240);
				Add(Resolution.XGA16TH256x192,ResolutionProxy.R_XGA16TH);
				Add(Resolution.WVGA16TH184x120,ResolutionProxy.R_WVGA16TH184x120);
				Add(Resolution.XGA4TH512x384,ResolutionProxy.R_XGA4TH);
				Add(Resolution.VGA640x480,ResolutionProxy.R_VGA);
				Add(Resolution.WVGA752x480,ResolutionProxy.R_WVGA752x480);
				Add(Resolution.XGA1024x768,ResolutionProxy.R_XGA);
				Add(Resolution.FiveMP2592x1944,ResolutionProxy.R_FiveMP);
				Add(Resolution.QXGA2048x1536,ResolutionProxy.R_QXGA);
			}
		}
		#endregion

		#region Private Attributes
		private readonly ICaptureParameterProxy _proxyObject;
		#endregion

		public VideoResolutionParameter(ICaptureParameterProxy proxyObject)
		{
			this._proxyObject = proxyObject;
		}
	}
}
