/*
 * Exposes white-balance selection over a capture parameter proxy, and implements the general,
 * image, panoramic and video parameter interfaces so one object serves each of those capture
 * modes. Each member fetches the white-balance view from the proxy per call and converts between
 * WhiteBalanceType and WhiteBalanceTypeProxy through WhiteBalanceTypeMap. The readonly proxy is
 * the only state.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;
using System.Collections.Generic;

using Brimeto.Ssi.DriverCommon;

namespace CaptureParameters
{
	class WhiteBalanceParameter : ICaptureParameterWhiteBalance, IGeneralCaptureParameter, IImageCaptureParameter, ICaptureParameter, IPanoramicCaptureParameter, IVideoCaptureParameter, IProxyObjectHolder<ICaptureParameterProxy>
	{
		#region Public Methods
		public CaptureParameterType Type
		{
			get
			{
				return CaptureParameterType.WhiteBalance;
			}
		}
        
        /// <summary>
        /// Deferred iterator: the proxy list is fetched only when enumeration begins, and each
        /// entry is mapped as it is yielded.
        /// </summary>
        public IEnumerable<WhiteBalanceType> ListSupportedWhiteBalanceTypes()
        {
            foreach (WhiteBalanceTypeProxy whiteBalanceProxy in _proxyObject.getCaptureParameterWhiteBalance().listSupportedWhiteBalanceTypes())
            {
                WhiteBalanceType whiteBalanceRet = MappingTable<WhiteBalanceTypeMap, WhiteBalanceType, WhiteBalanceTypeProxy>.Map.MapValueToKey(whiteBalanceProxy);
                yield return whiteBalanceRet;
            }
        }
        
        /// <summary>
        /// The requested type is converted to its proxy value before the driver is asked.
        /// </summary>
        public bool IsSupported(WhiteBalanceType whiteBalanceType)
        {
            return _proxyObject.getCaptureParameterWhiteBalance().isSupported(MappingTable<WhiteBalanceTypeMap, WhiteBalanceType, WhiteBalanceTypeProxy>.Map.MapKeyToValue(whiteBalanceType));
        }

        public WhiteBalanceType WhiteBalanceType
        {
            get
            {
				return MappingTable<WhiteBalanceTypeMap, WhiteBalanceType, WhiteBalanceTypeProxy>.Map.MapValueToKey(_proxyObject.getCaptureParameterWhiteBalance().getWhiteBalanceType());
            }
            // The value is mapped to its proxy form first, then handed to the driver; the getter
            // maps the driver's value back the other way.
            set
            {
				_proxyObject.getCaptureParameterWhiteBalance().setWhiteBalanceType(MappingTable<WhiteBalanceTypeMap, WhiteBalanceType, WhiteBalanceTypeProxy>.Map.MapKeyToValue(value));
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
		/// Nothing is cached, so there is nothing to pull from the proxy.
		/// </summary>
		public void UpdateFromProxy()
		{
			//Do nothing
		}
		#endregion

		#region Private Classes
		/// <summary>
		/// Passed as the self type argument so MappingTable's static Map resolves to this table for
		/// both conversion directions.
		/// </summary>
		private class WhiteBalanceTypeMap : MappingTable<WhiteBalanceTypeMap, WhiteBalanceType, WhiteBalanceTypeProxy>
		{
		}
		#endregion

		#region Private Attributes
		private readonly ICaptureParameterProxy _proxyObject;
		#endregion

		public WhiteBalanceParameter(ICaptureParameterProxy proxyObject)
		{
			this._proxyObject = proxyObject;
		}
	}
}
