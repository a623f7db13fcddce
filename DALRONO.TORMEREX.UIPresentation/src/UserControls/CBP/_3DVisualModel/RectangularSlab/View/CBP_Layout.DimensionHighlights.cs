/*
 * Draws and recolours the measurement dimensions of the slab layout in the Eyeshot viewport, and
 * passes geometry edits back to the input controls. DrawBMThicknessDimension and
 * DrawProfileEccentricityDimensions remove the dimension they own, then build it again from the
 * stored base material, base plate and profile geometry. TriggerValidationForUI first turns every
 * red LinearDim back to black, then reads Globals.Default.ErrorList3D and turns the dimensions
 * tied to each error red, finding them by their LineTypeName tags. The
 * TriggerValueChangeFromGeometryToControls overloads send a CBP_LayoutInput message through
 * Messenger.Default. The region helpers turn a path, the flat face of a mesh, or an anchor
 * position and diameter into Eyeshot Regions. Most methods catch exceptions and log them, so a
 * failure stops only the rest of that method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using devDept.Eyeshot.Entities;
using DALRONO.TORMEREX.DataAccess.Helper;
using devDept.Geometry;
using DALRONO.TORMEREX.Shared.Utility;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using CustomControls;
using System.Windows;
using System.Drawing;
using DALRONO.TORMEREX.Shared;
using System.Collections.Concurrent;
using devDept.Eyeshot;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Logging;
using DevExpress.Xpf.Core;
using DALRONO.TORMEREX.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.Shared.Constants;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using Region = devDept.Eyeshot.Entities.Region;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    public partial class CBP_Layout : UserControl
    {
        #region Private Methods

        /// <summary>
        /// Draws the base material thickness dimension below the base plate, measuring from
        /// BMMinXPoint up by BMThickness. It is rebuilt on each call: the old BMHeightDim is taken
        /// out of the viewport first, and the new one is added to GraphicalEntityList, not directly
        /// to the viewport.
        /// </summary>
        private void DrawBMThicknessDimension()
        {
            try
            {
                // Both corner points must be known, since the dimension's X comes from BMMinXPoint
                // and its Y offsets come from BMMinYPoint; without them nothing is drawn and the
                // old dimension stays.
                if (this.BMMinYPoint != null && this.BMMinXPoint != null)
                {
                    this.RemoveEntityFromViewport(this.BMHeightDim);
                    // The gap added under the base plate is the smaller of the current
                    // StandOffDistance and the StandOffValue constant. For example, a stand-off of
                    // 3 against a constant of 2 gives 2.
                    double axisDistance = StandOffDistance <= DALRONO.TORMEREX.Shared.Constants.StandOffValue() ? StandOffDistance : DALRONO.TORMEREX.Shared.Constants.StandOffValue();

                    // Changes the stored BMMinXPoint itself, so the first extension point and the
                    // later DimLinePosition both use the raised Y.
                    BMMinXPoint.Y = BMMinXPoint.Y + DimensionCorrectionFactor;
                    // Only used for the constructor; the DimLinePosition set in the initializer
                    // replaces it with one at half the thickness.
                    Point3D dimlinePosition = new Point3D(this.BMMinXPoint.X, this.BMMinYPoint.Y - DimensionCorrectionFactor2, 0.0);
                    // Built between Z = 0 and Z = BMThickness on the ZY plane, so the text sits in
                    // the middle of the height. It is moved down into its final place afterwards.
                    // The text comes from BMThicknessDisplayValue, not from the measured length.
                    this.BMHeightDim = new LinearDim(Plane.ZY, this.BMMinXPoint, new Point3D(this.BMMinXPoint.X, this.BMMinYPoint.Y + DimensionCorrectionFactor, this.BMThickness), dimlinePosition, DimensionFontSize)
                    {
                        LineTypeName = DALRONO.TORMEREX.Shared.Constants.Const_BmHeightDim,
                        TextGap = DefaultDimTextGap - (0.5 * ScaleFactor),
                        DimLinePosition = new Point3D(this.BMMinXPoint.X, this.BMMinYPoint.Y - DimensionCorrectionFactor2, this.BMThickness / 2),
                        Billboard = true,
                        LeftArrowhead = arrowheadType.ArrowFilled,
                        RightArrowhead = arrowheadType.ArrowFilled,
                        Selectable = true,
                        TextOverride = this.BMThicknessDisplayValue.ToString()
                    };
                    this.BMHeightDim.LineWeightMethod = colorMethodType.byEntity;
                    this.BMHeightDim.LineWeight = this.DimensionlineThickness;
                    this.BMHeightDim.ArrowheadSize = this.arrowHeadSize;
                    // Moves the whole dimension down by the base material, base plate and
                    // stand-off heights, so it lines up with the base material block drawn below
                    // the plate.
                    this.BMHeightDim.Translate(0.0, 0.0, -(this.BMThickness + this.BPThickness + axisDistance));
                    this.GraphicalEntityList.Add(this.BMHeightDim);
                }
            } catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function DrawBMThicknessDimension(): ", DALRONO.TORMEREX.Logging.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Draws the dimensions that show how far the profile centre sits from the origin in X and
        /// in Y. Each one is drawn only when the matching ProfileEccentricity component is
        /// non-zero. MaxX and MinY are the outer bounds that the dimension lines are pushed past.
        /// </summary>
        private void DrawProfileEccentricityDimensions(Point3D ProfileCenter, double MaxX, double MinY)
        {
            // Both old dimensions are removed before the checks, so a component that is now zero
            // leaves no old dimension behind.
            RemoveEntityFromViewport(this.ProfileEccentricityHorizontalDim);
            RemoveEntityFromViewport(this.ProfileEccentricityVerticalDim);

            // Both ends sit just above the base plate's top face: the origin is raised by 0.15
            // scaled units, and the profile centre by a plain 0.15.
            Point3D DimPoint1 = new Point3D(0.0, 0.0, this.BPThickness + (0.15 * ScaleFactor));
            Point3D DimPoint2 = new Point3D();
            Point3D DimLinePosition = new Point3D();

            DimPoint2.X = ProfileCenter.X;
            DimPoint2.Y = ProfileCenter.Y;
            DimPoint2.Z = this.BPThickness + 0.15d;

            try
            {
                //horizontal eccentricity dim
                if (ProfileEccentricity.X != 0)
                {
                    // Puts the dimension line halfway between the origin and the profile centre in
                    // X.
                    DimLinePosition.X = DimPoint2.X / 2;
                    // Pushes the line one scaled unit past MinY, away from zero, so it stays clear
                    // of the geometry. For example, MinY = -4 with ScaleFactor 1 gives Y = -5, and
                    // MinY = 4 gives 5.
                    if (MinY >= 0d)
                    {
                        DimLinePosition.Y = MinY + (1 * ScaleFactor);
                    } else
                    {
                        DimLinePosition.Y = MinY - (1 * ScaleFactor);
                    }
                    // Raises the line one scaled unit above the profile top, so it is not hidden
                    // inside the profile.
                    DimLinePosition.Z = this.BPThickness + this.ProfileThickness + (1 * ScaleFactor);
                    this.ProfileEccentricityHorizontalDim = DrawLinearDimension(Plane.XY, DimPoint1, DimPoint2, DimLinePosition, 2, DALRONO.TORMEREX.Shared.Constants.Const_ProfileEccentricityHorizontal, -0.5, false);
                    // The text is the centre's X coordinate as a raw number, because the first
                    // point is the origin.
                    this.ProfileEccentricityHorizontalDim.TextOverride = DimPoint2.X.ToString();
                    this.ProfileEccentricityHorizontalDim.TextLocation = elementPositionType.Choose;
                    this.AddEntityToViewport(ProfileEccentricityHorizontalDim, 0, PelratecBlackColor);
                }
                // DimLinePosition is shared with the horizontal branch. This branch sets all three
                // of its coordinates, so nothing from that branch carries over.
                if (ProfileEccentricity.Y != 0)
                {
                    // Same push-outward rule as for MinY, here applied to MaxX on the X axis.
                    if (MaxX >= 0d)
                    {
                        DimLinePosition.X = MaxX + (1 * ScaleFactor);
                    } else
                    {
                        DimLinePosition.X = MaxX - (1 * ScaleFactor);
                    }
                    DimLinePosition.Y = DimPoint2.Y / 2;
                    DimLinePosition.Z = this.BPThickness + this.ProfileThickness + (1 * ScaleFactor);
                    this.ProfileEccentricityVerticalDim = DrawLinearDimension(Plane.YX, DimPoint1, DimPoint2, DimLinePosition, 2, DALRONO.TORMEREX.Shared.Constants.Const_ProfileEccentricityVertical, 0.5, false);
                    this.ProfileEccentricityVerticalDim.TextOverride = DimPoint2.Y.ToString();
                    this.ProfileEccentricityVerticalDim.TextLocation = elementPositionType.Choose;
                    this.AddEntityToViewport(ProfileEccentricityVerticalDim, 0, PelratecBlackColor);
                }
                // Axis entities are drawn again whether or not any eccentricity dimension was
                // drawn.
                DrawAxisEntities();
            } catch (Exception ex)
            {
                // Unlike the other methods here, a failure also shows an error box to the user, as
                // well as being logged.
                Log.WriteLog("Error in function DrawProfileEccentricityDimensions(): ", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Sends a named value from the geometry to the controls. The callback flag is passed on to
        /// whoever handles the message, and fields not set here keep the CBP_LayoutInput defaults.
        /// </summary>
        private void TriggerValueChangeFromGeometryToControls(string GeometryName, double Value, bool CallBack)
        {
            try
            {
                Messenger.Default.Send<CBP_LayoutInput>(new CBP_LayoutInput()
                {
                    _cBP_LayoutInputName = GeometryName,
                    _cBP_LayoutInputValue = Value,
                    isCallBackRequired = CallBack
                });
            } catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function TriggerValueChangeFromGeometryToControls(): ", DALRONO.TORMEREX.Logging.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Same as the named-value overload, but it also sets isEdgeEnable from Flag, for messages
        /// that switch an edge on or off.
        /// </summary>
        private void TriggerValueChangeFromGeometryToControls(string GeometryName, double Value, bool Flag, bool CallBack)
        {
            try
            {
                Messenger.Default.Send<CBP_LayoutInput>(new CBP_LayoutInput()
                {
                    _cBP_LayoutInputName = GeometryName,
                    _cBP_LayoutInputValue = Value,
                    isEdgeEnable = Flag,
                    isCallBackRequired = CallBack
                });
            } catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function TriggerValueChangeFromGeometryToControls(): ", DALRONO.TORMEREX.Logging.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Sends only the input name and the callback flag; the value field keeps its default.
        /// </summary>
        private void TriggerValueChangeFromGeometryToControls(string GeometryName, bool CallBack)
        {
            try
            {
                Messenger.Default.Send<CBP_LayoutInput>(new CBP_LayoutInput()
                {
                    _cBP_LayoutInputName = GeometryName,
                    isCallBackRequired = CallBack
                });
            } catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function TriggerValueChangeFromGeometryToControls(): ", DALRONO.TORMEREX.Logging.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Sends only a value and the callback flag; no input name is set.
        /// </summary>
        private void TriggerValueChangeFromGeometryToControls(double Value, bool CallBack)
        {
            try
            {
                Messenger.Default.Send<CBP_LayoutInput>(new CBP_LayoutInput()
                {
                    _cBP_LayoutInputValue = Value,
                    isCallBackRequired = CallBack
                });
            } catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function TriggerValueChangeFromGeometryToControls(): ", DALRONO.TORMEREX.Logging.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Returns null when no path is given, so callers must check the result before using it.
        /// </summary>
        private Region GetRegionFromLinearPath(LinearPath LP)
        {
            Region region = null;

            if (LP != null)
            {
                region = new Region(LP);
            }

            return region;
        }

        /// <summary>
        /// Builds a region outline from the mesh vertices that lie exactly on Z = 0, in the order
        /// they appear in the vertex array. It works on a clone, and returns null when the mesh is
        /// null.
        /// </summary>
        private Region GetRegionFromMesh(Mesh Mesh)
        {
            Region region = null;
            List<Point3D> points = null;

            if (Mesh != null)
            {
                // Uses exact equality, so a vertex with a tiny Z rounding error is left out of the
                // outline.
                points = ((Mesh)Mesh.Clone()).Vertices.Where(vertice => vertice.Z == 0).ToList();

                LinearPath LP = new LinearPath(points);
                region = GetRegionFromLinearPath(LP);
            }

            return region;
        }

        /// <summary>
        /// Makes a round anchor hole region of radius Diameter / 2, centred at Point's X and Y on
        /// the XY plane; Point.Z is ignored. For example, Diameter 20 at (50, 30) gives a circle of
        /// radius 10 around (50, 30).
        /// </summary>
        private Region CreateCircularAnchorRegion(Point3D Point, double Diameter, ProfileType selectedProfileType)
        {
            Region anchorRegion = new Region();
            Circle circle = null;

            // Every branch, the listed profile names and the default alike, builds the same
            // circle, so the profile type does not change the result.
            switch (selectedProfileType.Name)
            {
                case "PIPE":
                case "HSS Round":
                case "W":
                case "HP":
                case "WT":
                    circle = new Circle(Plane.XY, Diameter / 2);
                    break;
                default:
                    circle = new Circle(Plane.XY, Diameter / 2);
                    break;
            }
            // The circle is made at the origin, so this translation is what places it at the
            // anchor.
            circle.Translate(Point.X, Point.Y, 0);
            anchorRegion = new Region(new List<ICurve>() { circle }, Plane.XY, false);

            return anchorRegion;
        }

        /// <summary>
        /// Makes a slot-shaped anchor region from a composite curve built on the given plane. Its
        /// long direction follows X when the plane is XY, and Y otherwise.
        /// </summary>
        private Region CreateOvalAnchorRegion(Point3D Point, double Diameter, Plane Plane)
        {
            SlotShapedCompositeCurve ssSection = new SlotShapedCompositeCurve(Plane, Diameter, Diameter / 2, false);
            // On XY the curve is shifted back by half a diameter in X; on any other plane it is
            // shifted in Y. For example, Diameter 20 at (50, 30, 0) on XY is translated by (40,
            // 30, 0).
            if (Plane == Plane.XY)
            {
                // Both sign branches apply the same translation, so the sign of the coordinate
                // does not change the placement.
                if (Point.X >= 0d)
                {
                    ssSection.Translate(Point.X - (Diameter / 2), Point.Y, Point.Z);
                } else
                {
                    ssSection.Translate(Point.X - (Diameter / 2), Point.Y, Point.Z);
                }
            } else
            {
                if (Point.Y >= 0d)
                {
                    ssSection.Translate(Point.X, Point.Y - (Diameter / 2), Point.Z);
                } else
                {
                    ssSection.Translate(Point.X, Point.Y - (Diameter / 2), Point.Z);
                }
            }

            return new Region(ssSection);
        }

        /// <summary>
        /// Shows validation errors in the viewport by colouring dimensions red. Only LinearDim
        /// entities are reset to black at the start; other entities painted red by an earlier call
        /// stay red. The viewport is redrawn at the end.
        /// </summary>
        private void TriggerValidationForUI(AnchorForce anchorForceObj)
        {
            // Resetting the originally defined color of the LinearDims
            try
            {
                if (ViewportLayout_CBP != null && ViewportLayout_CBP.Entities != null && ViewportLayout_CBP.Entities.Count > 0)
                {
                    foreach (Entity entity in ViewportLayout_CBP.Entities)
                    {

                        if (entity is LinearDim)
                        {
                            var LD = (LinearDim)entity;
                            // Only dimensions that are red right now are reset, and they are set
                            // to black, whatever colour they had before.
                            if (LD.Color == Color.Red)
                            {
                                LD.ColorMethod = colorMethodType.byEntity;
                                LD.Color = PelratecBlackColor;
                            }
                        }
                    }
                }
                
                //Change in color only if error is true and the dims are created
                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Count > 0)
                {
                    // Each error code is handled on its own. A continue inside the switch moves on
                    // to the next error code, not just out of the switch.
                    for (int index = 0; index < Globals.Default.ErrorList3D.Count; index++)
                    {
                        string error = Globals.Default.ErrorList3D[index];
                        List<LinearDim> DimsToBeUpdatedToRed = null;
                        // Anchor-to-anchor spacing dimensions are found by their LineTypeName
                        // tags. The search runs again for each error, so it reflects the entities
                        // as they are now.
                        List<Entity> AnchorToAnchorEntities = ViewportLayout_CBP != null && ViewportLayout_CBP.Entities != null && ViewportLayout_CBP.Entities.Count > 0 ? ViewportLayout_CBP.Entities.Where(e => Convert.ToBoolean(!string.IsNullOrEmpty(e.LineTypeName) &&
                                                                                                                                        (e.LineTypeName.Contains("EdgeXMinusAnchor2Anchor") ||
                                                                                                                                        e.LineTypeName.Contains("EdgeYPlusAnchor2Anchor")))).ToList() : null;
                        // Takes the first base plate dimension that is not one of the two overall
                        // base plate dimensions. Only one match is coloured, even if several fit.
                        Entity BaseMaterialPlateAnchorDims = ViewportLayout_CBP != null && ViewportLayout_CBP.Entities != null && ViewportLayout_CBP.Entities.Count > 0 ? ViewportLayout_CBP.Entities.
                                                                                                                                        Where(e => Convert.ToBoolean(!string.IsNullOrEmpty(e.LineTypeName) &&
                                                                                                                                        e.LineTypeName.Contains("BasePlate") &&
                                                                                                                                        e.LineTypeName.Contains("Dim") &&
                                                                                                                                        e.LineTypeName != this.BPHorizontalDim?.LineTypeName &&
                                                                                                                                        e.LineTypeName != this.BPVerticalDim?.LineTypeName)).FirstOrDefault() : null;
                        Entity BMHeightDim;
                        Entity BPHeightDim;
                        switch (error)
                        {
                            // Minimum Anchor Spacing
                            case "Minimum-Anchor-Spacing":
                                //if any anchor has a DimText less than Smin for that anchor, then DimText color of such anchors should be red
                                if (AnchorToAnchorEntities == null || AnchorToAnchorEntities.Count <= 0)
                                {
                                    continue;
                                }

                                foreach (var tempEntity in AnchorToAnchorEntities)
                                {
                                    // The dimension's display text is read as a number and checked
                                    // against A_Smin_Active; this is only done when there is more
                                    // than one anchor. Text that cannot be read as a number
                                    // throws, and the handler then stops the remaining error
                                    // handling and the redraw.
                                    if (tempEntity != null && anchorForceObj.AnchorLocations.Count > 1 && Convert.ToDouble(((LinearDim)(tempEntity)).TextString) < anchorForceObj.A_Smin_Active)
                                    {
                                        ((LinearDim)tempEntity).ColorMethod = colorMethodType.byEntity;
                                        ((LinearDim)tempEntity).Color = Color.Red;
                                    }
                                }

                                break;
                            // Minimum Edge Distance
                            case "Minimum-Edge-Distance":
                                // Edges marked as infinite have no finite edge distance to check,
                                // so their dimensions are skipped. The list is never null here, so
                                // only the empty case leads to the continue.
                                DimsToBeUpdatedToRed = new List<LinearDim>();
                                if (!IsEdgeCxMinusInfinity)
                                {
                                    DimsToBeUpdatedToRed.Add(CxMinusEdgeDim);
                                }
                                if (!IsEdgeCxPlusInfinity)
                                {
                                    DimsToBeUpdatedToRed.Add(CxPlusEdgeDim);
                                }
                                if (!IsEdgeCyMinusInfinity)
                                {
                                    DimsToBeUpdatedToRed.Add(CyMinusEdgeDim);
                                }
                                if (!IsEdgeCyPlusInfinity)
                                {
                                    DimsToBeUpdatedToRed.Add(CyPlusEdgeDim);
                                }

                                if (DimsToBeUpdatedToRed == null || DimsToBeUpdatedToRed.Count <= 0)
                                {
                                    continue;
                                }

                                foreach (var dim in DimsToBeUpdatedToRed)
                                {
                                    //if any edge dim has a DimText, rounded to 2 decimals as Camin is, equal to Camin, then its color should be red
                                    if (dim != null && Math.Round(Convert.ToDouble(dim.TextString), 2) == anchorForceObj.Camin)
                                    {
                                        dim.ColorMethod = colorMethodType.byEntity;
                                        dim.Color = Color.Red;
                                    }
                                }

                                break;
                            // Base Plate horizontal and vertical dims should be red
                            case "Anchors-ToClose-BasePlate":
                                // Both overall base plate dimensions must exist; if either is
                                // missing, nothing is coloured for this error, including the extra
                                // base plate dimension.
                                if (this.BPHorizontalDim == null || this.BPVerticalDim == null)
                                {
                                    continue;
                                }

                                this.BPVerticalDim.ColorMethod = colorMethodType.byEntity;
                                this.BPVerticalDim.Color = Color.Red;
                                this.BPHorizontalDim.ColorMethod = colorMethodType.byEntity;
                                this.BPHorizontalDim.Color = Color.Red;

                                if (BaseMaterialPlateAnchorDims != null)
                                {
                                    BaseMaterialPlateAnchorDims.ColorMethod = colorMethodType.byEntity;
                                    BaseMaterialPlateAnchorDims.Color = Color.Red;
                                }
                                break;
                            //EdgeCxPlus error
                            case "EdgeCxPlus-BasePlate":
                                // Colours the horizontal base plate dimension only when the base
                                // material's distance on the plus-X side is smaller than the base
                                // plate's, meaning the plate goes past the material on that side.
                                if (this.BPHorizontalDim != null && BMXMaxDistance < BPXMaxDistance)
                                {
                                    this.BPHorizontalDim.ColorMethod = colorMethodType.byEntity;
                                    this.BPHorizontalDim.Color = Color.Red;
                                }
                                break;
                            //EdgeCxMinus error
                            case "EdgeCxMinus-BasePlate":
                                // Same check on the minus-X side, again colouring the horizontal
                                // dimension.
                                if (this.BPHorizontalDim != null && BMXMinDistance < BPXMinDistance)
                                {
                                    this.BPHorizontalDim.ColorMethod = colorMethodType.byEntity;
                                    this.BPHorizontalDim.Color = Color.Red;
                                }
                                break;
                            //EdgeCyPlus error
                            case "EdgeCyPlus-BasePlate":
                                // Same check on the plus-Y side, colouring the vertical base plate
                                // dimension.
                                if (this.BPVerticalDim != null && BMYMaxDistance < BPYMaxDistance)
                                {
                                    this.BPVerticalDim.ColorMethod = colorMethodType.byEntity;
                                    this.BPVerticalDim.Color = Color.Red;
                                }
                                break;
                            //EdgeCyMinus error
                            case "EdgeCyMinus-BasePlate":
                                // Same check on the minus-Y side, colouring the vertical base
                                // plate dimension.
                                if (this.BPVerticalDim != null && BMYMinDistance < BPYMinDistance)
                                {
                                    this.BPVerticalDim.ColorMethod = colorMethodType.byEntity;
                                    this.BPVerticalDim.Color = Color.Red;
                                }
                                break;
                            //Base Material thickness error
                            case "BaseMaterialThickness":
                                // Found by exact line type name, so only a dimension tagged
                                // exactly this way is coloured.
                                BMHeightDim = ViewportLayout_CBP != null && ViewportLayout_CBP.Entities != null && ViewportLayout_CBP.Entities.Count > 0 ? ViewportLayout_CBP.Entities.Where(e => e.LineTypeName == "BmHeightDim").FirstOrDefault() : null;
                                if (BMHeightDim != null)
                                {
                                    BMHeightDim.ColorMethod = colorMethodType.byEntity;
                                    BMHeightDim.Color = Color.Red;
                                }
                                break;
                            //Base Plate thickness error
                            case "BasePlateThickness":
                                // Same exact-name lookup, for the base plate thickness dimension.
                                BPHeightDim = ViewportLayout_CBP != null && ViewportLayout_CBP.Entities != null && ViewportLayout_CBP.Entities.Count > 0 ? ViewportLayout_CBP.Entities.Where(e => e.LineTypeName == "BpHeightDim").FirstOrDefault() : null;
                                if (BPHeightDim != null)
                                {
                                    BPHeightDim.ColorMethod = colorMethodType.byEntity;
                                    BPHeightDim.Color = Color.Red;
                                }
                                break;
                            //Stand Off value should be turned red
                            case "StandOffDim":
                                // Same exact-name lookup, for the stand-off dimension.
                                Entity standOffDimEntity = ViewportLayout_CBP != null && ViewportLayout_CBP.Entities != null && ViewportLayout_CBP.Entities.Count > 0 ? ViewportLayout_CBP.Entities.Where(e => e.LineTypeName == "StandOffDim").FirstOrDefault() : null;
                                if (standOffDimEntity != null)
                                {
                                    standOffDimEntity.ColorMethod = colorMethodType.byEntity;
                                    standOffDimEntity.Color = Color.Red;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Redraws the viewport so both the black reset and any red colouring show up.
                ViewportLayout_CBP.Invalidate();
            } catch (Exception ex)
            {
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in function TriggerValidationForUI(): ", DALRONO.TORMEREX.Logging.LogType.Error, ex);
            }
        }

        #endregion Private Methods
    }
}
