/*
 * Stores a polygon of horizontal and vertical angle vertices on top of the vertical limits of
 * FrameBase, and derives a rectangular bounding frame from it. The VertexList setter validates
 * each vertex and each neighbouring pair before replacing the stored array, and the getter hands
 * out a copy. BoundingFrame combines ComputeLimits and IsClockwise to pick the horizontal extent
 * and the rectangular frame class. Both span properties read from a freshly built bounding frame.
 * Subclasses only supply FrameType.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Utilities.Frame
{
  public abstract class FramePolygonalBase : FrameBase, IFramePolygonal
  {
    private Brimeto.Ssi.HaVaAngles[] m_vertexList;

    protected FramePolygonalBase(double verticalLimitMin, double verticalLimitMax)
      : base(verticalLimitMin, verticalLimitMax)
    {
      // Until VertexList is set, the polygon holds three default-valued vertices.
      m_vertexList = new Brimeto.Ssi.HaVaAngles[3];
    }

    /// <summary>
    /// Gets the type of the frame.
    /// </summary>
    public abstract FrameType FrameType { get; }

    #region IFramePolygonal Members

    public ICollection<Brimeto.Ssi.HaVaAngles> VertexList
    {
      // Returns a clone of the array, so changes to the returned collection leave the frame
      // untouched; being an array, it cannot grow.
      get { return (ICollection<Brimeto.Ssi.HaVaAngles>) m_vertexList.Clone(); }
      set
      {
        if (value == null) throw new ArgumentNullException("value");
        if (value.Count < 3) throw new ArgumentException("A polygon frame should consist of at least 3 vertices");

        // All checks run before the stored array is replaced, so a rejected list leaves the
        // previous vertices in place. The first vertex is paired with itself, giving a zero
        // difference; the last and first vertices are never paired.
        Ssi.HaVaAngles? previousVertex = null;
        foreach (Brimeto.Ssi.HaVaAngles vertex in value)
        {
          EnsureVertexIsValid(vertex);

          EnsureSuccessiveVerticesAreValid(vertex, previousVertex ?? vertex);

          previousVertex = vertex;
        }

        double haMin, vaMin, haMax, vaMax;
        ComputeLimits(value, out haMin, out vaMin, out haMax, out vaMax);
        // The overall span is checked as well, since neighbours that are each within 2Pi can still
        // add up to more. For example, 0.5, 4.0 and 8.0 span 7.5.
        if (haMax - haMin > 2 * Math.PI)
        {
          throw new ArgumentOutOfRangeException("value", "Horizontal span is bigger than 2Pi.");
        }

        m_vertexList = new Brimeto.Ssi.HaVaAngles[value.Count];
        value.CopyTo(m_vertexList, 0);
      }
    }

    /// <summary>
    /// Determines whether the specified IFrame is equal to the current IFrame.
    /// </summary>
    public override bool Equals(IFrame other)
    {
      bool isBaseEqual = base.Equals(other);
      if (!isBaseEqual)
        return false;

      if (FrameType != other.FrameType)
        return false;

      var polygonToCompare = other as FramePolygonalBase;
      if (polygonToCompare == null)
        return false;

      if (polygonToCompare.VertexList.Count != m_vertexList.Length)
        return false;

      // Vertices are compared pairwise in stored order, so the same polygon started from another
      // vertex is not equal.
      var thisEnumerator = m_vertexList.GetEnumerator();
      var thatEnumerator = polygonToCompare.VertexList.GetEnumerator();
      while (thisEnumerator.MoveNext() && thatEnumerator.MoveNext())
      {
        bool equalVertex = (thisEnumerator.Current.Equals(thatEnumerator.Current));
        if (!equalVertex)
          return false;
      }

      return true;
    }
    #endregion

    /// <summary>
    /// Gets a rectangular frame which is the minimum frame containing this instance or <see langword="null"/> if
    /// the frame is degenerated..
    /// </summary>
    public IFrameRectangular BoundingFrame
    {
      get
      {
        if (m_vertexList.Length == 0)
          return null;

        var vertexList = (IEnumerable<Brimeto.Ssi.HaVaAngles>)m_vertexList;

        var addSpinbit = IsClockwise(vertexList);

        double haMin, vaMin, haMax, vaMax;
        ComputeLimits(vertexList, out haMin, out vaMin, out haMax, out vaMax);

        // Shifts both bounds down by 2Pi until haMin is at most 2Pi. For example, 7.0 and 7.5
        // become about 0.72 and 1.22.
        while (haMin > 2 * Math.PI)
        {
          haMin -= 2 * Math.PI;
          haMax -= 2 * Math.PI;
        }

        // A span over Pi is taken to wrap across zero, so the bounds are swapped around 2Pi. For
        // 0.5 and 5.0, haMax minus 2Pi is negative, giving 5.0 to about 6.78. For 1.0 and 7.0 it
        // is not, giving about 0.72 to 1.0.
        if (haMax - haMin > Math.PI)
        {
          if (haMax - 2 * Math.PI < 0)
          {
            var haTemp = haMax;
            haMax = haMin + 2 * Math.PI;
            haMin = haTemp;
          }
          else
          {
            var haTemp = haMin;
            haMin = haMax - 2 * Math.PI;
            haMax = haTemp;
          }
        }

        var frame = addSpinbit
                ? new FrameRectangularComplementary(this)
                : new FrameRectangular(this);

        frame.SetOppositeCorners(new Brimeto.Ssi.HaVaAngles(haMin, vaMin), new Brimeto.Ssi.HaVaAngles(haMax, vaMax));
        return frame;
      }
    }

    /// <summary>
    /// Gets the horizontal span of the current frame.
    /// </summary>
    /// <remarks>
    /// For some frame types (e.g. non rectangular frames) this may correspond to the
    /// horizontal span of the bounding frame.
    /// </remarks>
    public double HorizontalSpan
    {
      get
      {
        return BoundingFrame.HorizontalSpan;
      }
    }

    /// <summary>
    /// Gets the vertical span of the current frame.
    /// </summary>
    /// <remarks>
    /// For some frame types (e.g. non rectangular frames) this may correspond to the
    /// vertical span of the bounding frame.
    /// </remarks>
    public double VerticalSpan
    {
      get { return BoundingFrame.VerticalSpan; }
    }

    /// <summary>
    /// Starts from the allowed extremes reversed (haMin 4Pi, vaMin Pi, both maxima 0) so the first
    /// vertex sets all four; an empty list returns these starting values. For (1, 0.5), (2, 1.0),
    /// (1.5, 0.2) the result is ha 1 to 2 and va 0.2 to 1.0.
    /// </summary>
    public static void ComputeLimits(IEnumerable<Brimeto.Ssi.HaVaAngles> vertexList, out double haMin, out double vaMin, out double haMax, out double vaMax)
    {
      haMin = 2 * 2 * Math.PI;
      vaMin = Math.PI;
      haMax = 0;
      vaMax = 0;

      foreach (var vertex in vertexList)
      {
        haMin = (vertex.HorizontalAngle < haMin) ? vertex.HorizontalAngle : haMin;
        vaMin = (vertex.VerticalAngle < vaMin) ? vertex.VerticalAngle : vaMin;
        haMax = (vertex.HorizontalAngle > haMax) ? vertex.HorizontalAngle : haMax;
        vaMax = (vertex.VerticalAngle > vaMax) ? vertex.VerticalAngle : vaMax;
      }
    }

    /// <summary>
    /// Adds up the horizontal steps between consecutive vertices, without closing back to the
    /// first, and returns true when the total exceeds Pi in either direction. For 0.1, 3.0 and 6.0,
    /// the steps 2.9 and 3.0 sum to 5.9, so the result is true.
    /// </summary>
    private static bool IsClockwise(IEnumerable<Brimeto.Ssi.HaVaAngles> vertexList)
    {
      var isFirstVertex = true;
      var angle = 0.0;
      var sumOverlap = 0.0;
      foreach (var vertex in vertexList)
      {
        if (isFirstVertex)
        {
          angle = vertex.HorizontalAngle;
          isFirstVertex = false;
        }
        else
        {
          sumOverlap += (vertex.HorizontalAngle - angle);
          angle = vertex.HorizontalAngle;
        }
      }

      return Math.Abs(sumOverlap) > Math.PI;
    }
  }
}
