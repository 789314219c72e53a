/*
 * Builds a two-vertex line from custom points and prints the vertices it exposes as plain points.
 * It then prints a circle's bounding box, whether the circle contains each point, and whether two
 * circles sharing their first argument but differing in center and radius compare equal.
 */
using System;
using System.Collections.ObjectModel;
using SharpMap.Geometries;

CustPoint home = new CustPoint(1, 1, "p1", "home");
CustPoint work = new CustPoint(20, 5, "p2", "work");
CustLineString road = new CustLineString("road");
road.CustVertices = new Collection<CustPoint> { home, work };
foreach (Point vertex in road.Vertices)
{
  Console.WriteLine("vertex: ({0}, {1})", vertex.X, vertex.Y);
}

Circle zone = new Circle("zone", new Point(0, 0), 3);
Circle moved = new Circle("zone", new Point(50, 50), 1);
BoundingBox box = zone.GetBoundingBox();
Console.WriteLine("box: ({0}, {1}) to ({2}, {3})", box.MinX, box.MinY, box.MaxX, box.MaxY);
Console.WriteLine("contains {0}: {1}", home.Name, zone.Contains(home));
Console.WriteLine("contains {0}: {1}", work.Name, zone.Contains(work));
Console.WriteLine("circles equal: {0}", zone.Equals(moved));
