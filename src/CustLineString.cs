using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SharpMap.Geometries
{
  /// <summary>
  /// A LineString with a string identifier, optionally fed from CustPoints whose coordinates are
  /// copied into the base vertices.
  /// </summary>
  public class CustLineString : LineString
  {
    string _id;

    /// <summary>
    /// Initializes a new Linestring with the provided vertices collection
    /// </summary>
    /// <param name="vertices">Collection of vertices</param>
    public CustLineString( string id, Collection<Point> vertices )
      : base( vertices )
    {  
      _id = id;
    }
        
    public CustLineString( string id ) 
    {  
      _id = id;
    }

    /// <summary>
    /// Initializes a new Linestring with the collection of vertices provided.
    /// Each vertice is defined as a double[2]
    /// </summary>
    /// <param name="points">Linestring defined by an array of point coordinates</param>
    public CustLineString( string id, List< double[] > points )
      : base( points )
    {  
      _id = id;
    }

    public string Id
    {
      get
      {
        return _id;
      }
      set
      {
        _id = value;
      }
    }

    Collection<CustPoint> _custVertices= null;
    public Collection<CustPoint> CustVertices
    {
      get
      {
        return _custVertices;
      }
      set
      {
        // Reassigning the same collection instance does nothing, so later edits to that collection
        // are not copied into the base vertices.
        if (_custVertices != value)
        {
          if (value == null)
          {
            // Clearing to null empties the base vertices; the collection held before is left as the
            // caller has it.
            base.Vertices.Clear();
          }
          else
          {
            Collection<Point> vertices = new Collection<Point>();
            // Only X and Y are copied; the CustPoint identifiers and names stay only in this
            // collection.
            foreach (CustPoint p in value)
            {
              vertices.Add (new Point (p.X, p.Y));
            }
            base.Vertices = vertices;
          }
          _custVertices = value;
        }
      }
    }

    /// <summary>
    /// Equality by identifier only, as for CustPoint.
    /// </summary>
    public virtual bool Equals( CustLineString l )
    {
      return l != null && this.Id == l.Id;
    }
  }
}
