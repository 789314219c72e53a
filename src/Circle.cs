/*
 * Models a circle as a center point and radius, identified by a string Id. Equality and hashing
 * both rest on Id alone, so circles whose Ids match compare equal even when their centers or radii
 * differ. The bounding box is the square of side twice the radius around the center. A circle
 * counts as empty while no center is set. The spatial predicates defer to the Geometry base class.
 */
using System;

namespace SharpMap.Geometries
{
  [Serializable]
  public class Circle : Geometry
  {
    #region Instance Fields
    private string _id = "";
    private Point _center;
    private double _radius;

    public string Id
    {
      get { return _id; }
      set { _id = value; }
    }

    public Point Center
    {
      get { return _center; }
      set { _center = value; }
    }
    
    public double Radius
    {
      get { return _radius; }
      set { _radius = value; }
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Runs the id-only constructor first, then sets center and radius.
    /// </summary>
    public Circle(string id, Point center, double radius) : this(id)
    {
      _center = center;
      _radius = radius;
    }

    public Circle( string id )
    {
      _id = id;
    }

    public Circle()
    {
    }
    #endregion

    #region Overriden Methods
    public override Geometry Boundary()
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public override Geometry Buffer(double d)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public override bool Contains(Geometry geom)
    {
      return base.Contains(geom);
    }

    public override Geometry ConvexHull()
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public override bool Crosses(Geometry geom)
    {
      return base.Crosses(geom);
    }

    public override Geometry Difference(Geometry geom)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public override int Dimension
    {
      get { return 1; }
    }

    public override bool Disjoint(Geometry geom)
    {
      return base.Disjoint(geom);
    }

    public override double Distance(Geometry geom)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public override bool Equals(object obj)
    {
      // A null or non-circle argument is unequal at once.
      if (obj == null || !(obj is Circle))
      {
        return false;
      }
      // The cast picks the Geometry overload, so both Equals overloads use the same Id rule.
      return Equals((Geometry)obj);
    }

    public override bool Equals(Geometry other)
    {
      if (other == null || !(other is Circle))
      {
        return false;
      }
      // Center and radius are ignored, and two circles with null Ids are equal because string
      // equality matches two nulls.
      return Id == ((Circle)other).Id;
    }

    public override BoundingBox GetBoundingBox()
    {
      // Center must be set before this is called. For example, center (2, 3) and radius 1 give a
      // box from (1, 2) to (3, 4).
      return new BoundingBox(Center.X - Radius, Center.Y - Radius, Center.X + Radius, Center.Y + Radius);
    }

    /// <summary>
    /// Comes from Id, as equality does; a null Id gives 0.
    /// </summary>
    public override int GetHashCode()
    {
      return Id == null ? 0 : Id.GetHashCode();
    }

    public override Geometry Intersection(Geometry geom)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public override bool Intersects(Geometry geom)
    {
      return base.Intersects(geom);
    }

    public override bool IsEmpty()
    {
      // Only the center decides emptiness, so a zero or negative radius still gives a non-empty
      // circle.
      return Center == null;
    }

    public override bool IsSimple()
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public override bool Overlaps(Geometry geom)
    {
      return base.Overlaps(geom);
    }

    public override Geometry SymDifference(Geometry geom)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public override bool Touches(Geometry geom)
    {
      return base.Touches(geom);
    }

    public override Geometry Union(Geometry geom)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    public override bool Within(Geometry geom)
    {
      return base.Within(geom);
    }
    #endregion
  }
}
