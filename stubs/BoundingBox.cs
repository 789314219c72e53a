// Stand-in for the SharpMap library's BoundingBox, holding only the members that the classes in
// src/ use.
namespace SharpMap.Geometries
{
  /// <summary>
  /// An axis-aligned box given by its lower left and upper right corners.
  /// </summary>
  public class BoundingBox
  {
    private readonly double _minX;
    private readonly double _minY;
    private readonly double _maxX;
    private readonly double _maxY;

    public BoundingBox(double minX, double minY, double maxX, double maxY)
    {
      _minX = minX;
      _minY = minY;
      _maxX = maxX;
      _maxY = maxY;
    }

    public double MinX
    {
      get { return _minX; }
    }

    public double MinY
    {
      get { return _minY; }
    }

    public double MaxX
    {
      get { return _maxX; }
    }

    public double MaxY
    {
      get { return _maxY; }
    }
  }
}
