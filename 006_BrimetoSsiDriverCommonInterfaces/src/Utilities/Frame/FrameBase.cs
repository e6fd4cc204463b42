/*
 * Holds a pair of vertical angle limits, in radians from the Z axis, and supplies the checks that
 * frame types built on it run against vertices. The constructor fixes both limits once.
 * EnsureVertexIsValid tests one vertex against fixed angle ranges and then against those limits.
 * EnsureSuccessiveVerticesAreValid tests the horizontal jump between two neighbouring vertices.
 * Equals compares only the two limits, so subclasses that add a shape extend it.
 */
using System;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  public class FrameBase : IFrameVerticalLimits
  {
    private readonly double m_verticalLimitMin;

    private readonly double m_verticalLimitMax;

    /// <summary>
    /// Both limits must lie in [0, Pi] and min must not exceed max; equal limits are accepted. With
    /// min Pi/2 and max Pi/4, every range check passes but the ordering check throws, naming
    /// verticalLimitMax.
    /// </summary>
    public FrameBase(double verticalLimitMin, double verticalLimitMax)
    {
      if (verticalLimitMin < 0)
        throw new ArgumentOutOfRangeException("verticalLimitMin", "Vertical angle should be bigger than zero radian relative to Z axis.");
      if (verticalLimitMin > Math.PI)
        throw new ArgumentOutOfRangeException("verticalLimitMin", "Vertical angle should be lower than Pi radians relative to Z axis.");

      if (verticalLimitMax < 0)
        throw new ArgumentOutOfRangeException("verticalLimitMax", "Vertical angle should be bigger than zero radian relative to Z axis.");
      if (verticalLimitMax > Math.PI)
        throw new ArgumentOutOfRangeException("verticalLimitMax", "Vertical angle should be lower than Pi radians relative to Z axis.");

      if (verticalLimitMin > verticalLimitMax)
        throw new ArgumentOutOfRangeException("verticalLimitMax", "verticalLimitMax should be bigger than verticalLimitMin.");

      m_verticalLimitMin = verticalLimitMin;
      m_verticalLimitMax = verticalLimitMax;
    }

    /// <summary>
    /// Gets the minimal measureable vertical angle in radian.
    /// </summary>
    public double VerticalLimitMin
    {
      get { return m_verticalLimitMin; }
    }

    /// <summary>
    /// Gets the maximal measureable vertical angle in radian.
    /// </summary>
    public double VerticalLimitMax
    {
      get { return m_verticalLimitMax; }
    }

    /// <summary>
    /// Checks run in order, so the first failure decides the exception: an empty vertex, then a
    /// horizontal angle outside [0, 4Pi], then a vertical angle outside [0, Pi], then a vertical
    /// angle outside this frame's limits. With limits 0.2 and 1.0, a vertical angle of 1.5 passes
    /// the Pi check and fails on the maximum.
    /// </summary>
    public void EnsureVertexIsValid(Brimeto.Ssi.HaVaAngles vertex)
    {
      if (vertex.IsEmpty)
        throw new ArgumentException("vertex must be initialized with horizontal and vertical values");

      if (vertex.HorizontalAngle < 0)
        throw new ArgumentOutOfRangeException("vertex", "Horizontal angle should be bigger than zero radian relative to Y axis clockwise.");
      if (vertex.HorizontalAngle > (4 * Math.PI))
        throw new ArgumentOutOfRangeException("vertex", "Horizontal angle should be lower than 4Pi radians relative to Y axis clockwise.");

      if (vertex.VerticalAngle < 0)
        throw new ArgumentOutOfRangeException("vertex", "Vertical angle should be bigger than zero radian relative to Z axis.");
      if (vertex.VerticalAngle > Math.PI)
        throw new ArgumentOutOfRangeException("vertex", "Vertical angle should be lower than Pi radians relative to Z axis.");
      if (vertex.VerticalAngle < VerticalLimitMin)
        throw new ArgumentOutOfRangeException("vertex", "At least one of the vertices vertical angle is lower than the minimal value.");
      if (vertex.VerticalAngle > VerticalLimitMax)
        throw new ArgumentOutOfRangeException("vertex", "At least one of the vertices vertical angle is greater than the maximal value.");
    }

    /// <summary>
    /// Only the absolute horizontal difference is tested. Angles 0.5 and 7.0 differ by 6.5, which
    /// is above 2Pi (about 6.28), so they throw; a difference of exactly 2Pi passes. Vertical
    /// angles are not compared here.
    /// </summary>
    public void EnsureSuccessiveVerticesAreValid(Brimeto.Ssi.HaVaAngles v1, Brimeto.Ssi.HaVaAngles v2)
    {
      if (v1.IsEmpty || v2.IsEmpty)
        throw new ArgumentException("vertices must be initialized with horizontal and vertical values.");
      if ((Math.Abs(v1.HorizontalAngle - v2.HorizontalAngle) > (2 * Math.PI)))
        throw new ArgumentOutOfRangeException("v1", "At least one of the edge has an horizontal span greater than 2Pi, retrieve or add 2Pi to a part of the polygon to avoid this situation.");
    }

    #region IEquatable<IFrame> Members

    public virtual bool Equals(IFrame other)
    {
      if (other == null)
        return false;

      var frameToCompare = other as IFrameVerticalLimits;

      if (frameToCompare == null)
        return false;

      // Limits count as equal only when they differ by at most Double.Epsilon, the smallest
      // positive double, so in practice they must match exactly.
      if (Math.Abs(VerticalLimitMin -  frameToCompare.VerticalLimitMin) > Double.Epsilon)
        return false;

      if (Math.Abs(VerticalLimitMax -  frameToCompare.VerticalLimitMax) > Double.Epsilon)
        return false;

      return true;
    }
    #endregion
  }
}
