namespace SharpMap.Geometries
{  
  /// <summary>
  /// A Point that also carries a string identifier and an optional name; identity between
  /// CustPoints is decided by the identifier alone.
  /// </summary>
  public class CustPoint : SharpMap.Geometries.Point  
  {
    /// <summary>
    /// Left null by the constructors that take only a Point.
    /// </summary>
    string _id;
    /// <summary>
    /// Null unless a constructor with a name is used or the property is set.
    /// </summary>
    string _name;

    #region Constructors

    /// <summary>
    /// Initializes a new Point at the origin.
    /// </summary>
    public CustPoint( string id ) : base(0, 0) 
    {  
      _id = id;    
    }

    /// <summary>
    /// Initializes a new Point on the given coordinates.
    /// </summary>
    public CustPoint(double x, double y, string id) : base(x, y) 
    {  
      _id = id;    
    }

    /// <summary>
    /// Initializes a new Point on the given coordinates with the given name.
    /// </summary>
    public CustPoint(double x, double y, string id, string name) : base(x, y) 
    {
      _id = id;
      _name = name;    
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:CustPoint"/> class.
    /// </summary>
    /// <param name="cp">CustPoint.</param>
    public CustPoint(CustPoint cp) : this( cp.X, cp.Y, cp.Id, cp.Name )
    {
    }
    /// <summary>
    /// Initializes a new Point on the given coordinates.
    /// </summary>
    /// <param name="point">Coordinates</param>
    public CustPoint(double[] point, string id) : base( point )
    {  
      _id = id;    
    }

    /// <summary>
    /// Initializes a new Point on the given coordinates with the given name.
    /// </summary>
    /// <param name="point">Coordinates</param>
    /// <param name="name">Name of new Point</param>
    public CustPoint(double[] point, string id, string name ) : base( point )
    {
      _id = id;
      _name = name;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SharpMap.Geometries.CustPoint"/> class.
    /// </summary>
    /// <param name="p">P.</param>
    public CustPoint(SharpMap.Geometries.Point p ) : base ( p.X, p.Y )
    { 
    }

    #endregion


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

    public string Name
    {
      get
      {
        return _name;
      }
      set
      {
        _name = value;
      }
    }

    /// <summary>
    /// Two CustPoints are equal when their identifiers match, whatever their coordinates or names;
    /// two null identifiers also count as equal.
    /// </summary>
    public virtual bool Equals( CustPoint p )  
    {
      return  p != null  && this.Id == p.Id;
    }
  }
}
