/*
 * Builds the outline of the base material around a base-mounted piece of equipment, plus a
 * cylinder mesh for the equipment body. CalculateBaseMaterialCoOrdinates turns the four edge
 * settings into distances beyond the outermost anchors, writing some of them back to the shared
 * Edge…Value properties. It then fills BaseMaterialPoints with a closed outline, passes that list
 * to the global plate data when it exists, and calls SetSortedCordValues. GetRoughEdgeCoordinates
 * walks the rectangle given by BMXmax, BMYmax, BMXmin and BMYmin, side by side. It draws a
 * straight line for a finite side and a zigzag from GetRoughEdgeVariations for an infinite side,
 * and it also sets the four dimension connector lines. The first three methods catch and log any
 * exception instead of rethrowing it, so callers may get partial or empty results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using static DALRONO.TORMEREX.Shared.Globals;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.ViewModel
{
   public partial class BME3DGraphics
   {
      /// <summary>
      /// Works out, for each side (+X, -X, +Y, -Y), how far the base material reaches beyond the
      /// outermost anchor, then rebuilds BaseMaterialPoints from those distances. All four sides
      /// run the same decision chain. Some branches also overwrite the stored Edge…Value property,
      /// so the next call starts from the adjusted value.
      /// </summary>
      private void CalculateBaseMaterialCoOrdinates()
      {
         // Caps a finite edge distance on a side that has anchors; the cap is 9999 at ScaleFactor
         // 1 and 19998 at ScaleFactor 2.
         double LengthLimit = 9999 * ScaleFactor;
         // Working distances measured from the outermost anchor on each side; each is set by its
         // own side's block before the outline is built.
         double edgeCxPlusValue = 0,edgeCxMinusValue = 0, edgeCyPlusValue = 0,edgeCyMinusValue = 0;

         // Reset on every call so that an earlier shape choice does not carry over; only the None
         // shape sets it.
         NoBasePlate = false;

         if (CurrentBasePlateShape == BasePlateShape.None)
            NoBasePlate = true;

         try
         {
            // Infinite +X edge, anchors inside the plate, and a plate present: the edge is placed
            // EdgeLevy beyond the plate's +X extent, and the working distance is measured from the
            // anchor. Example: BPXmax 100, EdgeLevy 50 and AnchorXMax 80 give EdgeCxPlusValue 150
            // and a distance of 70, so the outline corner lands at 80 + 70 = 150.
            if ((AnchorXMax < BPXmax) && IsEdgeCxPlusInfinity && !NoBasePlate)
            {
               EdgeCxPlusValue = BPXmax + EdgeLevy;
               edgeCxPlusValue = EdgeCxPlusValue - AnchorXMax;
            }
            else
            {
               // Reached when the test above fails. The work starts from the stored edge value. An
               // infinite edge here means either there is no plate (next branch), or the anchor
               // sits at or beyond the plate's +X extent, in which case the last branch sets the
               // distance to EdgeLevy.
               edgeCxPlusValue = EdgeCxPlusValue;
               // With no plate there is no plate extent to add, so both the stored edge and the
               // working distance become just EdgeLevy.
               if (IsEdgeCxPlusInfinity && NoBasePlate)
               {
                  EdgeCxPlusValue = EdgeLevy;
                  edgeCxPlusValue = EdgeLevy;
               }
               else if (!IsEdgeCxPlusInfinity)
               {
                  // A finite edge on a side without an anchor: a non-negative AnchorXMax is taken
                  // off twice. Example: a stored edge of 100 with AnchorXMax 30 gives 40, and -100
                  // gives -40. A stored edge of exactly 0, or a negative AnchorXMax, leaves the
                  // value unchanged.
                  if (NoAnchorOnXPlus)
                  {
                     if (edgeCxPlusValue > 0 && AnchorXMax >= 0)
                     {
                        edgeCxPlusValue -= (AnchorXMax * 2);
                     }
                     else if (edgeCxPlusValue < 0 && AnchorXMax >= 0)
                     {
                        edgeCxPlusValue += (AnchorXMax * 2);
                     }
                  }
                  else
                  {
                     // With at most one base-plate point and a stored edge of exactly 0, the
                     // distance falls back to EdgeLevy. Otherwise only a value above LengthLimit
                     // is clamped; smaller and negative values pass through as they are.
                     if(BasePlatePoints.Count <= 1 && EdgeCxPlusValue == 0)
                        edgeCxPlusValue = EdgeLevy;
                     else if (edgeCxPlusValue > LengthLimit)
                        edgeCxPlusValue = LengthLimit;
                  }
               }
               else if(IsEdgeCxPlusInfinity)
                  edgeCxPlusValue = EdgeLevy;
            }
            // The -X side repeats the +X rules with BPXmin and AnchorXMin, compared as stored. The
            // outline code negates these values, which puts this side at negative X.
            if ((AnchorXMin < BPXmin) && IsEdgeCxMinusInfinity && !NoBasePlate)
            {
               EdgeCxMinusValue = (BPXmin) + EdgeLevy;
               edgeCxMinusValue = EdgeCxMinusValue - AnchorXMin;
            }
            else
            {
               edgeCxMinusValue = EdgeCxMinusValue;
               if (IsEdgeCxMinusInfinity && NoBasePlate)
               {
                  EdgeCxMinusValue = EdgeLevy;
                  edgeCxMinusValue = EdgeLevy;
               }
               else if (!IsEdgeCxMinusInfinity)
               {
                  // Here the sign test is the other way round from +X, and a stored edge of 0
                  // counts as non-negative. So 0 with AnchorXMin 25 becomes -50, whereas on +X a
                  // zero edge is left alone.
                  if (NoAnchorOnXMinus)
                  {
                     if (edgeCxMinusValue < 0 && AnchorXMin >= 0)
                     {
                        edgeCxMinusValue += (AnchorXMin * 2);
                     }
                     else if (edgeCxMinusValue >= 0 && AnchorXMin >= 0)
                     {
                        edgeCxMinusValue -= (AnchorXMin * 2);
                     }
                  }
                  else
                  {
                     // Same EdgeLevy fallback and LengthLimit clamp as on the +X side.
                     if (BasePlatePoints.Count <= 1 && EdgeCxMinusValue == 0)
                        edgeCxMinusValue = EdgeLevy;
                     else if (edgeCxMinusValue > LengthLimit)
                        edgeCxMinusValue = LengthLimit;
                  }
               }
               else if(IsEdgeCxMinusInfinity)
                  edgeCxMinusValue = EdgeLevy;
            }
            // The +Y side follows the +X rules, using BPYmax and AnchorYMax.
            if ((AnchorYMax < BPYmax) && IsEdgeCyPlusInfinity && !NoBasePlate)
            {
               EdgeCyPlusValue = (BPYmax) + EdgeLevy;
               edgeCyPlusValue = EdgeCyPlusValue - AnchorYMax;
            }
            else
            {
               edgeCyPlusValue = EdgeCyPlusValue;
               if (IsEdgeCyPlusInfinity && NoBasePlate)
               {
                  EdgeCyPlusValue = EdgeLevy;
                  edgeCyPlusValue = EdgeLevy;
               }
               else if (!IsEdgeCyPlusInfinity)
               {
                  // As on +X, a stored edge of exactly 0 is not adjusted here.
                  if (NoAnchorOnYPlus)
                  {
                     if (edgeCyPlusValue > 0 && AnchorYMax >= 0)
                     {
                        edgeCyPlusValue -= (AnchorYMax * 2);
                     }
                     else if (edgeCyPlusValue < 0 && AnchorYMax >= 0)
                     {
                        edgeCyPlusValue += (AnchorYMax * 2);
                     }
                  }
                  else
                  {
                     if (BasePlatePoints.Count <= 1 && EdgeCyPlusValue == 0)
                        edgeCyPlusValue = EdgeLevy;
                     else if (edgeCyPlusValue > LengthLimit)
                        edgeCyPlusValue = LengthLimit;
                  }
               }
               else if(IsEdgeCyPlusInfinity)
                  edgeCyPlusValue = EdgeLevy;
            }
            // The -Y side follows the -X rules, using BPYmin and AnchorYMin; the outline negates
            // it onto negative Y.
            if ((AnchorYMin < BPYmin) && IsEdgeCyMinusInfinity && !NoBasePlate)
            {
               EdgeCyMinusValue = (BPYmin) + EdgeLevy;
               edgeCyMinusValue = EdgeCyMinusValue - AnchorYMin;
            }
            else
            {
               edgeCyMinusValue = EdgeCyMinusValue;
               if (IsEdgeCyMinusInfinity && NoBasePlate)
               {
                  EdgeCyMinusValue = EdgeLevy;
                  edgeCyMinusValue = EdgeLevy;
               }
               else if (!IsEdgeCyMinusInfinity)
               {
                  if (NoAnchorOnYMinus)
                  {
                     // As on -X, a zero edge takes the subtracting branch: 0 with AnchorYMin 20
                     // gives -40.
                     if (edgeCyMinusValue < 0 && AnchorYMin >= 0)
                     {
                        edgeCyMinusValue += (AnchorYMin * 2);
                     }
                     else if (edgeCyMinusValue >= 0 && AnchorYMin >= 0)
                     {
                        edgeCyMinusValue -= (AnchorYMin * 2);
                     }
                  }
                  else
                  {
                     if (BasePlatePoints.Count <= 1 && EdgeCyMinusValue == 0)
                        edgeCyMinusValue = EdgeLevy;
                     else if (edgeCyMinusValue > LengthLimit)
                        edgeCyMinusValue = LengthLimit;
                  }
               }
               else if(IsEdgeCyMinusInfinity)
                  edgeCyMinusValue = EdgeLevy;
            }

            // Cleared before rebuilding. On the anchor-free path with more than one base-plate
            // point the list therefore stays empty, and neither the plate data nor
            // SetSortedCordValues is updated.
            BaseMaterialPoints.Clear();

            // && binds tighter than ||, so this reads as (both X anchor extents nonzero) or (both
            // Y anchor extents nonzero). Anything else falls through to the anchor-free rectangle
            // further down.
            if (AnchorXMax != 0 && AnchorXMin != 0 || AnchorYMax != 0 && AnchorYMin != 0)
            {
               // Anchors spread only along Y, with both X extents zero. A finite X side then uses
               // its edge distance alone as the X coordinate, and an infinite X side adds an
               // anchor extent to it.
               if (AnchorXMax == 0 && AnchorXMin == 0 && AnchorYMax != 0 && AnchorYMin != 0)
               {
                  if (IsEdgeCxPlusInfinity)
                  {
                     BaseMaterialPoints.Add(new AnchorPoint(AnchorYMax + edgeCxPlusValue, AnchorYMax + edgeCyPlusValue, 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(AnchorYMax + edgeCxPlusValue, -(AnchorYMin + edgeCyMinusValue), 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(AnchorYMax + edgeCxPlusValue, AnchorYMax + edgeCyPlusValue, 0, false, false));
                  }
                  else
                  {
                     BaseMaterialPoints.Add(new AnchorPoint(edgeCxPlusValue, AnchorYMax + edgeCyPlusValue, 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(edgeCxPlusValue, -(AnchorYMin + edgeCyMinusValue), 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(edgeCxPlusValue, AnchorYMax + edgeCyPlusValue, 0, false, false));
                  }
                  // The -X corners are written negated so that they sit at negative X; when that
                  // side is infinite, AnchorYMin is added to its distance first.
                  if (IsEdgeCxMinusInfinity)
                  {
                     BaseMaterialPoints.Add(new AnchorPoint(-(AnchorYMin + edgeCxMinusValue), -(AnchorYMin + edgeCyMinusValue), 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(-(AnchorYMin + edgeCxMinusValue), AnchorYMax + edgeCyPlusValue, 0, false, false));
                  }
                  else
                  {
                     BaseMaterialPoints.Add(new AnchorPoint(-edgeCxMinusValue, -(AnchorYMin + edgeCyMinusValue), 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(-edgeCxMinusValue, AnchorYMax + edgeCyPlusValue, 0, false, false));
                  }
               }
               else if (AnchorXMax != 0 && AnchorXMin != 0 && AnchorYMax == 0 && AnchorYMin == 0)
               {
                  // Anchors spread only along X, with both Y extents zero. This mirrors the case
                  // above with X and Y swapped: a finite +Y side uses edgeCyPlusValue directly,
                  // and an infinite one adds AnchorXMax.
                  if (IsEdgeCyPlusInfinity)
                  {
                     BaseMaterialPoints.Add(new AnchorPoint(AnchorXMax + edgeCxPlusValue, AnchorXMax + edgeCyPlusValue, 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(-(AnchorXMin + edgeCxMinusValue), AnchorXMax + edgeCyPlusValue, 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(AnchorXMax + edgeCxPlusValue, AnchorXMax + edgeCyPlusValue, 0, false, false));
                  }
                  else
                  {
                     BaseMaterialPoints.Add(new AnchorPoint(AnchorXMax + edgeCxPlusValue, edgeCyPlusValue, 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(-(AnchorXMin + edgeCxMinusValue), edgeCyPlusValue, 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(AnchorXMax + edgeCxPlusValue, edgeCyPlusValue, 0, false, false));
                  }
                  // The -Y corners are negated onto negative Y; when that side is infinite,
                  // AnchorXMin is added to the distance first.
                  if (IsEdgeCyMinusInfinity)
                  {
                     BaseMaterialPoints.Add(new AnchorPoint(AnchorXMax + edgeCxPlusValue, -(AnchorXMin + edgeCyMinusValue), 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(-(AnchorXMin + edgeCxMinusValue), -(AnchorXMin + edgeCyMinusValue), 0, false, false));
                  }
                  else
                  {
                     BaseMaterialPoints.Add(new AnchorPoint(AnchorXMax + edgeCxPlusValue, -edgeCyMinusValue, 0, false, false));
                     BaseMaterialPoints.Add(new AnchorPoint(-(AnchorXMin + edgeCxMinusValue), -edgeCyMinusValue, 0, false, false));
                  }
               }
               else
               {
                  // General case: a rectangle around the anchor extents, widened by each side's
                  // distance. It is listed +X+Y, +X-Y, -X-Y, -X+Y and then the first corner again,
                  // so the outline closes. Example: all anchor extents 100 and all distances 50
                  // give (150,150), (150,-150), (-150,-150), (-150,150), (150,150).
                  BaseMaterialPoints.Add(new Point3D(AnchorXMax + edgeCxPlusValue, (AnchorYMax + edgeCyPlusValue)));
                  BaseMaterialPoints.Add(new Point3D(AnchorXMax + edgeCxPlusValue, -(AnchorYMin + edgeCyMinusValue)));
                  BaseMaterialPoints.Add(new Point3D(-(AnchorXMin + edgeCxMinusValue), -(AnchorYMin + edgeCyMinusValue)));
                  BaseMaterialPoints.Add(new Point3D(-(AnchorXMin + edgeCxMinusValue), AnchorYMax + edgeCyPlusValue));
                  BaseMaterialPoints.Add(new Point3D(AnchorXMax + edgeCxPlusValue, AnchorYMax + edgeCyPlusValue));
               }
               // The plate data receives the same list only when it exists; SetSortedCordValues
               // runs either way.
               if (Globals.Default.PlateAndAnchorData.plateData != null)
               {
                  Globals.Default.PlateAndAnchorData.plateData.SetBaseMaterialCoordinates(BaseMaterialPoints);
               }
               SetSortedCordValues();
            }
            else
            {
               // No anchor pair on either axis. An outline is built only when there is at most one
               // base-plate point, centred on the origin with the edge distances as its reach. For
               // example, all four distances at 75 give a 150 by 150 square.
               if (BasePlatePoints.Count <= 1)
               {
                  BaseMaterialPoints.Add(new Point3D(edgeCxPlusValue, edgeCyPlusValue));
                  BaseMaterialPoints.Add(new Point3D(edgeCxPlusValue, -edgeCyMinusValue));
                  BaseMaterialPoints.Add(new Point3D(-edgeCxMinusValue, -edgeCyMinusValue));
                  BaseMaterialPoints.Add(new Point3D(-edgeCxMinusValue, edgeCyPlusValue));
                  BaseMaterialPoints.Add(new Point3D(edgeCxPlusValue, edgeCyPlusValue));
                  if (Globals.Default.PlateAndAnchorData.plateData != null)
                  {
                     Globals.Default.PlateAndAnchorData.plateData.SetBaseMaterialCoordinates(BaseMaterialPoints);
                  }
                  SetSortedCordValues();
               }
            }
         }
         catch (Exception ex)
         {
            // Clears Is3DRendered and logs the error without rethrowing. BaseMaterialPoints keeps
            // whatever had been added before the failure.
            Is3DRendered = false;
            Log.WriteLog("Error in function CalculateBaseMaterialCoOrdinates", LogType.Error, ex);
         }

      }
      
      /// <summary>
      /// Builds the base-material outline as lines, one side at a time: +X, -Y, -X, then +Y. Each
      /// side runs from one corner to the next, so the sides chain end to start around the
      /// rectangle. A finite side is one straight line, and an infinite side becomes a zigzag. The
      /// -X and +Y blocks also set the dimension connector lines.
      /// </summary>
      private List<Line> GetRoughEdgeCoordinates()
      {
         List<Line> lines = new List<Line>();
         // Reused for each infinite side's zigzag points.
         List<Point3D> listPoints = null;
         try
         {
            if (IsEdgeCxPlusInfinity)
            {
               Point3D startPoint = new Point3D(BMXmax, BMYmax, 0);
               Point3D endPoint = new Point3D(BMXmax, -BMYmin, 0);
               Point3D prevElement = null, nextElement = null;
               listPoints = GetRoughEdgeVariations(startPoint, endPoint, Constants.Right_Edge);
               // The first line starts at the corner, and the middle lines join consecutive
               // points. The last line runs from the point before the final index to the far
               // corner. With p0..p3 this gives start-p0, p0-p1, p1-p2 and p2-end; an empty list
               // adds no line for this side.
               for (int i = 0; i < listPoints.Count; i++)
               {
                  if (i == 0)
                  {
                     listPoints.TryGetValue(i, out nextElement);
                     lines.Add(new Line(startPoint, nextElement));
                  }
                  else if (i + 1 == listPoints.Count)
                  {
                     listPoints.TryGetValue(i - 1, out prevElement);
                     lines.Add(new Line(prevElement, endPoint));
                  }
                  else
                  {
                     listPoints.TryGetValue(i - 1, out prevElement);
                     listPoints.TryGetValue(i, out nextElement);
                     lines.Add(new Line(prevElement, nextElement));
                  }
               }
            }
            else
            {
               Point3D startPoint = new Point3D(BMXmax, BMYmax, 0);
               Point3D endPoint = new Point3D(BMXmax, -BMYmin, 0);
               lines.Add(new Line(startPoint, endPoint));
            }

            if (IsEdgeCyMinusInfinity)
            {
               // The -Y side runs from the +X corner to the -X corner at Y = -BMYmin, joined the
               // same way as the +X side.
               Point3D startPoint = new Point3D(BMXmax, -BMYmin, 0);
               Point3D endPoint = new Point3D(-BMXmin, -BMYmin, 0);
               Point3D prevElement = null, nextElement = null;
               listPoints = GetRoughEdgeVariations(startPoint, endPoint, Constants.Front_Edge);
               for (int i = 0; i < listPoints.Count; i++)
               {
                  if (i == 0)
                  {
                     listPoints.TryGetValue(i, out nextElement);
                     lines.Add(new Line(startPoint, nextElement));
                  }
                  else if (i + 1 == listPoints.Count)
                  {
                     listPoints.TryGetValue(i - 1, out prevElement);
                     lines.Add(new Line(prevElement, endPoint));
                  }
                  else
                  {
                     listPoints.TryGetValue(i - 1, out prevElement);
                     listPoints.TryGetValue(i, out nextElement);
                     lines.Add(new Line(prevElement, nextElement));
                  }
               }
            }
            else
            {
               Point3D startPoint = new Point3D(BMXmax, -BMYmin, 0);
               Point3D endPoint = new Point3D(-BMXmin, -BMYmin, 0);
               lines.Add(new Line(startPoint, endPoint));
            }

            if (IsEdgeCxMinusInfinity)
            {
               // The -X side runs upward from -BMYmin to BMYmax at X = -BMXmin.
               Point3D startPoint = new Point3D(-BMXmin, -BMYmin, 0);
               Point3D endPoint = new Point3D(-BMXmin, BMYmax, 0);
               Point3D prevElement = null, nextElement = null;
               listPoints = GetRoughEdgeVariations(startPoint, endPoint, Constants.Left_Edge);
               // Vertical connectors at the two -X corners run from Z 0.2 down to Z =
               // -(BasePlateThickness + StandOffDistance). In the finite branch below they start
               // at Z 0 instead.
               CyMinusDimensionConnector = new Line(new Point3D(startPoint.X, startPoint.Y, 0.2), new Point3D(startPoint.X, startPoint.Y, -(BasePlateThickness + StandOffDistance)));
               CyPlusDimensionConnector = new Line(new Point3D(endPoint.X, endPoint.Y, 0.2), new Point3D(endPoint.X, endPoint.Y, -(BasePlateThickness + StandOffDistance)));
               for (int i = 0; i < listPoints.Count; i++)
               {
                  if (i == 0)
                  {
                     listPoints.TryGetValue(i, out nextElement);
                     lines.Add(new Line(startPoint, nextElement));
                  }
                  else if (i + 1 == listPoints.Count)
                  {
                     listPoints.TryGetValue(i - 1, out prevElement);
                     lines.Add(new Line(prevElement, endPoint));
                  }
                  else
                  {
                     listPoints.TryGetValue(i - 1, out prevElement);
                     listPoints.TryGetValue(i, out nextElement);
                     lines.Add(new Line(prevElement, nextElement));
                  }
               }
            }
            else
            {
               Point3D startPoint = new Point3D(-BMXmin, -BMYmin, 0);
               Point3D endPoint = new Point3D(-BMXmin, BMYmax, 0);
               lines.Add(new Line(startPoint, endPoint));
               CyMinusDimensionConnector = new Line(new Point3D(startPoint.X, startPoint.Y, 0), new Point3D(startPoint.X, startPoint.Y, -(BasePlateThickness + StandOffDistance)));
               CyPlusDimensionConnector = new Line(new Point3D(endPoint.X, endPoint.Y, 0), new Point3D(endPoint.X, endPoint.Y, -(BasePlateThickness + StandOffDistance)));
            }

            if (IsEdgeCyPlusInfinity)
            {
               // The +Y side runs from the -X corner to the +X corner at Y = BMYmax, closing the
               // loop back to the first corner.
               Point3D startPoint = new Point3D(-BMXmin, BMYmax, 0);
               Point3D endPoint = new Point3D(BMXmax, BMYmax, 0);
               Point3D prevElement = null, nextElement = null;
               listPoints = GetRoughEdgeVariations(startPoint, endPoint, Constants.Back_Edge);
               // Connectors at the two +Y corners start at Z 0 when this side is infinite and at
               // 0.2 when it is finite, the reverse of the -X side.
               CxMinusDimensionConnector = new Line(new Point3D(startPoint.X, startPoint.Y, 0.0), new Point3D(startPoint.X, startPoint.Y, -(BasePlateThickness + StandOffDistance)));
               CxPlusDimensionConnector = new Line(new Point3D(endPoint.X, endPoint.Y, 0.0), new Point3D(endPoint.X, endPoint.Y, -(BasePlateThickness + StandOffDistance)));
               for (int i = 0; i < listPoints.Count; i++)
               {
                  if (i == 0)
                  {
                     listPoints.TryGetValue(i, out nextElement);
                     lines.Add(new Line(startPoint, nextElement));
                  }
                  else if (i + 1 == listPoints.Count)
                  {
                     listPoints.TryGetValue(i - 1, out prevElement);
                     lines.Add(new Line(prevElement, endPoint));
                  }
                  else
                  {
                     listPoints.TryGetValue(i - 1, out prevElement);
                     listPoints.TryGetValue(i, out nextElement);
                     lines.Add(new Line(prevElement, nextElement));
                  }
               }
            }
            else
            {
               Point3D startPoint = new Point3D(-BMXmin, BMYmax, 0);
               Point3D endPoint = new Point3D(BMXmax, BMYmax, 0);
               lines.Add(new Line(startPoint, endPoint));
               CxMinusDimensionConnector = new Line(new Point3D(startPoint.X, startPoint.Y, 0.2), new Point3D(startPoint.X, startPoint.Y, -(BasePlateThickness + StandOffDistance)));
               CxPlusDimensionConnector = new Line(new Point3D(endPoint.X, endPoint.Y, 0.2), new Point3D(endPoint.X, endPoint.Y, -(BasePlateThickness + StandOffDistance)));
            }
         }
         catch (Exception ex)
         {
            // Logged only; lines from the sides completed before the failure are still returned.
            Log.WriteLog("Error in function getRoughEdgeCoordinates", LogType.Error, ex);
         }

         return lines;
      }

      /// <summary>
      /// Produces the intermediate zigzag points for one side between startPoint and endPoint,
      /// leaving out both corners. The span is cut into noTiles steps of about 2 * ScaleFactor
      /// each. An edge string that matches no case returns an empty list.
      /// </summary>
      private List<Point3D> GetRoughEdgeVariations(Point3D startPoint, Point3D endPoint, string edge)
      {
         List<Point3D> listRoughEdgeCord = new List<Point3D>();
         try
         {
            // Zigzag amplitude: at ScaleFactor 1 the points sit 0.2 either side of the straight
            // edge.
            double tilesSize = 0.2 * ScaleFactor;
            int noTiles = 0;
            double length = 0;
            Point3D prevPoint = new Point3D(startPoint.X, startPoint.Y, startPoint.Z);
            switch (edge)
            {
               case Constants.Right_Edge:

                     double diffRE = startPoint.Y + -endPoint.Y;
                     // Convert.ToInt32 rounds to the nearest integer, with ties going to even. So
                     // a 10-unit span at ScaleFactor 1 gives 5 tiles, and a 5-unit span gives 2. A
                     // span of 1 or less gives 0 tiles: the division then yields an infinite or
                     // NaN length without throwing, and the loop does not run.
                     noTiles = Convert.ToInt32(diffRE / (2 * ScaleFactor));
                     length = diffRE / noTiles;
                  
                  // Produces noTiles - 1 points, because the two corners bound the side. Example:
                  // Y from 5 to -5 at ScaleFactor 1 gives noTiles 5 and length 2. The points sit
                  // at Y 3, 1, -1 and -3, with X alternating +0.2 and -0.2 around startPoint.X.
                  for (int i = 0; i < (noTiles - 1); i++)
                  {
                     Point3D nextPoint = new Point3D();
                     // Even indices take +tilesSize and odd indices -tilesSize, always measured
                     // from the side's fixed coordinate rather than from the previous point.
                     if (i % 2 == 0)
                     {
                        nextPoint.X = startPoint.X + tilesSize;
                     }
                     else
                     {
                        nextPoint.X = startPoint.X - tilesSize;
                     }
                     // Moves length further toward endPoint, which lies at lower Y on this side.
                     if (prevPoint.Y < 0)
                     {
                        nextPoint.Y = prevPoint.Y - length;
                     }
                     else
                     {
                        nextPoint.Y = prevPoint.Y - length;
                     }
                     listRoughEdgeCord.Add(nextPoint);
                     prevPoint = nextPoint;
                  }
                  break;

               case Constants.Front_Edge:
                     // The front side runs from +X to -X, so the span is startPoint.X -
                     // endPoint.X. X drops by length at each step while Y alternates around
                     // startPoint.Y.
                     double diffFE = startPoint.X + -endPoint.X;
                     noTiles = Convert.ToInt32(diffFE / (2 * ScaleFactor));
                     length = diffFE / noTiles;

                  for (int i = 0; i < (noTiles - 1); i++)
                  {
                     Point3D nextPoint = new Point3D();
                     if (i % 2 == 0)
                     {
                        nextPoint.Y = startPoint.Y + tilesSize;
                     }
                     else
                     {
                        nextPoint.Y = startPoint.Y - tilesSize;
                     }
                     if (prevPoint.X < 0)
                     {
                        nextPoint.X = prevPoint.X - length;
                     }
                     else
                     {
                        nextPoint.X = prevPoint.X - length;
                     }
                     listRoughEdgeCord.Add(nextPoint);
                     prevPoint = nextPoint;
                  }
                  break;

               case Constants.Left_Edge:

                     // The left side runs upward, so the span is endPoint.Y - startPoint.Y and Y
                     // grows by length at each step.
                     double diffLE = -startPoint.Y + endPoint.Y;

                  noTiles = Convert.ToInt32(diffLE / (2 * ScaleFactor));
                  length = diffLE / noTiles;

                  for (int i = 0; i < (noTiles - 1); i++)
                  {
                     Point3D nextPoint = new Point3D();
                     if (i % 2 == 0)
                     {
                        nextPoint.X = startPoint.X + tilesSize;
                     }
                     else
                     {
                        nextPoint.X = startPoint.X - tilesSize;
                     }
                     if (prevPoint.Y < 0)
                     {
                        nextPoint.Y = prevPoint.Y + length;
                     }
                     else
                     {
                        nextPoint.Y = prevPoint.Y + length;
                     }
                     listRoughEdgeCord.Add(nextPoint);
                     prevPoint = nextPoint;
                  }
                  break;

               case Constants.Back_Edge:

                     // The back side runs from -X to +X, so X grows by length at each step while Y
                     // alternates around startPoint.Y.
                     double diffBE = -startPoint.X + endPoint.X;
                     noTiles = Convert.ToInt32(diffBE / (2 * ScaleFactor));

                     length = diffBE / noTiles;

                  for (int i = 0; i < (noTiles - 1); i++)
                  {
                     Point3D nextPoint = new Point3D();
                     if (i % 2 == 0)
                     {
                        nextPoint.Y = startPoint.Y + tilesSize;
                     }
                     else
                     {
                        nextPoint.Y = startPoint.Y - tilesSize;
                     }
                     if (prevPoint.X < 0)
                     {
                        nextPoint.X = prevPoint.X + length;
                     }
                     else
                     {
                        nextPoint.X = prevPoint.X + length;
                     }
                     listRoughEdgeCord.Add(nextPoint);
                     prevPoint = nextPoint;
                  }
                  break;
            }
         }
         catch (Exception ex)
         {
            Log.WriteLog("Error in function getRoughEdgeVariations", LogType.Error, ex);
         }
         return listRoughEdgeCord;
      }
      /// <summary>
      /// Builds the equipment body as a cylinder mesh with 100 segments around, using
      /// CylinderEquipmentRadius and CylinderEquipmentHeight. It stores the mesh in
      /// MeshCylinderEquipment and copies the height into EquipmentHeight. Each call replaces the
      /// stored mesh.
      /// </summary>
      public Mesh DrawCylinderEquipment()
      {
         int _circleVertexPointsCE = 100;
         MeshCylinderEquipment = Mesh.CreateCylinder(CylinderEquipmentRadius, CylinderEquipmentHeight, _circleVertexPointsCE);
         // Excluded from viewport selection.
         MeshCylinderEquipment.Selectable = false;
         EquipmentHeight = CylinderEquipmentHeight;
         if (Globals.Default.PlateAndAnchorData.plateData != null)
         {
            var thisPoints = MeshCylinderEquipment.Clone().Vertices.Where(vertice => vertice.Z == 0).ToList();
         }
         return MeshCylinderEquipment;
      }
   }

}
