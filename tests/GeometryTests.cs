/*
 * xUnit tests for the custom point, line string and circle types: copying, equality and hashing
 * keyed on the first string argument, vertex copying, bounding boxes, emptiness, and spatial
 * predicates answered by the stub Geometry.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SharpMap.Geometries;
using Xunit;

namespace CustGeometries.Tests
{
  public class GeometryTests
  {
    [Fact]
    public void CustPointCopiesAndComparesById()
    {
      CustPoint copy = new CustPoint(new CustPoint(1, 2, "a", "first"));
      Assert.Equal(("a", "first", 1.0, 2.0), (copy.Id, copy.Name, copy.X, copy.Y));
      // Equality is expected from Id alone: the same id "a" with other coordinates and name is
      // equal, a different id with the same coordinates is not, and null gives false.
      Assert.True(copy.Equals(new CustPoint(9, 9, "a", "other")));
      Assert.False(copy.Equals(new CustPoint(1, 2, "b", "first")));
      Assert.False(copy.Equals((CustPoint)null));
    }

    [Fact]
    public void CustLineStringCopiesCustVerticesAndClearsOnNull()
    {
      Collection<CustPoint> points = new Collection<CustPoint> { new CustPoint(1, 2, "a"), new CustPoint(3, 4, "b") };
      CustLineString line = new CustLineString("l");
      line.CustVertices = points;
      Assert.Collection(line.Vertices,
        p => Assert.Equal((1.0, 2.0), (p.X, p.Y)),
        p => Assert.Equal((3.0, 4.0), (p.X, p.Y)));
      line.CustVertices = null;
      // Clearing CustVertices must leave the caller's collection intact at two items while
      // Vertices becomes empty.
      Assert.Equal(2, points.Count);
      Assert.Empty(line.Vertices);
      Assert.True(line.Equals(new CustLineString("l")));
      Assert.False(line.Equals(new CustLineString("m")));
    }

    [Fact]
    public void CircleBoxAndEmptiness()
    {
      BoundingBox box = new Circle("c", new Point(10, 5), 2).GetBoundingBox();
      // Expected box is the center plus or minus the radius: center (10, 5) with radius 2 gives
      // (8, 3) to (12, 7).
      Assert.Equal((8.0, 3.0, 12.0, 7.0), (box.MinX, box.MinY, box.MaxX, box.MaxY));
      // A zero radius still counts as non-empty; only the circle built from an id alone is
      // expected empty.
      Assert.False(new Circle("c", new Point(0, 0), 0).IsEmpty());
      Assert.True(new Circle("c").IsEmpty());
    }

    [Fact]
    public void CircleEqualsAndHashesById()
    {
      Circle circle = new Circle("c", new Point(0, 0), 1);
      Circle same = new Circle("c", new Point(5, 5), 3);
      Assert.True(circle.Equals((object)same));
      Assert.True(circle.Equals((Geometry)same));
      Assert.False(circle.Equals((object)new Circle("d", new Point(0, 0), 1)));
      Assert.False(circle.Equals((Geometry)new Point(0, 0)));
      Assert.Contains(same, new HashSet<Circle> { circle });
      // Two circles with a null id must still be equal and hash alike.
      Assert.Contains(new Circle(null), new HashSet<Circle> { new Circle(null) });
    }

    [Fact]
    public void CircleRelatesToPointsAndLines()
    {
      Circle circle = new Circle("c", new Point(0, 0), 2);
      CustPoint inside = new CustPoint(1, 1, "in");
      CustPoint far = new CustPoint(10, 10, "far");
      CustLineString through = new CustLineString("l", new List<double[]> { new double[] { -5, 0 }, new double[] { 5, 0 } });
      // The stub Geometry relates any geometry that is not a line string through its bounding box,
      // so here the circle acts as the square (-2, -2) to (2, 2). The point (1, 1) lies inside it
      // and (10, 10) lies outside. The line from (-5, 0) to (5, 0) enters and leaves the square,
      // so it crosses without either containing the other.
      Assert.True(circle.Contains(inside));
      Assert.True(circle.Intersects(inside));
      Assert.False(circle.Contains(far));
      Assert.True(circle.Disjoint(far));
      Assert.True(circle.Crosses(through));
      Assert.False(circle.Contains(through));
      Assert.False(circle.Within(through));
    }
  }
}
