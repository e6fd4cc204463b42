using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
  /// <summary>
  /// Search parameters for running a search for a target with absolute angles.
  /// </summary>
  public class SearchParameterAbsoluteAngles : ISearchParameterAbsoluteAngles
  {
    private double _horizontalStartAngle;
    private double _horizontalStopAngle;
    private double _verticalAngle;
    /// <summary>
    /// Initializes a new instance of the <see cref="SearchParameterAbsoluteAngles" /> class.
    /// </summary>
    /// <param name="horizontalStartAngle">The horizontal start angle.</param>
    /// <param name="horizontalStopAngle">The horizontal stop angle.</param>
    /// <param name="verticalAngle">The vertical angle.</param>
    public SearchParameterAbsoluteAngles(double horizontalStartAngle, double horizontalStopAngle, double verticalAngle)
    {
      // Fields are written directly with no range or ordering check; a start angle greater than
      // the stop angle is kept as given.
      _verticalAngle = verticalAngle;
      _horizontalStartAngle = horizontalStartAngle;
      _horizontalStopAngle = horizontalStopAngle;
    }

    /// <summary>
    /// Gets the type of the search parameter.
    /// </summary>
    /// <value>The search <see cref="SearchParameterType" /> of this instance.</value>
    public SearchParameterType Type
    {
      get
      {
        // Constant; it is the same for every instance whatever angles it holds.
        return SearchParameterType.AbsoluteAngles;
      }
    }
    /// <summary>
    /// Gets or sets the horizontal start angle.
    /// </summary>
    /// <value>The horizontal start angle.</value>
    virtual public double HorizontalStartAngle
    {
      // Virtual, so a derived class can add validation or conversion; the constructor writes the
      // field directly and skips any override.
      get
      {
        return _horizontalStartAngle;
      }
      set
      {
        _horizontalStartAngle = value;
      }
    }

    /// <summary>
    /// Gets or sets the horizontal stop angle.
    /// </summary>
    /// <value>The horizontal stop angle.</value>
    virtual public double HorizontalStopAngle
    {
      get 
      {
        return _horizontalStopAngle;
      }
      // Accepts any double, with no check against the start angle.
      set 
      {
        _horizontalStopAngle = value;
      }
    }

    /// <summary>
    /// Gets or sets the vertical angle.
    /// </summary>
    /// <value>The vertical angle.</value>
    virtual public double VerticalAngle
    {
      get
      {
        return _verticalAngle;
      }
      // Accepts any double; no range is enforced.
      set 
      {
        _verticalAngle = value;
      }
    }
  }
}
