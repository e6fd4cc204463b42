using System;
using System.Collections.Generic;

using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;
using ResolutionMap = CaptureParameters.CaptureParameter2.ResolutionMap;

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
		/// Lazy iterator: the driver is queried only when enumeration starts, and again on each
		/// enumeration. Each driver value is translated back through ResolutionMap.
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
			// The public value is translated to the driver's own before the driver decides, so the
			// answer reflects the driver and not this map.
			return _proxyObject.getCaptureParameterVideoResolution().isSupported(MappingTable<ResolutionMap, Resolution, ResolutionProxy>.Map.MapKeyToValue(videoResolution));
		}

		public Resolution Resolution
		{
			get
			{
				// Nothing is cached. Every read asks the driver for the current resolution.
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
		/// There is no local state to refresh, since every member goes straight to the proxy.
		/// </summary>
		public void UpdateFromProxy()
		{
			//Do nothing
		}
		#endregion

		// Resolutions map through CaptureParameter2.ResolutionMap, the same table (this file held a
		// copy that named a native value that does not exist).

		#region Private Attributes
		private readonly ICaptureParameterProxy _proxyObject;
		#endregion

		public VideoResolutionParameter(ICaptureParameterProxy proxyObject)
		{
			// Every member dereferences this proxy, so it must be set for the object to work.
			this._proxyObject = proxyObject;
		}
	}
}
