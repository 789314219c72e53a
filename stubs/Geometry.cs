// Stand-in for the SharpMap library's Geometry, holding only the members that the classes in src/
// use. The predicates are answered by NetTopologySuite.
using System;
using System.Linq;
using NetTopologySuite.Geometries;
using NtsGeometry = NetTopologySuite.Geometries.Geometry;

namespace SharpMap.Geometries
{
  /// <summary>
  /// Base of all geometries. A line string is related through its vertices, any other geometry
  /// through its bounding box.
  /// </summary>
  public abstract class Geometry
  {
    private static readonly GeometryFactory Factory = new GeometryFactory();

    public abstract int Dimension { get; }

    public abstract BoundingBox GetBoundingBox();

    public abstract bool IsEmpty();

    /// <summary>
    /// Reference equality.
    /// </summary>
    public virtual bool Equals(Geometry other)
    {
      return ReferenceEquals(this, other);
    }

    public virtual bool Contains(Geometry geom)
    {
      return ToNts(this).Contains(ToNts(geom));
    }

    public virtual bool Crosses(Geometry geom)
    {
      return ToNts(this).Crosses(ToNts(geom));
    }

    public virtual bool Disjoint(Geometry geom)
    {
      return ToNts(this).Disjoint(ToNts(geom));
    }

    public virtual bool Intersects(Geometry geom)
    {
      return ToNts(this).Intersects(ToNts(geom));
    }

    public virtual bool Overlaps(Geometry geom)
    {
      return ToNts(this).Overlaps(ToNts(geom));
    }

    public virtual bool Touches(Geometry geom)
    {
      return ToNts(this).Touches(ToNts(geom));
    }

    public virtual bool Within(Geometry geom)
    {
      return ToNts(this).Within(ToNts(geom));
    }

    public virtual Geometry Boundary()
    {
      throw new NotSupportedException();
    }

    public virtual Geometry Buffer(double d)
    {
      throw new NotSupportedException();
    }

    public virtual Geometry ConvexHull()
    {
      throw new NotSupportedException();
    }

    public virtual Geometry Difference(Geometry geom)
    {
      throw new NotSupportedException();
    }

    public virtual double Distance(Geometry geom)
    {
      throw new NotSupportedException();
    }

    public virtual Geometry Intersection(Geometry geom)
    {
      throw new NotSupportedException();
    }

    public virtual bool IsSimple()
    {
      throw new NotSupportedException();
    }

    public virtual Geometry SymDifference(Geometry geom)
    {
      throw new NotSupportedException();
    }

    public virtual Geometry Union(Geometry geom)
    {
      throw new NotSupportedException();
    }

    private static NtsGeometry ToNts(Geometry geom)
    {
      if (geom is LineString line)
      {
        return Factory.CreateLineString(line.Vertices.Select(p => new Coordinate(p.X, p.Y)).ToArray());
      }
      BoundingBox box = geom.GetBoundingBox();
      return Factory.ToGeometry(new Envelope(box.MinX, box.MaxX, box.MinY, box.MaxY));
    }
  }
}
