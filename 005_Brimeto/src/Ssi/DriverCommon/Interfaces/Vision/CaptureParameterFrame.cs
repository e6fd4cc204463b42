using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision;

/// <summary>
/// Class representation of the frame capture parameter.
/// Implements ICaptureParameterFrame interface which describes the behavior of the frame capture parameter.
/// </summary>
public class CaptureParameterFrame : ICaptureParameterFrame
{
    /// <summary>
    /// The sequence is kept as passed in, not copied. It is enumerated again on every CreateFrame
    /// call, so a lazy or changing sequence is re-read each time.
    /// </summary>
    private readonly IEnumerable<FrameType> _supportedFrameTypes;
    private readonly double _searchRangeMin;
    private readonly double _searchRangeMax;

    private IFrame _currentFrame;

    /// <summary>
    /// Returns the CaptureParameterType which corresponds to the type of the current object.
    /// </summary>
    public CaptureParameterType Type => CaptureParameterType.Frame;

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterFrame.ListAllFrameTypes"/> method.
    /// </summary>
    /// <returns>List of all supported frame types.</returns>
    public IEnumerable<FrameType> ListAllFrameTypes() => _supportedFrameTypes;

    /// <summary>
    /// The panorama frame determines the area on the specified panorama to be acquired. Depending on the respectively chosen type the further parameters might need to be set.
    /// All range values are given in Radiants.
    /// To get all supported types, use ListAllFrameTypes.
    /// </summary>
    public IFrame Frame
    {
        get => _currentFrame;
        // The setter accepts any frame, including null and frames not produced by CreateFrame.
        // Only CreateFrame checks the type against the supported list.
        set => _currentFrame = value;
    }

    /// <summary>
    /// Class implementation of the <see cref="ICaptureParameterFrame.CreateFrame"/> method.
    /// </summary>
    /// <param name="frameType">The requested frame type. It has to be a frame type which the camera supports.</param>
    /// <returns>Frame of the specified type.</returns>
    public IFrame CreateFrame(FrameType frameType)
    {
        // The supported-list check runs first. A type the camera does not list throws
        // ArgumentException even if a case exists for it below.
        if (!ListAllFrameTypes().Contains(frameType))
        {
            throw new ArgumentException("Unsupported frame type.");
        }

        // Every frame is built with the same search range given to the constructor. To add a new
        // FrameType, the camera must list it and it needs a case here; otherwise the default case
        // throws.
        switch (frameType)
        {
            case FrameType.Rectangle:
                return new FrameRectangular(_searchRangeMin, _searchRangeMax);
            case FrameType.RectangleComplementary:
                return new FrameRectangularComplementary(_searchRangeMin, _searchRangeMax);
            case FrameType.Polygonal:
                return new FramePolygonal(_searchRangeMin, _searchRangeMax);
            case FrameType.Full:
                return new FrameFull(_searchRangeMin, _searchRangeMax);
            case FrameType.Ring:
                return new FrameRing(_searchRangeMin, _searchRangeMax);
            case FrameType.Dome:
                return new FrameDome(_searchRangeMin, _searchRangeMax);
            case FrameType.Planar:
                return new FramePlanar(_searchRangeMin, _searchRangeMax);
            case FrameType.Area:
                return new FrameArea(_searchRangeMin, _searchRangeMax);
            // This is reached only for a type that is in the supported list but has no case here.
            default:
                throw new ArgumentOutOfRangeException(nameof(frameType), frameType, null);
        }
    }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="supportedFrameTypes">Supported frame types</param>
    /// <param name="min">Search range minimum</param>
    /// <param name="max">Search range maximum</param>
    public CaptureParameterFrame(IEnumerable<FrameType> supportedFrameTypes, double min, double max)
    {
        _supportedFrameTypes = supportedFrameTypes;
        _searchRangeMin = min;
        _searchRangeMax = max;
    }
}
