// Stand-in for the SharpMap library's LineString, holding only the members that the classes in
// src/ use.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SharpMap.Geometries
{
  /// <summary>
  /// A line through a sequence of vertices.
  /// </summary>
  public class LineString : Geometry
  {
    private Collection<Point> _vertices;

    public LineString() : this(new Collection<Point>())
    {
    }

    public LineString(Collection<Point> vertices)
    {
      _vertices = vertices;
    }

    /// <summary>
    /// Initializes a new LineString through the vertices given as { x, y } arrays.
    /// </summary>
    public LineString(List<double[]> points) : this(new Collection<Point>(points.Select(p => new Point(p)).ToList()))
    {
    }

    public Collection<Point> Vertices
    {
      get { return _vertices; }
      set { _vertices = value; }
    }

    public override int Dimension
    {
      get { return 1; }
    }

    /// <summary>
    /// Spans the vertices; throws when there are none.
    /// </summary>
    public override BoundingBox GetBoundingBox()
    {
      return new BoundingBox(_vertices.Min(p => p.X), _vertices.Min(p => p.Y), _vertices.Max(p => p.X), _vertices.Max(p => p.Y));
    }

    public override bool IsEmpty()
    {
      return _vertices == null || _vertices.Count == 0;
    }
  }
}
