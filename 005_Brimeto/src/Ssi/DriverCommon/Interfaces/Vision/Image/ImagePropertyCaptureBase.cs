using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
	/// <summary>
	/// Base of a capture that carries imaging properties. The properties are copied at construction
	/// and looked up by their ImagingPropertyType; a missing property gives null.
	/// </summary>
	public abstract class ImagePropertyCaptureBase : IImagePropertyCapture
	{
		private readonly IImagingProperty[] _properties;

		protected ImagePropertyCaptureBase(IEnumerable<IImagingProperty> properties)
		{
			_properties = properties.ToArray();
		}

		public abstract CaptureType CaptureType { get; }
		public abstract DateTime TimeStamp { get; }

		public bool HasProperty(ImagingPropertyType type)
		{
			return GetProperty(type) != null;
		}

		public bool HasProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type) where TImagingProperty : IImagingProperty
		{
			return HasProperty((ImagingPropertyType)type);
		}

		public IImagingProperty GetProperty(ImagingPropertyType type)
		{
			return _properties.FirstOrDefault(p => p.ImagingPropertyType == type);
		}

		public TImagingProperty GetProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type) where TImagingProperty : class, IImagingProperty
		{
			return GetProperty((ImagingPropertyType)type) as TImagingProperty;
		}
	}
}
