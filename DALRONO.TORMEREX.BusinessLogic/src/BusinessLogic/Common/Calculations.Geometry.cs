/*
 * Geometry and lookup helpers for anchor-layout checks, which read and write their state through a
 * shared AnchorForce object. Anchor_SpacingsArray fills the pairwise spacing matrices and Samin,
 * and Calc_Group_Spacings later reads the X and Y matrices, so it must run after them.
 * CalculateEdgeSpacing builds per-anchor edge-distance records, and GetEdgeDistanceArray reads
 * records of that shape from EdgeSpacings. Area_Anc measures overlapping projected areas clipped
 * to the concrete edges, and Calc_Point settles the active minimum edge and spacing.
 * Calc_Area_Centroids depends on Area_Calculator's signed base plate area.
 */
using DALRONO.TORMEREX.BusinessLogic.CatalogueIds;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Logging;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
  public partial class Calculations
  {
    #region Methods

    /// <summary>
    /// Returns one row per anchor, with columns 0 to 3 holding the XP, XM, YP and YM edge
    /// distances. Anchor index i is matched to records whose From is i + 1 because From is 1-based.
    /// The edge is found by comparing the text of To with the edge names.
    /// </summary>
    private static double[,] GetEdgeDistanceArray(AnchorForce anchorForce)
    {
      double[,] spacings = new double[anchorForce.AnchorLocations.Count,4];

      try
      {
        for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
        {
          var edges = anchorForce.EdgeSpacings.Where(t => t.From == i + 1).ToList();
          spacings[i, 0] = edges.Where(t => t.To.ToString().Equals("XP")).FirstOrDefault().Spacing;
          spacings[i, 1] = edges.Where(t => t.To.ToString().Equals("XM")).FirstOrDefault().Spacing;
          spacings[i, 2] = edges.Where(t => t.To.ToString().Equals("YP")).FirstOrDefault().Spacing;
          spacings[i, 3] = edges.Where(t => t.To.ToString().Equals("YM")).FirstOrDefault().Spacing;
        }

        return spacings;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Strength factor for the shear case, selected by the R_SpacingV code: 2 gives 0.85 and 1
    /// gives 0.75. Any other code throws.
    /// </summary>
    private double Calc_PHI_V_General_C(AnchorForce anchorForce)
    {
      if (anchorForce.R_SpacingV.Value == 2) // if reinforced for cone case
        return 0.85;
      else if (anchorForce.R_SpacingV.Value == 1) // if not reinforced for cone case
        return 0.75;
      else
        throw new ArgumentException("Invalid R_SpacingN");
    }

    /// <summary>
    /// Strength factor for tension, chosen first by the R_SpacingN code and then by anchor
    /// category. Cast-in-place anchors take the category 1 value without regard to their category.
    /// For example, code 1 with category 2 returns 0.85. A code or category outside the listed ones
    /// reaches the throw at the end.
    /// </summary>
    private double Calc_PHI_N_General_R(AnchorForce anchorForce)
    {
      int categoryNo = GetAnchorCategory(anchorForce);

      if (anchorForce.R_SpacingN.Value == 2) // if reinforced for cone case
      {
        if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
          return 1.15;

        if (categoryNo == 1)
          return 1.15;
        else if (categoryNo == 2)
          return 1.0;
        else if (categoryNo == 3)
          return 0.85;
      }
      else if (anchorForce.R_SpacingN.Value == 1) // if not reinforced for cone case
      {
        if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.CastInPlace)
          return 1.0;

        if (categoryNo == 1)
          return 1.0;
        else if (categoryNo == 2)
          return 0.85;
        else if (categoryNo == 3)
          return 0.75;
      }

      throw new ArgumentException("Invalid Operation In Calc_PHI_N_General_R()");
    }

    /// <summary>
    /// Shear factor selected by the R_SpacingV code: 2 gives 1.15 and 1 gives 1.0. Any other code
    /// throws.
    /// </summary>
    private double Calc_PHI_V_General_R(AnchorForce anchorForce)
    {
      if (anchorForce.R_SpacingV.Value == 2) // if reinforced for pryout case
        return 1.15;
      else if (anchorForce.R_SpacingV.Value == 1) // if not reinforced for pryout case
        return 1.0;
      else
        throw new ArgumentException("Invalid R_SpacingN from Calc_PHI_V_General_R()");
    }

    /// <summary>
    /// Computes the area of the union of squares of half-width Offset_Distance centred on the
    /// anchors, each clipped to the concrete edges. The distinct corner coordinates form a grid,
    /// and a grid cell counts once when its centre lies inside any square, so overlaps are not
    /// double counted. For example, anchors at x = 0 and x = 3 with offset 2 and distant edges give
    /// grid x = -2, 1, 2, 5 and y = -2, 2. The cells give 12 + 4 + 12 = 28, which is two 16 squares
    /// minus their 4 overlap.
    /// </summary>
    public double Area_Anc(AnchorForce anchorForce, double Offset_Distance, bool pryoutCheck)
    {
      int i = 0, j = 0, k = 0, ky = 0, kz = 0, m = 0;

      double ax = 0, ay = 0, bx = 0, cx = 0, cy = 0, dx = 0, dy = 0, ex = 0, ay1 = 0, dh = 0;
      int n = 0, nx = 0, ny = 0;
      double area = 0;

      // Assignment Section
      var h_eff = anchorForce.A_Heff;

      n = anchorForce.AnchorLocations.Count;
      List<point> pointList = new List<point>(4 * n);
      double A_MXS = anchorForce.Con_Edge_XM;
      double A_PXS = anchorForce.Con_Edge_XP;
      double A_MYS = anchorForce.Con_Edge_YM;
      double A_PYS = anchorForce.Con_Edge_YP;

      for (i = 0; i < n; i++)
      {
        // Clipping each side to its edge keeps the square inside the concrete block.
        ax = Math.Min(A_PXS, anchorForce.AnchorLocations[i].PointX + Offset_Distance);
        bx = Math.Max(A_MXS, anchorForce.AnchorLocations[i].PointX - Offset_Distance);
        ay = Math.Min(A_PYS, anchorForce.AnchorLocations[i].PointY + Offset_Distance);
        ay1 = Math.Max(A_MYS, anchorForce.AnchorLocations[i].PointY - Offset_Distance);

        // Only anchors in tension add a square, unless the pryout check asks for all anchors.
        if (anchorForce.AnchorLocations[i].Tensions_N > 0 || pryoutCheck == true)
        {
          // The corners go in the order (max x, max y), (max x, min y), (min x, min y), (min x,
          // max y). The later index arithmetic relies on that order.
          pointList.Add(new point() { pointX = ax, pointY = ay });
          pointList.Add(new point() { pointX = ax, pointY = ay1 });
          pointList.Add(new point() { pointX = bx, pointY = ay1 });
          pointList.Add(new point() { pointX = bx, pointY = ay });
        }
      }

      // Sorted distinct coordinates give the grid lines; neighbouring pairs bound each cell.
      var distinctX = pointList.OrderBy(x => x.pointX).Select(x => x.pointX).Distinct().ToList();
      var distinctY = pointList.OrderBy(y => y.pointY).Select(y => y.pointY).Distinct().ToList();

      nx = distinctX.Count;
      ny = distinctY.Count;
      try
      {
        for (k = 0; k < nx - 1; k++)
        {
          // Here dx is the cell's left x and dy is its width, so ex is the cell's centre x.
          dx = distinctX[k];
          dy = Math.Abs(distinctX[k + 1] - dx);

          ex = dx + dy / 2.0;
          for (j = 0; j < ny - 1; j++)
          {
            cx = distinctY[j];
            dh = Math.Abs(distinctY[j + 1] - cx);
            cy = cx + dh / 2.0;
            for (m = 0; m < n; m++)
            {
              // ky points at square m's (max x, max y) corner and kz at its (min x, min y) corner.
              ky = 4 * m + 1 - 1;
              kz = 4 * m + 3 - 1;
              if (ky > pointList.Count() || kz > pointList.Count())
                break;
              // The strict comparisons treat a cell centre lying on a square's boundary as
              // outside. The break stops a cell covered by several squares from being added more
              // than once.
              if (cy < pointList[ky].pointY && cy > pointList[kz].pointY && ex < pointList[ky].pointX && ex > pointList[kz].pointX)
              {
                area += Math.Abs(dh) * Math.Abs(dy);
                break;
              }
            }
          }
        }
      }
      catch (Exception Ex)
      {
        // A failure is only logged, so the caller receives whatever area had been summed up to
        // that point.
        Log.WriteLog("Error occured in Area_Anc(): " + Ex.Message, LogType.Error);
      }
      return area;
    }



    /// <summary>
    /// For each anchor i, finds the smallest positive X and Y spacing to a later anchor j that
    /// Within_G marks as being in the same group. Only j &gt; i is read because
    /// Anchor_SpacingsArray fills only the upper triangle. Zero spacings, as between anchors in the
    /// same column, are skipped. The 999999 start value becomes 0 when no neighbour qualified, so
    /// the last anchor's row is always 0.
    /// </summary>
    private double[,] Calc_Group_Spacings(bool[,] Within_G, AnchorForce anchorForce)
    {
      try
      {
        int i = 0, j = 0;
        var TempArray = new double[anchorForce.AnchorLocations.Count, 2];

        for (i = 0; i < anchorForce.AnchorLocations.Count; i++)
        {
          TempArray[i, 0] = 999999;
          TempArray[i, 1] = 999999;
          for (j = i + 1; j < anchorForce.AnchorLocations.Count; j++)
          {
            if (Within_G[i, j] == true)
            {
              if (anchorForce.A_Spacings_X[i, j] > 0)
              {
                TempArray[i, 0] = Math.Min(TempArray[i, 0], anchorForce.A_Spacings_X[i, j]);
              }
              if (anchorForce.A_Spacings_Y[i, j] > 0)
              {
                TempArray[i, 1] = Math.Min(TempArray[i, 1], anchorForce.A_Spacings_Y[i, j]);
              }
            }
          }
          if (TempArray[i, 0] == 999999)
            TempArray[i, 0] = 0;
          if (TempArray[i, 1] == 999999)
            TempArray[i, 1] = 0;
        }

        return TempArray;
      }
      catch (Exception E)
      {
        Log.WriteLog("Exception in Calc_Group_Spacings(): " + E.Message, LogType.Error);
        throw;
      }
    }

    /// <summary>
    /// Returns the largest value in either column over all anchor rows. The result is 0 when every
    /// spacing is 0.
    /// </summary>
    private double Calc_Group_Spacing_Max(double[,] Spacings_XY, AnchorForce anchorForce)
    {
      int I = 0;
      int Ic = 0;

      double A_XX = 0.0, A_YY = 0.0;

      for (I = Ic; I < anchorForce.AnchorLocations.Count; I++)
      {
        A_XX = Math.Max(A_XX, Spacings_XY[I, 0]);
        A_YY = Math.Max(A_YY, Spacings_XY[I, 1]);
      }

      return Math.Max(A_XX, A_YY);
    }

    /// <summary>
    /// Returns the largest value in column 4 over all rows of Edge_Index, so the array needs at
    /// least five columns. Because the maximum starts at 0, the result is never negative.
    /// </summary>
    private double Calc_Group_Cmaximum(double[,] Edge_Index, AnchorForce anchorForce)
    {
      try
      {
        int i = 0;
        double A_C = 0;

        for (i = 0; i <= Edge_Index.GetUpperBound(0); i++)
        {
          A_C = Math.Max(A_C, Edge_Index[i, 4]);
        }


        return A_C;
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Shear steel factor: 0.75 when ductile and 0.65 otherwise. Calc_PHI_V_Steel_R returns the
    /// same values.
    /// </summary>
    private double Calc_PHI_V_Steel_C(bool IsDuctile)
    {
      if (IsDuctile)
        return 0.75;
      else
        return 0.65;
    }

    /// <summary>
    /// Tension steel factor: 0.8 when ductile and 0.7 otherwise. Calc_PHI_N_Steel_R returns the
    /// same values.
    /// </summary>
    private double Calc_PHI_N_Steel_C(bool IsDuctile)
    {
      if (IsDuctile)
        return 0.8;
      else
        return 0.7;
    }

    private double Calc_PHI_N_Steel_R(bool IsDuctile)
    {
      if (IsDuctile)
        return 0.8;
      else
        return 0.7;
    }

    private double Calc_PHI_V_Steel_R(bool IsDuctile)
    {
      if (IsDuctile)
        return 0.75;
      else
        return 0.65;
    }

    /// <summary>
    /// Writes the steel demands back onto the same instance it returns. The tension and shear
    /// demands are the largest per-anchor values, and V_uag is the sum of all anchor shears. LINQ
    /// Max throws on an empty sequence, so AnchorLocations needs at least one anchor.
    /// </summary>
    private AnchorForce Calc_Force_Maximums(AnchorForce anchorForce)
    {
      double A_Nsteel = 0;
      double A_Vsteel = 0;
      double A_Nuag = 0;
      double A_Vuag = 0;

      A_Nsteel = anchorForce.AnchorLocations.Max(T => T.Tensions_N);
      A_Vsteel = anchorForce.AnchorLocations.Max(T => T.V);
      A_Nuag = anchorForce.N_uag;
      A_Vuag = anchorForce.AnchorLocations.Sum(T => T.V);

      anchorForce.Demand_Steel_N = A_Nsteel;
      anchorForce.N_uag = A_Nuag;
      anchorForce.Demand_Steel_V = A_Vsteel;
      anchorForce.V_uag = A_Vuag;

      return anchorForce;
    }

    /// <summary>
    /// Rotates the coordinate axes by theta radians, which moves points clockwise. For example,
    /// theta = π/2 maps (1, 0) to (0, -1). Results are rounded to 6 decimals. The method builds new
    /// AnchorLocation objects that carry only PointX and PointY, and it leaves the input collection
    /// unchanged.
    /// </summary>
    private ObservableCollection<AnchorLocation> Rotate_Coords(ObservableCollection<AnchorLocation> anchorLocations, double theta)
    {
      ObservableCollection<AnchorLocation> rotateCoords = new ObservableCollection<AnchorLocation>();

      foreach (var item in anchorLocations)
      {
        AnchorLocation rotateCoord = new AnchorLocation();
        rotateCoord.PointX = Math.Round(item.PointX * Math.Cos(theta) + item.PointY * Math.Sin(theta), 6);
        rotateCoord.PointY = Math.Round(-1.0 * item.PointX * Math.Sin(theta) + item.PointY * Math.Cos(theta), 6);

        rotateCoords.Add(rotateCoord);
      }

      return rotateCoords;
    }

    /// <summary>
    /// Signed polygon area by the trapezoid rule: each edge adds -(x1 - x0)(y0 + y1)/2. The last
    /// point is paired with itself and adds 0, so the polygon closes only if the first point is
    /// repeated at the end. The result is positive for counterclockwise order. For example, the
    /// closed unit square (0,0), (1,0), (1,1), (0,1), (0,0) gives 1.
    /// </summary>
    private double Area_Calculator(ObservableCollection<BasePlatePoint> basePlatePoints)
    {
      double Calc_Area = 0;

      double Current_X = 0, Current_Y = 0, Target_X = 0, Target_Y = 0;

      for (int i = 0; i < basePlatePoints.Count; i++)
      {
        Current_X = basePlatePoints[i].PointX;
        Current_Y = basePlatePoints[i].PointY;

        if (i == basePlatePoints.Count - 1)
        {
          Target_X = basePlatePoints[i].PointX;
          Target_Y = basePlatePoints[i].PointY;
        }
        else
        {
          Target_X = basePlatePoints[i + 1].PointX;
          Target_Y = basePlatePoints[i + 1].PointY;
        }

        Calc_Area = Calc_Area + -(Target_X - Current_X) * Current_Y + -0.5 * (Target_X - Current_X) *
          (Target_Y - Current_Y);
      }

      return Calc_Area;
    }


    /// <summary>
    /// Euclidean distance between the two points.
    /// </summary>
    private double Point_Distance(double X1, double Y1, double X2, double Y2)
    {
      return Math.Sqrt((Math.Pow((X2 - X1), 2) + Math.Pow((Y2 - Y1), 2)));
    }

    /// <summary>
    /// This function calculates the spacings associated with each anchor location for the subject anchor layout
    /// </summary>
    public void Anchor_SpacingsArray(AnchorForce anchorForce)
    {
      // With null or empty AnchorLocations the matrices are not reallocated, and they keep
      // whatever they held before.
      int i = 0, j = 0;

      if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 0)
      {
        anchorForce.A_Spacings_X = new double[anchorForce.AnchorLocations.Count, anchorForce.AnchorLocations.Count];
        anchorForce.A_Spacings_Y = new double[anchorForce.AnchorLocations.Count, anchorForce.AnchorLocations.Count];
        anchorForce.A_Spacings_D = new double[anchorForce.AnchorLocations.Count, anchorForce.AnchorLocations.Count];
        anchorForce.A_Spacings_Max = new double[anchorForce.AnchorLocations.Count, anchorForce.AnchorLocations.Count];
        anchorForce.A_Spacings_Valid = new bool[anchorForce.AnchorLocations.Count, anchorForce.AnchorLocations.Count];
      }

      // Sentinel start value for the minimum pairwise distance; it stays at 999999 when there are
      // fewer than two anchors.
      anchorForce.Samin = 999999;

      if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count >= 2)
      {
        for (i = 0; i < anchorForce.AnchorLocations.Count - 1; i++)
        {
          // Only pairs with j > i are filled, so the diagonal and lower triangle stay 0. For
          // example, anchors at (0,0) and (3,4) give X 3, Y 4, D 5, Max 4 and Samin 5.
          j = i + 1;
          for (; j < anchorForce.AnchorLocations.Count; j++)
          {
            anchorForce.A_Spacings_X[i, j] = Math.Abs(anchorForce.AnchorLocations[i].PointX - anchorForce.AnchorLocations[j].PointX);
            anchorForce.A_Spacings_Y[i, j] = Math.Abs(anchorForce.AnchorLocations[i].PointY - anchorForce.AnchorLocations[j].PointY);
            anchorForce.A_Spacings_D[i, j] = Point_Distance(anchorForce.AnchorLocations[i].PointX,
              anchorForce.AnchorLocations[i].PointY, anchorForce.AnchorLocations[j].PointX, anchorForce.AnchorLocations[j].PointY);
            // A pair is valid when its centre distance is at least A_Smin; a null A_Smin marks
            // every pair invalid.
            anchorForce.A_Spacings_Valid[i, j] = Is_Value_Greater(anchorForce.A_Spacings_D[i, j], anchorForce.A_Smin);
            anchorForce.Samin = Math.Min(anchorForce.Samin, anchorForce.A_Spacings_D[i, j]);
            anchorForce.A_Spacings_Max[i, j] = Math.Max(anchorForce.A_Spacings_X[i, j], anchorForce.A_Spacings_Y[i, j]);
          }
        }
      }
    }

    /// <summary>
    /// Inclusive comparison: a value equal to the limit counts as greater. A missing limit returns
    /// false.
    /// </summary>
    private bool Is_Value_Greater(double v, double? a_Smin)
    {
      if (a_Smin.HasValue)
      {
        if (v >= a_Smin.Value)
          return true;
        else
          return false;
      }
      else
        return false;
    }

    /// <summary>
    /// Produces four records per anchor in the order XP, XM, YP, YM, each with a 1-based From
    /// index. Both operands are rounded to 2 decimals before taking the absolute difference. For
    /// example, XP = 10 with x = 3.456 gives 10 - 3.46 = 6.54. A failure is logged, and the records
    /// built so far are returned.
    /// </summary>
    public ObservableCollection<EdgeSpacing> CalculateEdgeSpacing(AnchorForce anchorForce)
    {
      ObservableCollection<EdgeSpacing> allEdgeSpacings = new ObservableCollection<EdgeSpacing>();
      try
      {
        if (anchorForce.AnchorLocations != null && anchorForce.AnchorLocations.Count > 0)
        {
          /// Calculates XP, XM, YP, YM spacings for each anchor
          for (int i = 0; i < anchorForce.AnchorLocations.Count; i++)
          {
            double SpacingXP = Math.Round(Math.Abs(Math.Round(anchorForce.Con_Edge_XP, 2) - Math.Round(anchorForce.AnchorLocations[i].PointX, 2)), 2);
            double SpacingXM = Math.Round(Math.Abs(Math.Round(anchorForce.AnchorLocations[i].PointX, 2) - Math.Round(anchorForce.Con_Edge_XM, 2)), 2);

            double SpacingYP = Math.Round(Math.Abs(Math.Round(anchorForce.Con_Edge_YP, 2) - Math.Round(anchorForce.AnchorLocations[i].PointY, 2)), 2);
            double SpacingYM = Math.Round(Math.Abs(Math.Round(anchorForce.AnchorLocations[i].PointY, 2) - Math.Round(anchorForce.Con_Edge_YM, 2)), 2);

            EdgeSpacing edgeSpacing = new EdgeSpacing();
            edgeSpacing.Spacing = SpacingXP;
            edgeSpacing.From = i + 1;
            edgeSpacing.To = EdgePoints.XP;
            allEdgeSpacings.Add(edgeSpacing);

            edgeSpacing = new EdgeSpacing();
            edgeSpacing.Spacing = SpacingXM;
            edgeSpacing.From = i + 1;
            edgeSpacing.To = EdgePoints.XM;
            allEdgeSpacings.Add(edgeSpacing);

            edgeSpacing = new EdgeSpacing();
            edgeSpacing.Spacing = SpacingYP;
            edgeSpacing.From = i + 1;
            edgeSpacing.To = EdgePoints.YP;
            allEdgeSpacings.Add(edgeSpacing);

            edgeSpacing = new EdgeSpacing();
            edgeSpacing.Spacing = SpacingYM;
            edgeSpacing.From = i + 1;
            edgeSpacing.To = EdgePoints.YM;
            allEdgeSpacings.Add(edgeSpacing);
          }
        }
      }
      catch (Exception Ex)
      {
        Log.WriteLog("Error in CalculateEdgeSpacing", LogType.Error, Ex);
      }

      return allEdgeSpacings;
    }

    /// <summary>
    /// Sets the active and displayed minimum edge distance and spacing on anchorForce and returns
    /// the active pair. Headed and J families use diameter multiples, with cover plus half of
    /// DistanceC for the untorqued edge. The mechanical group and the listed family ids interpolate
    /// between points given as (spacing, edge). The adhesive group reads catalogue values. When
    /// none of these apply, the existing active values are returned unchanged.
    /// </summary>
    public (double, double) Calc_Point(double cmin, double smin, double sminC, double cminS, double camin, double samin, AnchorForce anchorForce)
    {
      double slope = 0;
      double intercept = 0;
      double spacingAtCamin = 0;
      double edgeAtSamin = 0;

      var familyId = anchorForce.SelectedAnchor.AnchorFamilyID;

      if (familyId == (int)AnchorFamilies.Headed_Bolts || familyId == (int)AnchorFamilies.Headed_Studs || familyId == (int)AnchorFamilies.J_Bolts || familyId == (int)AnchorFamilies.J_Bolt_and_J_Bar)
      {
        if (anchorForce.IsTorquedAnchor)
        {
          anchorForce.A_Smin_Active = 6.0 * anchorForce.A_Diameter;
          anchorForce.A_Cmin_Active = 6.0 * anchorForce.A_Diameter;
        }
        else
        {
          anchorForce.A_Smin_Active = 4.0 * anchorForce.A_Diameter;
          anchorForce.A_Cmin_Active = anchorForce.CoverEdge + 0.5 * anchorForce.DistanceC;
        }

        anchorForce.A_Cmin_Disp = anchorForce.A_Cmin_Active;
        anchorForce.A_Smin_Disp = anchorForce.A_Smin_Active;
      }
      else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Mechanical || familyId == 13 || familyId == 63 || familyId == 14)
      {
        if (cminS != 0 || smin != 0)
        {
          // Interpolation needs sminC below smin; otherwise the pair (cminS, smin) is used
          // directly.
          if (sminC - smin < 0)
          {
            // Line through (smin, cminS) and (sminC, cmin)
            slope = (cmin - cminS) / (sminC - smin);
            intercept = cminS - slope * smin;
            // Example: smin 6, cminS 3, sminC 3, cmin 6 give slope -1 and intercept 9. With camin
            // 4 and samin 5, edgeAtSamin is 4 and spacingAtCamin is 5, so the active spacing is 5
            // and the active edge is 4. Each result is clamped to its endpoint range.
            edgeAtSamin = Math.Round(slope * samin + intercept, 3);
            spacingAtCamin = Math.Round((camin - intercept) / slope, 3);

            if (samin < sminC)
              anchorForce.A_Smin_Active = sminC;
            else if (spacingAtCamin < smin && spacingAtCamin >= sminC)
              anchorForce.A_Smin_Active = spacingAtCamin;
            else if (spacingAtCamin >= smin)
              anchorForce.A_Smin_Active = smin;
            else if (spacingAtCamin < sminC)
              anchorForce.A_Smin_Active = sminC;

            if (camin < cminS)
              anchorForce.A_Cmin_Active = cminS;
            else if (edgeAtSamin < cmin && edgeAtSamin >= cminS)
              anchorForce.A_Cmin_Active = edgeAtSamin;
            else if (edgeAtSamin >= cmin)
              anchorForce.A_Cmin_Active = cmin;
            else if (edgeAtSamin < cminS)
              anchorForce.A_Cmin_Active = cminS;

            anchorForce.A_Cmin_Disp = cminS;
            anchorForce.A_Smin_Disp = sminC;
          }
          else
          {
            anchorForce.A_Cmin_Disp = anchorForce.A_Cmin_Active = cminS;
            anchorForce.A_Smin_Disp = anchorForce.A_Smin_Active = smin;
          }
        }
        else
        {
          // With both cminS and smin at 0, only the single point (sminC, cmin) exists, and it is
          // used as is.
          anchorForce.A_Cmin_Disp = cmin;
          anchorForce.A_Smin_Disp = sminC;
          anchorForce.A_Cmin_Active = cmin;
          anchorForce.A_Smin_Active = sminC;
        }
      }
      else if (anchorForce.SelectedAnchor.AnchorGroupId == (int)AnchorGroups.Adhesive)
      {
        // When the adhesive properties are missing, the active values stay as they were, and the
        // display values copy them.
        var adhesiveProperties = anchorForce.SelectedInsertSize?.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;

        if (anchorForce.IsTorquedAnchor && adhesiveProperties != null)
          anchorForce.A_Cmin_Active = adhesiveProperties.EdgeMinReduced;
        else if (adhesiveProperties != null)
          anchorForce.A_Cmin_Active = adhesiveProperties.EdgeMin;

        if (adhesiveProperties != null)
          anchorForce.A_Smin_Active = adhesiveProperties.SpacingMin;

        anchorForce.A_Cmin_Disp = anchorForce.A_Cmin_Active;
        anchorForce.A_Smin_Disp = anchorForce.A_Smin_Active;
      }

      return (anchorForce.A_Cmin_Active, anchorForce.A_Smin_Active);
    }

    /// <summary>
    /// Returns the base plate centroid as [x, y] using the shoelace sums divided by 6 times the
    /// signed area. The loop covers consecutive pairs only, so the closing edge counts only when
    /// the first point is repeated at the end, as in Area_Calculator. The area and the sums change
    /// sign together, so either winding gives the same centroid. For example, the closed unit
    /// square gives (0.5, 0.5). A zero area returns (0, 0).
    /// </summary>
    public List<double> Calc_Area_Centroids(AnchorForce anchorForce)
    {
      try
      {
        int i = 0;
        double sum_AxAy = 0;
        double sum_Ax = 0;
        double Current2Next = 0;
        double calc_area = 0;
        double calc_x = 0;
        double calc_y = 0;

        List<double> centroids = new List<double>();

        for (i = 0; i < anchorForce.BasePlatePoints.Count - 1; i++)
        {

          Current2Next = (anchorForce.BasePlatePoints[i].PointX * anchorForce.BasePlatePoints[i + 1].PointY - anchorForce.BasePlatePoints[i + 1].PointX * anchorForce.BasePlatePoints[i].PointY);
          calc_x = (anchorForce.BasePlatePoints[i].PointX + anchorForce.BasePlatePoints[i + 1].PointX);
          sum_AxAy = sum_AxAy + (calc_x * Current2Next);
          calc_y = (anchorForce.BasePlatePoints[i].PointY + anchorForce.BasePlatePoints[i + 1].PointY);
          sum_Ax = sum_Ax + (calc_y * Current2Next);
        }

        calc_area = Area_Calculator(anchorForce.BasePlatePoints);
        if (calc_area == 0)
        {
          centroids.Add(0.0);
          centroids.Add(0.0);
        }
        else
        {
          centroids.Add((1.0 / (6.0 * calc_area)) * sum_AxAy);
          centroids.Add(1.0 / (6.0 * calc_area) * sum_Ax);
        }

        return centroids;
      }
      catch (Exception ex)
      {
        Log.WriteLog("Error While Calculating Centroid.", LogType.Error, ex);
        throw;
      }
    }

    /// <summary>
    /// Comparison that orders points by polar angle about the origin. Atan2 returns values in (-π,
    /// π], so the order starts just below the negative x-axis and runs counterclockwise. A failure
    /// is logged, and the two points are then treated as equal.
    /// </summary>
    public int SortNodesAntiClockwise(Point3D A, Point3D B)
    {
      try
      {
        double a = Math.Atan2(A.Y - Point3D.Origin.Y, A.X - Point3D.Origin.X);
        double b = Math.Atan2(B.Y - Point3D.Origin.Y, B.X - Point3D.Origin.X);
        if (a < b)
          return -1;
        if (a > b)
          return 1;
        return 0;
      }
      catch (Exception ex)
      {
        Log.WriteLog("Exception in function SortNodesAntiClockwise:" + ex.Message + ex.StackTrace, LogType.Error);
        return 0;
      }
    }

    /// <summary>
    /// Returns pointsCount points evenly spaced counterclockwise on the circle, starting at angle
    /// 0, that is at (originX + radius, originY). The last point stops one step short of the first
    /// and does not repeat it. For example, radius 6 with 4 points gives about (6,0), (0,6),
    /// (-6,0), (0,-6). A count of zero or less returns an empty list.
    /// </summary>
    public List<Point3D> GenerateCirclePoints(double radius = 6.0, double originX = 0.0, double originY = 0.0, int pointsCount = 75, double rotation = 0)
    {
      double angle = 0;
      var points = new List<Point3D>();

      for (int i = 0; i < pointsCount; i++)
      {
        double xValue = originX + radius * Math.Cos(angle);
        double yValue = originY + radius * Math.Sin(angle);
        angle = angle + (2.0 * Math.PI / pointsCount);
        var point = new Point3D(xValue, yValue);
        points.Add(point);
      }

      return points;
    }
    #endregion Methods

    /// <summary>
    /// Mutable 2D corner holder that Area_Anc uses for its square corners.
    /// </summary>
    public class point
    {
      public double pointX { get; set; }
      public double pointY { get; set; }
    }
  }
}
