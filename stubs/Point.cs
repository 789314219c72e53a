// Stand-in for the SharpMap library's Point, holding only the members that the classes in src/
// use.
namespace SharpMap.Geometries
{
  /// <summary>
  /// A point given by its X and Y coordinates.
  /// </summary>
  public class Point : Geometry
  {
    private double _x;
    private double _y;

    public Point(double x, double y)
    {
      _x = x;
      _y = y;
    }

    /// <summary>
    /// Initializes a new Point from the coordinates { x, y }.
    /// </summary>
    public Point(double[] point) : this(point[0], point[1])
    {
    }

    public double X
    {
      get { return _x; }
      set { _x = value; }
    }

    public double Y
    {
      get { return _y; }
      set { _y = value; }
    }

    public override int Dimension
    {
      get { return 0; }
    }

    public override BoundingBox GetBoundingBox()
    {
      return new BoundingBox(X, Y, X, Y);
    }

    public override bool IsEmpty()
    {
      return false;
    }
  }
}
