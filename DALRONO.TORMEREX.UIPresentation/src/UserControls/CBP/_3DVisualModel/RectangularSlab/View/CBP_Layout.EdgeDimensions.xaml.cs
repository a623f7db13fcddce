/*
 * Rebuilds the 3D viewport scene and draws four edge-distance dimensions, each with its connector
 * line, around the plate and anchors. GraphicalObjectRenderer clears the entity list and viewport
 * and draws the anchors. It then runs the plate, thickness, edge and anchor-to-anchor dimension
 * builders on a worker task and blocks until that task ends, then pushes the collected entities to
 * the viewport. After that it adds the axis and profile entities and starts a background value
 * assignment. Each DimensionFor method appends a LinearDim and then its connector to the shared
 * GraphicalEntityList.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        #region Private Members

        // The fields below are built once, with their start values, in CBP_Layout.xaml.cs, CBP_Layout.Constructor.xaml.cs and CBP_Layout.xaml (the viewport); this repeat is left out:
        // LinearDim CyMinusEdgeDim, CyPlusEdgeDim, CxMinusEdgeDim, CxPlusEdgeDim;
        // Point3D BMMinXPoint, BMMaxYPoint;
        // DALRONO.TORMEREX.BusinessLogic.Models.ProfileType PT;
        // DALRONO.TORMEREX.BusinessLogic.Models.ProfileMember PM;

        //For Dim
        // Line CyMinusDimensionConnector, CyPlusDimensionConnector, CxMinusDimensionConnector, CxPlusDimensionConnector;
        // double EdgeCxMinusValue, EdgeCxPlusValue, EdgeCyMinusValue, EdgeCyPlusValue;
        // double BPThickness, AnchorXMaxDistance, AnchorXMinDistance, AnchorYMaxDistance, AnchorYMinDistance, BPXMaxDistance, BPXMinDistance, BPYMaxDistance, BPYMinDistance;
        // double BMXMaxDistance, BMXMinDistance, BMYMaxDistance, BMYMinDistance;
        // double AngleOfRotationForProfile;
        // bool ExecAxisForceMoment = false;
        // bool ExecAxisForceMomentDirty = false;
        // bool NoBP = false;
        // bool NoAnchorOnXPlus = false;
        // bool NoAnchorOnXMinus = false;
        // bool NoAnchorOnYPlus = false;
        // bool NoAnchorOnYMinus = false;
        // string SelectedAnchorPatternName;
        #endregion
        #region Internal Members
        // internal Custom3DViewportLayout ViewportLayout_CBP;
        #endregion
        #region Private Methods        
        // private Plane BasePlane;
        /// <summary>
        /// list of Eyeshot Entity objects to be drawn into the 3DViewport
        /// this list will be cleared out when the selected base material changes
        /// but will be preserved through updates to the properties of the base material (including size, ordinate, etc.)
        /// </summary>
        // List<Entity> GraphicalEntityList;
        /// <summary>
        /// list of Eyeshot Entity objects to be drawn into the 3DViewport ONLY when the AxisForceMoment conditions are met.
        /// when the user deselects the conditions to draw the AxisForceMoment, this list will be made invisible but will not be cleared
        /// </summary>
        // List<Entity> AxisForceMomentEntityList;
        /// <summary>
        /// temporary list of AnchorPoint objects
        /// </summary>
        // List<AnchorPoint> TempAnchorPointsList;
        /// <summary>
        /// list of AnchorPoint objects.  These points are used to track the anchor point blocks on the surface of the base material
        /// </summary>
        // List<AnchorPoint> AnchorPointList;
        /// <summary>
        /// the 3d coordinate point where the profile meets the base material
        /// </summary>
        // Point3D ProfileEccentricity;

        // double DimensionFontSize;
        // double DefaultDimTextGap;
        // float LineThickness;
        // bool IsEdgeCxMinusInfinity, IsEdgeCxPlusInfinity, IsEdgeCyMinusInfinity, IsEdgeCyPlusInfinity;
        // Color EdgeDimensionColor;
        // Color PelratecBlackColor;

        // double ScaleFactor;
        // double DimensionCorrectionFactor;
        // double DimensionCorrectionFactor2;
        // float DimensionlineThickness;
        // float arrowHeadSize;
        // bool is3DRendered;

        /// <summary>
        /// checks the fiels in order to draw the dimensions
        /// </summary>
        void GraphicalObjectRenderer(List<AnchorPoint> AnchorPointList)
        {
            // Starts as success; any caught exception below turns it false, and the final
            // messenger call reports this flag.
            is3DRendered = true;
            try
            {
                Log.WriteLog("############ Performance - GraphicalObjectRenderer (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.INFORMATION);

                // Both the working list and the viewport are emptied, so every call rebuilds the
                // scene from scratch instead of adding to entities from an earlier call.
                GraphicalEntityList.Clear();
                ViewportLayout_CBP.Entities.Clear();

                // Anchors are drawn on the calling thread before the worker task starts, using the
                // anchor count derived from the selected pattern name and the temporary anchor
                // list.
                ShowAnchors(GetAnchorCountFromPatternName(SelectedAnchorPatternName), TempAnchorPointsList, BasePlane);

                // The dimension builders run on a pool thread, but the trailing Wait() blocks the
                // caller until they finish. GraphicalEntityList is therefore complete before
                // AddEntityToViewport reads it. An exception inside is caught and logged there, so
                // Wait() does not rethrow it; rendering goes on with whatever entities were added
                // before the failure.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // Arrowheads scale with the view: a ScaleFactor of 10 gives arrowheads of
                        // size 8, and every edge dimension reads this field.
                        arrowHeadSize = (float)ScaleFactor * 0.8f;

                        DrawBPDimensions();

                        ShowBaseMaterial();

                        DrawBMThicknessDimension();

                        // The four edge builders each add two entities, the dimension first and
                        // then its connector, in the order Cy-, Cy+, Cx-, Cx+.
                        DimensionForCyMinus();

                        DimensionForCyPlus();

                        DimensionForCxMinus();

                        DimensionForCxPlus();

                        // The anchor-to-anchor dimensions take the method's parameter, not the
                        // temporary list passed to ShowAnchors above.
                        A2ADimForXMinus(AnchorPointList);

                        A2ADimForYPlus(AnchorPointList);
                    }
                    catch (Exception exc)
                    {
                        // Marks the render as failed without rethrowing, so the outer code still
                        // adds the partial list to the viewport.
                        is3DRendered = false;
                        Log.WriteLog("Task for GraphicalObjectRenderer", LogType.ERROR, exc);
                    }
                }).Wait();

                // Runs only after the worker task has finished, so it sees every entity the
                // builders appended.
                AddEntityToViewport(GraphicalEntityList, 0);

                TODMBaseMaterial();

                Log.WriteLog("############ Performance - ExecAxisForceMoment (Start): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.INFORMATION);
                // The two flags form a small state machine. A pending request draws new axis
                // entities and becomes "dirty". A dirty state with no new request re-adds the kept
                // AxisForceMomentEntityList, because the viewport was cleared above.
                if (ExecAxisForceMoment)   // if value is true
                {
                    DrawAxisEntities();
                    // Clearing the request after drawing means a later call only re-adds the
                    // existing axis entities and does not rebuild them.
                    ExecAxisForceMoment = false;
                    ExecAxisForceMomentDirty = true;    // the NEW axis to be drawn
                }
                else if (ExecAxisForceMomentDirty)      // if value is false but needs to remain displayed because it was previously used
                {
                    // The list is re-added rather than rebuilt; it was never cleared, so its
                    // earlier entities come back as they were.
                    AddEntityToViewport(AxisForceMomentEntityList, 0);
                }
                Log.WriteLog("############ Performance - ExecAxisForceMoment (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.INFORMATION);


                // The angle is rounded to three decimals before conversion, e.g. 45.12345° becomes
                // 45.123° and then about 0.78754 rad.
                var angleOfRotationForProfileInRadians = Math.Round(AngleOfRotationForProfile, 3) * Math.PI / 180;

                // Only acts when both profile objects are set; with either one null the profile is
                // neither shown nor removed.
                if ((PT != null) && (PM != null))
                {
                    // With NoBP set, the profile entity is removed and both references are nulled,
                    // so later calls skip this block until they are set again.
                    if (NoBP == true)
                    {
                        RemoveProfileEntity();

                        PT = null;
                        PM = null;
                    }
                    else
                    {
                        ShowProfile(PT, PM, ProfileEccentricity, angleOfRotationForProfileInRadians);
                    }
                }
                // This task is started but not waited on. GraphicalObjectRenderer returns, and
                // sends its message, without knowing whether AssignValuesToGlobalVariables has
                // finished; a later failure only sets the flag and logs.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        AssignValuesToGlobalVariables();
                    }
                    catch (Exception exc)
                    {
                        // Setting the flag here can happen after the 3DRenderCompleted message
                        // below has already been sent.
                        is3DRendered = false;
                        Log.WriteLog("Task for GraphicalObjectRenderer - AssignValuesToGlobalVariables(): ", LogType.ERROR, exc);
                    }
                });
            }
            catch (Exception exc)
            {
                is3DRendered = false;
                Log.WriteLog("Error in function GraphicalObjectRenderer(): ", LogType.ERROR, exc);
                // Only failures on the calling thread reach this box; errors inside the two tasks
                // are logged and do not show it.
                CustomControls.WPFMessageBox.Show(DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist,
                    DataAccess.Helper.LocalizedTexts.LocalizedText.LoadingError,
                    CustomControls.WPFMessageBoxButtons.OK,
                    CustomControls.WPFMessageBoxImage.Error);
            }
            // The completion message goes out after both success and failure, carrying
            // is3DRendered, but only for these two design presets.
            if (Shared.Globals.Default.SelectedDesignPreset == Shared.DesignPresets.RectangularSlab || Shared.Globals.Default.SelectedDesignPreset == Shared.DesignPresets.TopOfDeckMember)
            {
                Shared.Utility.Messenger.Default.Send(is3DRendered, "3DRenderCompleted");
            }
            
            Log.WriteLog("############ Performance - GraphicalObjectRenderer (End): " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + " ############", LogType.INFORMATION);
        }

        /// <summary>
        /// Builds the Cx+ edge dimension: a horizontal LinearDim from the anchor X-max position to
        /// the Cx+ connector end, placed above the plate. It also styles the Cx+ connector in the
        /// same colour. It does nothing when BMMaxYPoint is null.
        /// </summary>
        private void DimensionForCxPlus()
        {
            // This null check is the only guard; when it passes, exactly two entities are
            // appended.
            if (BMMaxYPoint != null)
            {
                //To offset dimensions when base material is located near respective anchors.
                var dimPtStart = new Point3D(BMMaxYPoint.X, BMMaxYPoint.Y + DimensionCorrectionFactor2, -BPThickness);
                // Pushes the dimension line a second step outward when it would still sit within
                // the BM or BP Y extents. For example, BMMaxYPoint.Y = 100 and
                // DimensionCorrectionFactor2 = 5 give a start Y of 105. With BMYMaxDistance = 100
                // and BPYMaxDistance = 120, both tests hold (105 ≤ 105, 105 ≤ 125), so Y becomes
                // 110.
                if (dimPtStart.Y <= BMYMaxDistance + DimensionCorrectionFactor2 && dimPtStart.Y <= BPYMaxDistance + DimensionCorrectionFactor2)
                {
                    dimPtStart.Y = dimPtStart.Y + DimensionCorrectionFactor2;
                }

                // Without anchors on the X+ side, the measured point is mirrored to
                // -AnchorXMaxDistance. The dimension then spans from the opposite anchor column to
                // the connector.
                if (NoAnchorOnXPlus)
                {
                    CxPlusEdgeDim = new LinearDim(Plane.XY,
                        new Point3D(-AnchorXMaxDistance, AnchorYMaxDistance, 0.2),
                        new Point3D(CxPlusDimensionConnector.EndPoint.X, CxPlusDimensionConnector.EndPoint.Y - DimensionCorrectionFactor, 0.2),
                        dimPtStart, DimensionFontSize);

                    // X is the midpoint of -AnchorXMaxDistance and BMXMaxDistance. For example,
                    // BMXMaxDistance 200 and AnchorXMaxDistance 80 give (200+80)/2-80 = 60.
                    CxPlusEdgeDim.DimLinePosition = new Point3D((BMXMaxDistance + AnchorXMaxDistance) / 2 - AnchorXMaxDistance,
                        dimPtStart.Y, 0);
                }
                else
                {
                    CxPlusEdgeDim = new LinearDim(Plane.XY,
                        new Point3D(AnchorXMaxDistance, AnchorYMaxDistance, 0.2),
                        new Point3D(CxPlusDimensionConnector.EndPoint.X, CxPlusDimensionConnector.EndPoint.Y - DimensionCorrectionFactor, 0.2),
                        dimPtStart, DimensionFontSize);

                    // X is the midpoint of AnchorXMaxDistance and BMXMaxDistance. With 200 and 80
                    // this gives (200-80)/2+80 = 140.
                    CxPlusEdgeDim.DimLinePosition = new Point3D((BMXMaxDistance - AnchorXMaxDistance) / 2 + AnchorXMaxDistance,
                        dimPtStart.Y, 0);
                }

                CxPlusEdgeDim.LineTypeName = Shared.Constants.Const_EdgeCXPlus;
                // The horizontal Cx dimensions pull their text half a ScaleFactor closer than the
                // default gap; the vertical Cy dimensions use the negated default gap instead.
                CxPlusEdgeDim.TextGap = DefaultDimTextGap - (0.5 * ScaleFactor);
                CxPlusEdgeDim.Billboard = true;

                // An infinite edge shows the infinity symbol with a "*" suffix in gray. A finite
                // edge shows the value formatted with the current culture, in the regular black
                // colour.
                if (IsEdgeCxPlusInfinity == true)
                {
                    CxPlusEdgeDim.TextOverride = Shared.Constants.Const_Infinity_Symbol;
                    CxPlusEdgeDim.TextSuffix = "*";
                    EdgeDimensionColor = Color.Gray;
                }
                else
                {
                    // EdgeDimensionColor is a shared field that each builder overwrites. The
                    // connector below is coloured from it, so it always matches its own dimension.
                    CxPlusEdgeDim.TextOverride = EdgeCxPlusValue.ToString();
                    EdgeDimensionColor = PelratecBlackColor;
                }

                CxPlusEdgeDim.LeftArrowhead = arrowheadType.ClosedFilled;
                CxPlusEdgeDim.RightArrowhead = arrowheadType.ClosedFilled;
                CxPlusEdgeDim.Selectable = true;
                CxPlusEdgeDim.Translate(0, 0, 0);
                CxPlusEdgeDim.Color = EdgeDimensionColor;
                // byEntity makes the viewport use the LineWeight set on this entity rather than a
                // layer weight.
                CxPlusEdgeDim.LineWeightMethod = colorMethodType.byEntity;
                CxPlusEdgeDim.LineWeight = DimensionlineThickness;
                CxPlusEdgeDim.ArrowheadSize = arrowHeadSize;
                GraphicalEntityList.Add(CxPlusEdgeDim);

                // The connector line is an existing field object. Only its style is changed here,
                // and it is appended after the dimension that measures to its end point.
                CxPlusDimensionConnector.LineTypeName = Shared.Constants.Const_EdgeCXPlusDimConnector;
                CxPlusDimensionConnector.LineWeightMethod = colorMethodType.byEntity;
                CxPlusDimensionConnector.LineWeight = LineThickness;
                CxPlusDimensionConnector.Color = EdgeDimensionColor;
                GraphicalEntityList.Add(CxPlusDimensionConnector);
            }
        }

        /// <summary>
        /// Mirror of the Cx+ builder for the X- side. It measures from the anchor X-min position to
        /// the Cx- connector start point, using the Min distance fields throughout.
        /// </summary>
        private void DimensionForCxMinus()
        {
            if (BMMinXPoint != null)
            {
                //To offset dimensions when base material is located near respective anchors.
                var dimPtStart = new Point3D(BMMinXPoint.X, BMMaxYPoint.Y + DimensionCorrectionFactor2, -BPThickness);
                // The start Y is taken from BMMaxYPoint although the guard checks BMMinXPoint, so
                // both Cx dimensions share one horizontal line. The outward push tests the Min
                // distance fields.
                if (dimPtStart.Y <= BMYMinDistance + DimensionCorrectionFactor2 && dimPtStart.Y <= BPYMinDistance + DimensionCorrectionFactor2)
                {
                    dimPtStart.Y = dimPtStart.Y + DimensionCorrectionFactor2;
                }

                // Without anchors on the X- side, the measured point flips to +AnchorXMinDistance,
                // the anchor column on the opposite side.
                if (NoAnchorOnXMinus)
                {
                    CxMinusEdgeDim = new LinearDim(Plane.XY,
                        new Point3D(AnchorXMinDistance, AnchorYMaxDistance, 0.2),
                        new Point3D(CxMinusDimensionConnector.StartPoint.X, CxMinusDimensionConnector.StartPoint.Y - DimensionCorrectionFactor, 0.2),
                        dimPtStart, DimensionFontSize);

                    // X is the midpoint of +AnchorXMinDistance and -BMXMinDistance. For example,
                    // BMXMinDistance 150 and AnchorXMinDistance 50 give -((150+50)/2-50) = -50.
                    CxMinusEdgeDim.DimLinePosition = new Point3D(-((BMXMinDistance + AnchorXMinDistance) / 2 - AnchorXMinDistance),
                        dimPtStart.Y, 0);
                }
                else
                {
                    CxMinusEdgeDim = new LinearDim(Plane.XY,
                        new Point3D(-AnchorXMinDistance, AnchorYMaxDistance, 0.2),
                        new Point3D(CxMinusDimensionConnector.StartPoint.X, CxMinusDimensionConnector.StartPoint.Y - DimensionCorrectionFactor, 0.2),
                        dimPtStart, DimensionFontSize);

                    // X is the midpoint of -AnchorXMinDistance and -BMXMinDistance. With 150 and
                    // 50 this gives -((150-50)/2+50) = -100.
                    CxMinusEdgeDim.DimLinePosition = new Point3D(-((BMXMinDistance - AnchorXMinDistance) / 2 + AnchorXMinDistance),
                        dimPtStart.Y, 0);
                }

                CxMinusEdgeDim.LineTypeName = Shared.Constants.Const_EdgeCXMinus;
                CxMinusEdgeDim.TextGap = DefaultDimTextGap - (0.5 * ScaleFactor);
                CxMinusEdgeDim.Billboard = true;

                if (IsEdgeCxMinusInfinity == true)
                {
                    CxMinusEdgeDim.TextOverride = Shared.Constants.Const_Infinity_Symbol;
                    CxMinusEdgeDim.TextSuffix = "*";
                    EdgeDimensionColor = Color.Gray;
                }
                else
                {
                    CxMinusEdgeDim.TextOverride = EdgeCxMinusValue.ToString();
                    EdgeDimensionColor = PelratecBlackColor;
                }

                CxMinusEdgeDim.LeftArrowhead = arrowheadType.ClosedFilled;
                CxMinusEdgeDim.RightArrowhead = arrowheadType.ClosedFilled;
                CxMinusEdgeDim.Selectable = true;
                CxMinusEdgeDim.Translate(0, 0, 0);
                CxMinusEdgeDim.Color = EdgeDimensionColor;
                CxMinusEdgeDim.LineWeightMethod = colorMethodType.byEntity;
                CxMinusEdgeDim.LineWeight = DimensionlineThickness;
                CxMinusEdgeDim.ArrowheadSize = arrowHeadSize;
                GraphicalEntityList.Add(CxMinusEdgeDim);

                CxMinusDimensionConnector.LineTypeName = Shared.Constants.Const_EdgeCXMinusDimConnector;
                CxMinusDimensionConnector.LineWeightMethod = colorMethodType.byEntity;
                CxMinusDimensionConnector.LineWeight = LineThickness;
                CxMinusDimensionConnector.Color = EdgeDimensionColor;
                GraphicalEntityList.Add(CxMinusDimensionConnector);
            }
        }

        /// <summary>
        /// Builds the Cy+ edge dimension on Plane.YX, so it measures vertically from the anchor
        /// Y-max position to the Cy+ connector end. The line is placed left of the plate.
        /// </summary>
        private void DimensionForCyPlus()
        {
            if (BMMinXPoint != null)
            {
                //To offset dimensions when base material is located near respective anchors.
                var dimPtStart = new Point3D(BMMinXPoint.X - DimensionCorrectionFactor2, BMMinXPoint.Y - DimensionCorrectionFactor2, -BPThickness);
                if (dimPtStart.X >= -(BMXMaxDistance + DimensionCorrectionFactor2) && dimPtStart.X >= -(BPXMaxDistance + DimensionCorrectionFactor2))
                {
                    dimPtStart.X = dimPtStart.X - DimensionCorrectionFactor2;
                }

                // Without anchors on the Y+ side, the anchor point is mirrored to
                // -AnchorYMaxDistance, while X stays at -AnchorXMinDistance in both branches.
                if (NoAnchorOnYPlus)
                {
                    CyPlusEdgeDim = new LinearDim(Plane.YX,
                        new Point3D(-AnchorXMinDistance, -AnchorYMaxDistance, 0.2),
                        new Point3D(CyPlusDimensionConnector.EndPoint.X + DimensionCorrectionFactor, CyPlusDimensionConnector.EndPoint.Y, 0.2),
                        dimPtStart, DimensionFontSize);

                    // Y is the midpoint of -AnchorYMaxDistance and BMYMaxDistance. For example,
                    // BMYMaxDistance 200 and AnchorYMaxDistance 80 give 60; the other branch gives
                    // (200-80)/2+80 = 140.
                    CyPlusEdgeDim.DimLinePosition = new Point3D(dimPtStart.X,
                        (BMYMaxDistance + AnchorYMaxDistance) / 2 - AnchorYMaxDistance, 0);
                }
                else
                {
                    CyPlusEdgeDim = new LinearDim(Plane.YX,
                        new Point3D(-AnchorXMinDistance, AnchorYMaxDistance, 0.2),
                        new Point3D(CyPlusDimensionConnector.EndPoint.X + DimensionCorrectionFactor, CyPlusDimensionConnector.EndPoint.Y, 0.2),
                        dimPtStart, DimensionFontSize);

                    CyPlusEdgeDim.DimLinePosition = new Point3D(dimPtStart.X,
                        (BMYMaxDistance - AnchorYMaxDistance) / 2 + AnchorYMaxDistance, 0);
                }

                CyPlusEdgeDim.LineTypeName = Shared.Constants.Const_EdgeCYPlus;
                // A negative gap is used for both vertical dimensions, unlike the horizontal Cx
                // ones.
                CyPlusEdgeDim.TextGap = -DefaultDimTextGap;
                CyPlusEdgeDim.Billboard = true;

                if (IsEdgeCyPlusInfinity == true)
                {
                    CyPlusEdgeDim.TextOverride = Shared.Constants.Const_Infinity_Symbol;
                    CyPlusEdgeDim.TextSuffix = "*";
                    EdgeDimensionColor = Color.Gray;
                }
                else
                {
                    CyPlusEdgeDim.TextOverride = EdgeCyPlusValue.ToString();
                    EdgeDimensionColor = PelratecBlackColor;
                }

                CyPlusEdgeDim.LeftArrowhead = arrowheadType.ClosedFilled;
                CyPlusEdgeDim.RightArrowhead = arrowheadType.ClosedFilled;
                CyPlusEdgeDim.Selectable = true;
                CyPlusEdgeDim.Translate(0, 0, 0);
                CyPlusEdgeDim.Color = EdgeDimensionColor;
                CyPlusEdgeDim.LineWeightMethod = colorMethodType.byEntity;
                CyPlusEdgeDim.LineWeight = DimensionlineThickness;
                CyPlusEdgeDim.ArrowheadSize = arrowHeadSize;
                GraphicalEntityList.Add(CyPlusEdgeDim);

                CyPlusDimensionConnector.LineTypeName = Shared.Constants.Const_EdgeCYPlusDimConnector;
                CyPlusDimensionConnector.LineWeightMethod = colorMethodType.byEntity;
                CyPlusDimensionConnector.LineWeight = LineThickness;
                CyPlusDimensionConnector.Color = EdgeDimensionColor;
                GraphicalEntityList.Add(CyPlusDimensionConnector);
            }
        }

        /// <summary>
        /// Builds the Cy- edge dimension. Unlike Cy+, the connector start point is given first and
        /// the anchor point second, and all distances come from the Y-min and X-min fields.
        /// </summary>
        private void DimensionForCyMinus()
        {
            if (BMMinXPoint != null)
            {
                //To offset dimensions when base material is located near respective anchors.
                var dimPtStart = new Point3D(BMMinXPoint.X - DimensionCorrectionFactor2, BMMinXPoint.Y - DimensionCorrectionFactor2, -BPThickness);
                // Same leftward push as Cy+, but the test uses BMXMinDistance and BPXMinDistance.
                if (dimPtStart.X >= -(BMXMinDistance + DimensionCorrectionFactor2) && dimPtStart.X >= -(BPXMinDistance + DimensionCorrectionFactor2))
                {
                    dimPtStart.X = dimPtStart.X - DimensionCorrectionFactor2;
                }

                // Without anchors on the Y- side, the anchor point flips to +AnchorYMinDistance.
                if (NoAnchorOnYMinus)
                {
                    CyMinusEdgeDim = new LinearDim(Plane.YX,
                        new Point3D(CyMinusDimensionConnector.StartPoint.X + DimensionCorrectionFactor, CyMinusDimensionConnector.StartPoint.Y, 0.2),
                        new Point3D(-AnchorXMinDistance, AnchorYMinDistance, 0.2),
                        dimPtStart, DimensionFontSize);

                    // Y is the midpoint of +AnchorYMinDistance and -BMYMinDistance. For example,
                    // BMYMinDistance 150 and AnchorYMinDistance 50 give -(150-100) = -50.
                    CyMinusEdgeDim.DimLinePosition = new Point3D(dimPtStart.X,
                        -(BMYMinDistance - ((BMYMinDistance + AnchorYMinDistance) / 2)), 0);
                }
                else
                {
                    CyMinusEdgeDim = new LinearDim(Plane.YX,
                        new Point3D(CyMinusDimensionConnector.StartPoint.X + DimensionCorrectionFactor, CyMinusDimensionConnector.StartPoint.Y, 0.2),
                        new Point3D(-AnchorXMinDistance, -AnchorYMinDistance, 0.2),
                        dimPtStart, DimensionFontSize);

                    // Y is the midpoint of -AnchorYMinDistance and -BMYMinDistance. With 150 and
                    // 50 this gives -(150-50) = -100.
                    CyMinusEdgeDim.DimLinePosition = new Point3D(dimPtStart.X,
                        -(BMYMinDistance - ((BMYMinDistance - AnchorYMinDistance) / 2)), 0);
                }

                CyMinusEdgeDim.LineTypeName = Shared.Constants.Const_EdgeCYMinus;
                CyMinusEdgeDim.TextGap = -DefaultDimTextGap;
                CyMinusEdgeDim.Billboard = true;

                // Same infinity rule as the other edges: symbol, "*" suffix and gray, otherwise
                // the numeric value in the regular colour.
                if (IsEdgeCyMinusInfinity == true)
                {
                    CyMinusEdgeDim.TextOverride = Shared.Constants.Const_Infinity_Symbol;
                    CyMinusEdgeDim.TextSuffix = "*";
                    EdgeDimensionColor = Color.Gray;
                }
                else
                {
                    CyMinusEdgeDim.TextOverride = EdgeCyMinusValue.ToString();
                    EdgeDimensionColor = PelratecBlackColor;
                }

                CyMinusEdgeDim.LeftArrowhead = arrowheadType.ClosedFilled;
                CyMinusEdgeDim.RightArrowhead = arrowheadType.ClosedFilled;
                CyMinusEdgeDim.Selectable = true;
                CyMinusEdgeDim.Translate(0, 0, 0);
                CyMinusEdgeDim.Color = EdgeDimensionColor;
                CyMinusEdgeDim.LineWeightMethod = colorMethodType.byEntity;
                CyMinusEdgeDim.LineWeight = DimensionlineThickness;
                CyMinusEdgeDim.ArrowheadSize = arrowHeadSize;
                GraphicalEntityList.Add(CyMinusEdgeDim);

                // The Cy- connector is appended last, after its dimension, and this closes the
                // four edge builders' additions.
                CyMinusDimensionConnector.LineTypeName = Shared.Constants.Const_EdgeCYMinusDimConnector;
                CyMinusDimensionConnector.LineWeightMethod = colorMethodType.byEntity;
                CyMinusDimensionConnector.LineWeight = LineThickness;
                CyMinusDimensionConnector.Color = EdgeDimensionColor;
                GraphicalEntityList.Add(CyMinusDimensionConnector);
            }

        }

        #endregion

    }
}
