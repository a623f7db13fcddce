/*
 * Draws the force and moment arrows of the rectangular slab's 3D view into the Eyeshot viewport,
 * one arrow and one text label per axis. DrawStraightArrow builds a straight arrow mesh for a
 * force along X, Y or Z. DrawTwistedArrow builds a curved ring with a cone head for a moment about
 * an axis. Both place the arrow relative to ProfileEccentricity and the X/Y max distances, scaled
 * by ScaleFactor. Each call first removes the previous arrow and label for that axis, so calling
 * again replaces rather than stacks. The new mesh is tracked in AxisForceMomentEntityList, and the
 * viewport is invalidated at the end.
 */
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using CustomControls;
using DevExpress.Xpf.Core;
using devDept.Eyeshot.Labels;
using System.Drawing;
using DevExpress.Xpf.Grid;
using Color = System.Drawing.Color;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic;
using System.Windows.Media;
using System.Data.SqlClient;
using DevExpress.Xpf.Docking;
using devDept.Eyeshot;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        /// <summary>
        /// Any axis other than exactly AxisX or AxisY falls into the Z branch. ForceValue sets the
        /// arrow's sign and colour, while the label text is read from the matching ForceXAxisValue,
        /// ForceYAxisValue or ForceZAxisValue field.
        /// </summary>
        public void DrawStraightArrow(Vector3D axis, double ForceValue)
        {
            try
            {
                Point3D arrowBasePoint = new Point3D(0, 0, 0);
                devDept.Geometry.Vector3D arrowDirection = axis;
                double arrowBaseDiameter;
                double arrowBodyLength;
                double arrowHeadLength;
                double arrowHeadDiameter;
                double TotalArrowLenth;
                // Minus 180 degrees in radians (-π), used to flip the arrow to point the other way
                // along its axis.
                double Angle = devDept.Geometry.Utility.DegToRad(-180d);
                // Passed to the mesh builders as the slice count, so it sets how finely the round
                // parts are tessellated.
                int EdgeThick = 200;
                devDept.Eyeshot.Labels.LeaderAndText leaderAndText = null;
                Point3D P1 = null;
                List<Point3D> polyline = new List<Point3D>();
                double Text = 0.0;
                // Every size scales with ScaleFactor. With ScaleFactor 10, the base diameter is
                // 1.2, the body is 20, the head length is 2.4 and the head diameter is 4.8.
                arrowBaseDiameter = ScaleFactor * 0.12;
                arrowBodyLength = ScaleFactor * 2d;
                arrowHeadLength = arrowBaseDiameter * 2d;
                arrowHeadDiameter = arrowBaseDiameter * 4d;
                // Computed as body plus head diameter, so 24.8 for ScaleFactor 10. In this method
                // it is only used to place the Z label.
                TotalArrowLenth = arrowBodyLength + arrowHeadDiameter;
                // The arrow is built at the origin pointing along the axis. Each branch below then
                // rotates and moves it into place.
                devDept.Eyeshot.Entities.Mesh arrow = devDept.Eyeshot.Entities.Mesh.CreateArrow(arrowBasePoint, arrowDirection, arrowBaseDiameter, arrowBodyLength, arrowHeadLength, arrowHeadDiameter, EdgeThick, devDept.Eyeshot.Entities.Mesh.natureType.Plain, devDept.Eyeshot.Entities.Mesh.edgeStyleType.Smooth);

                // Compares the vector for equality with the unit X axis, so only that exact
                // direction selects the X branch.
                if (Vector3D.AxisX == axis)
                {
                    // Clears the old X arrow from the viewport, from the tracking list and from
                    // the labels (matched by the "Label" + name Uid). This keeps one X arrow on
                    // screen.
                    RemoveEntityFromViewport(Constants.XStraightArrow);
                    AxisForceMomentEntityList.RemoveAll(x => x.LineTypeName.Equals(Constants.XStraightArrow));
                    for (int i = 0; i < ViewportLayout_CBP.Labels.Count; i++)
                        if (ViewportLayout_CBP.Labels[i].Uid == "Label" + Constants.XStraightArrow) ViewportLayout_CBP.Labels.Remove(ViewportLayout_CBP.Labels[i]);
                    // Zero counts as positive here. Only a strictly negative value takes the
                    // flipped path.
                    int SignCheck = ForceValue < 0 ? 0 : 1; // 0 = -ve ; 1 = +ve

                    // Unlike the Y and Z branches, the X arrow stays selectable even when the
                    // force is zero.
                    bool enableSelection = true;
                    arrow.LineTypeName = Constants.XStraightArrow;
                    arrow.Selectable = enableSelection;

                    // Anchor point 3 ScaleFactor units beyond the profile's farthest X extent, at
                    // the profile's Y and Z.
                    P1 = new Point3D(ProfileEccentricity.X + XMaxDistance + 3 * ScaleFactor, ProfileEccentricity.Y, ProfileEccentricity.Z);
                    // When positive, the arrow keeps its +X direction and its base moves back 2.4
                    // ScaleFactor from P1. For ScaleFactor 10 that puts the base 24 units before
                    // P1.X.
                    if (SignCheck != 0)
                    {
                        arrow.Translate(P1.X - (2.4 * ScaleFactor), P1.Y, P1.Z);
                    }
                    else
                    {
                        // When negative, the arrow is turned half a turn about Z so it points
                        // along -X, and its base sits at P1.
                        arrow.Rotate(Angle, Vector3D.AxisZ);
                        arrow.Translate(P1.X, P1.Y, P1.Z);
                    }
                    // The label shows the stored X force field, not the ForceValue argument.
                    Text = ForceXAxisValue;
                    polyline.Add(new Point3D(P1.X, P1.Y, P1.Z));
                    polyline.Add(new Point3D(P1.X + (0.5 * ScaleFactor), P1.Y + (0.75 * ScaleFactor), P1.Z + (0.75 * ScaleFactor)));
                    polyline.Add(new Point3D(P1.X + (1 * ScaleFactor), P1.Y + (1.5 * ScaleFactor), P1.Z + (1.5 * ScaleFactor)));
                    // The label is anchored just above P1, with a (0, 25) leader offset. Its Uid
                    // is what the removal loop above matches on a later call.
                    leaderAndText = new devDept.Eyeshot.Labels.LeaderAndText(P1.X, P1.Y, P1.Z + 0.1 * ScaleFactor, Text.ToString(), new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                            System.Drawing.Color.Black, new devDept.Geometry.Vector2D(0, 25));
                    leaderAndText.Uid = "Label" + Constants.XStraightArrow;

                    leaderAndText.Selectable = true;
                }

                else if (Vector3D.AxisY == axis)
                {
                    RemoveEntityFromViewport(Constants.YStraightArrow);
                    AxisForceMomentEntityList.RemoveAll(x => x.LineTypeName.Equals(Constants.YStraightArrow));
                    for (int i = 0; i < ViewportLayout_CBP.Labels.Count; i++)
                        if (ViewportLayout_CBP.Labels[i].Uid == "Label" + Constants.YStraightArrow) ViewportLayout_CBP.Labels.Remove(ViewportLayout_CBP.Labels[i]);
                    int SignCheck = ForceValue < 0 ? 0 : 1; // 0 = -ve ; 1 = +ve
                    int IsZero = ForceValue == 0 ? 0 : 1; // 0 = zero
                    // A zero Y force gives a non-selectable arrow, and it is later coloured gray.
                    bool enableSelection = IsZero == 0 ? false : true;

                    arrow.LineTypeName = Constants.YStraightArrow;
                    arrow.Selectable = enableSelection;

                    // Anchor point 5.2 ScaleFactor units beyond the profile's farthest Y extent.
                    P1 = new Point3D(ProfileEccentricity.X, ProfileEccentricity.Y + YMaxDistance + 5.2 * ScaleFactor, ProfileEccentricity.Z);

                    if (SignCheck != 0)
                    {
                        // The positive Y arrow keeps its +Y direction and is pulled back by
                        // DimensionCorrectionFactor2 rather than by a ScaleFactor multiple.
                        arrow.Translate(P1.X, P1.Y - this.DimensionCorrectionFactor2, P1.Z);
                    }
                    else
                    {
                        // A half turn about Z reverses a Y-pointing arrow, which then sits 0.2
                        // ScaleFactor beyond P1.
                        arrow.Rotate(Angle, Vector3D.AxisZ);
                        arrow.Translate(P1.X, P1.Y + 0.2 * ScaleFactor, P1.Z);
                    }
                    Text = ForceYAxisValue;
                    polyline.Add(new Point3D(P1.X, P1.Y, P1.Z));
                    polyline.Add(new Point3D(P1.X - (1.5 * ScaleFactor), P1.Y + (1.5 * ScaleFactor), P1.Z + (1.5 * ScaleFactor)));
                    polyline.Add(new Point3D(P1.X - (1.5 * ScaleFactor), P1.Y + (1.5 * ScaleFactor), P1.Z + (1.5 * ScaleFactor)));
                    leaderAndText = new devDept.Eyeshot.Labels.LeaderAndText(P1.X, P1.Y + 0.5 * ScaleFactor, P1.Z + (0.2 * ScaleFactor), Text.ToString(), new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                            System.Drawing.Color.Black, new devDept.Geometry.Vector2D(0, 12));
                    leaderAndText.Uid = "Label" + Constants.YStraightArrow;

                    leaderAndText.Selectable = true;
                }

                else
                {
                    RemoveEntityFromViewport(Constants.ZStraightArrow);
                    AxisForceMomentEntityList.RemoveAll(x => x.LineTypeName.Equals(Constants.ZStraightArrow));
                    for (int i = 0; i < ViewportLayout_CBP.Labels.Count; i++)
                        if (ViewportLayout_CBP.Labels[i].Uid == "Label" + Constants.ZStraightArrow) ViewportLayout_CBP.Labels.Remove(ViewportLayout_CBP.Labels[i]);
                    int SignCheck = ForceValue < 0 ? 0 : 1; // 0 = -ve ; 1 = +ve
                    int IsZero = ForceValue == 0 ? 0 : 1; // 0 = zero
                    bool enableSelection = IsZero == 0 ? false : true;

                    arrow.LineTypeName = Constants.ZStraightArrow;
                    arrow.Selectable = enableSelection;

                    // The Z arrow is anchored 5 ScaleFactor units above the profile eccentricity
                    // point.
                    P1 = new Point3D(ProfileEccentricity.X, ProfileEccentricity.Y, ProfileEccentricity.Z + 5 * ScaleFactor);
                    if (SignCheck != 0)
                    {
                        // The positive arrow points +Z and starts 1 ScaleFactor below P1.
                        arrow.Translate(P1.X, P1.Y, P1.Z - (1 * ScaleFactor));
                        polyline.Add(new Point3D(P1.X, P1.Y, P1.Z + (1.5 * ScaleFactor)));
                        polyline.Add(new Point3D(P1.X + (0.25 * ScaleFactor), P1.Y + (0.25 * ScaleFactor), P1.Z + (2 * ScaleFactor)));
                        polyline.Add(new Point3D(P1.X + (0.5 * ScaleFactor), P1.Y + (0.5 * ScaleFactor), P1.Z + (2.5 * ScaleFactor)));
                    }
                    else
                    {
                        // A half turn about X reverses the Z direction. The base is placed 1.5
                        // ScaleFactor above P1, so the head points down toward the profile.
                        arrow.Rotate(Angle, Vector3D.AxisX);
                        arrow.Translate(P1.X, P1.Y, P1.Z + (1.5 * ScaleFactor));
                        polyline.Add(new Point3D(P1.X, P1.Y, P1.Z + (1.5 * ScaleFactor)));
                        polyline.Add(new Point3D(P1.X + (0.25 * ScaleFactor), P1.Y + (0.25 * ScaleFactor), P1.Z + DimensionCorrectionFactor2));
                        polyline.Add(new Point3D(P1.X + (0.5 * ScaleFactor), P1.Y + (0.5 * ScaleFactor), P1.Z + (2.5 * ScaleFactor)));
                    }
                    Text = ForceZAxisValue;
                    // The label is raised by half of TotalArrowLenth plus 0.3 ScaleFactor above
                    // P1. For ScaleFactor 10 that is 12.4 + 3 = 15.4.
                    leaderAndText = new devDept.Eyeshot.Labels.LeaderAndText(P1.X, P1.Y, P1.Z + (TotalArrowLenth / 2) + 0.3 * ScaleFactor, Text.ToString(), new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                            System.Drawing.Color.Black, new devDept.Geometry.Vector2D(35, 10));
                    leaderAndText.Uid = "Label" + Constants.ZStraightArrow;

                    leaderAndText.Selectable = true;

                }
                // The arrow is gray only for an exactly zero force, otherwise yellow. The same
                // colour is passed to the viewport add.
                Color ArrowColor = ForceValue != 0 ? YellowColor : GrayColor;
                arrow.Color = ArrowColor;
                // Inserted on layer index 0. Adding to AxisForceMomentEntityList as well lets the
                // next call find and remove it by LineTypeName.
                ViewportLayout_CBP.Entities.Add(arrow, 0, ArrowColor);
                AxisForceMomentEntityList.Add(arrow);
                // Semi-transparent fill, with alpha 130 of 255, behind the label text.
                leaderAndText.FillColor = Color.FromArgb(130, 240, 157, 25);
                leaderAndText.Alignment = ContentAlignment.BottomCenter;
                ViewportLayout_CBP.Labels.Add(leaderAndText);
                // Forces a redraw so the new arrow and label appear without waiting for another
                // viewport event.
                ViewportLayout_CBP.Invalidate();
            }
            catch (Exception ex)
            {
                // A failure marks the 3D view as not rendered and is only logged. Removals already
                // done in this call are not undone.
                is3DRendered = false;
                Log.WriteLog("Error in DrawStraightArrow(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// The sign and colour come from the stored moment field for the axis (MomentXAxisValue and
        /// so on), not from ForceValue. Any axis other than AxisX or AxisY is treated as Z.
        /// </summary>
        public void DrawTwistedArrow(Vector3D axis, double ForceValue)
        {
            try
            {
                // Radius of the ring the arrow body follows. For ScaleFactor 10 it is 12, with a
                // tube radius of 1.2 and a cone built from 2.4 and 4.8.
                double SquareDim = ScaleFactor * 1.2;
                double arrowBaseDiameter = ScaleFactor * 0.12;
                double arrowHeadLength;
                double arrowHeadDiameter;
                double revolveTolerance = 0.001;
                // The body sweeps 270 degrees, leaving a gap where the cone head sits.
                double RotationAngle = devDept.Geometry.Utility.DegToRad(270d);
                // Cone tilt used for X and Y. The Z branch replaces it with +272 degrees.
                double coneRotateAngle = devDept.Geometry.Utility.DegToRad(-272d);
                double halfTurnAngle = devDept.Geometry.Utility.DegToRad(180d);
                Plane plane = null;
                Vector3D axisSketch = null;
                Vector3D rotationAxis = null;
                Vector3D rotationAxisCone = null;
                Point3D pointPus = null;
                Point3D vectorPush = null;
                string ObjectName = "";
                List<Point3D> polyline = new List<Point3D>();
                double Text = 0.0;
                int EdgeThick = 200;
                devDept.Eyeshot.Labels.LeaderAndText leaderAndText = null;
                arrowHeadLength = arrowBaseDiameter * 2d;
                arrowHeadDiameter = arrowBaseDiameter * 4d;
                double TotalArrowLenth = arrowHeadDiameter + arrowBaseDiameter;

                // Each branch clears only the old label. Entity removal happens once after the
                // branch, using ObjectName.
                if (Vector3D.AxisX == axis)
                {
                    for (int i = 0; i < ViewportLayout_CBP.Labels.Count; i++)
                        if (ViewportLayout_CBP.Labels[i].Uid == "Label" + Constants.XTwsitedArrow) ViewportLayout_CBP.Labels.Remove(ViewportLayout_CBP.Labels[i]);
                    // The circle is sketched in XZ and revolved about the X direction, so the ring
                    // encircles the X axis.
                    plane = devDept.Geometry.Plane.XZ;
                    axisSketch = Vector3D.AxisX;
                    rotationAxisCone = Vector3D.AxisZ;
                    rotationAxis = Vector3D.AxisX;
                    // Start point past the profile's X extent by DimensionCorrectionFactor2 and
                    // lowered by SquareDim. vectorPush then lifts the revolve centre by SquareDim.
                    pointPus = new Point3D(ProfileEccentricity.X + XMaxDistance + DimensionCorrectionFactor2, ProfileEccentricity.Y, ProfileEccentricity.Z - SquareDim);
                    vectorPush = new Point3D(0, 0, SquareDim);
                    ObjectName = Constants.XTwsitedArrow;
                    Text = MomentXAxisValue;

                    polyline.Add(new Point3D(pointPus.X, pointPus.Y + 0.5 * ScaleFactor, pointPus.Z + 0.25 * ScaleFactor));
                    polyline.Add(new Point3D(pointPus.X+0, pointPus.Y + 1.25 * ScaleFactor, pointPus.Z + 1 * ScaleFactor));
                    polyline.Add(new Point3D(pointPus.X + 0, pointPus.Y + 2.25 * ScaleFactor, pointPus.Z + DimensionCorrectionFactor2));
                    leaderAndText = new devDept.Eyeshot.Labels.LeaderAndText(pointPus.X + (TotalArrowLenth / 2) - 0.1*ScaleFactor, pointPus.Y +0.1 * ScaleFactor, pointPus.Z + (0.3 * ScaleFactor), Text.ToString(), new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                   System.Drawing.Color.Black,new devDept.Geometry.Vector2D(30, 5));
                    leaderAndText.Uid = "Label" + Constants.XTwsitedArrow;

                    leaderAndText.Selectable = true;
                }

                else if (Vector3D.AxisY == axis)
                {
                    for (int i = 0; i < ViewportLayout_CBP.Labels.Count; i++)
                        if (ViewportLayout_CBP.Labels[i].Uid == "Label" + Constants.YTwsitedArrow) ViewportLayout_CBP.Labels.Remove(ViewportLayout_CBP.Labels[i]);
                    plane = devDept.Geometry.Plane.YZ;
                    axisSketch = Vector3D.AxisY;
                    rotationAxisCone = Vector3D.AxisZ;
                    rotationAxis = Vector3D.AxisY;
                    pointPus = new Point3D(ProfileEccentricity.X, ProfileEccentricity.Y + YMaxDistance + 4.4 * ScaleFactor, ProfileEccentricity.Z - SquareDim);
                    vectorPush = new Point3D(0, 0, SquareDim);
                    ObjectName = Constants.YTwsitedArrow;
                    Text = MomentYAxisValue;

                    polyline.Add(new Point3D(pointPus.X, pointPus.Y, pointPus.Z));
                    polyline.Add(new Point3D(pointPus.X - 1 * ScaleFactor, pointPus.Y + 1 * ScaleFactor, pointPus.Z + 1 * ScaleFactor));
                    polyline.Add(new Point3D(pointPus.X - DimensionCorrectionFactor2, pointPus.Y + DimensionCorrectionFactor2, pointPus.Z + DimensionCorrectionFactor2));
                    
                    leaderAndText = new devDept.Eyeshot.Labels.LeaderAndText(pointPus.X, pointPus.Y + (TotalArrowLenth/2), pointPus.Z + (0.3 * ScaleFactor), Text.ToString(), new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                    System.Drawing.Color.Black, new devDept.Geometry.Vector2D(30, 15));
                    leaderAndText.Uid = "Label" + Constants.YTwsitedArrow;
                    leaderAndText.Selectable = true;
                }

                else
                {
                    for (int i = 0; i < ViewportLayout_CBP.Labels.Count; i++)
                        if (ViewportLayout_CBP.Labels[i].Uid == "Label" + Constants.ZTwsitedArrow) ViewportLayout_CBP.Labels.Remove(ViewportLayout_CBP.Labels[i]);
                    plane = devDept.Geometry.Plane.ZX;
                    axisSketch = Vector3D.AxisZ;
                    rotationAxisCone = Vector3D.AxisX;
                    rotationAxis = Vector3D.AxisX;
                    // For Z the start point is shifted back along X by SquareDim, and the revolve
                    // centre is offset along +X instead of +Z.
                    pointPus = new Point3D(ProfileEccentricity.X-SquareDim, ProfileEccentricity.Y, ProfileEccentricity.Z + 5 * ScaleFactor);
                    vectorPush = new Point3D(SquareDim, 0, 0);
                    // The Z ring turns the other way, so the cone needs the opposite tilt to line
                    // up with the ring's open end.
                    coneRotateAngle = devDept.Geometry.Utility.DegToRad(272d);
                    ObjectName = Constants.ZTwsitedArrow;
                    Text = MomentZAxisValue;

                    polyline.Add(new Point3D(pointPus.X, pointPus.Y, pointPus.Z));
                    polyline.Add(new Point3D(pointPus.X+ 1 * ScaleFactor, pointPus.Y - 1 * ScaleFactor, pointPus.Z+ 1 * ScaleFactor));
                    polyline.Add(new Point3D(pointPus.X+ DimensionCorrectionFactor2, pointPus.Y- DimensionCorrectionFactor2
                        , pointPus.Z+ DimensionCorrectionFactor2));
                    leaderAndText = new devDept.Eyeshot.Labels.LeaderAndText(pointPus.X, pointPus.Y - (0.3*ScaleFactor), pointPus.Z + (0.1 * ScaleFactor), Text.ToString(), new System.Drawing.Font("Tahoma", 7.5f, System.Drawing.FontStyle.Bold),
                    System.Drawing.Color.Black, new devDept.Geometry.Vector2D(-10, 18));
                    leaderAndText.Uid = "Label" + Constants.ZTwsitedArrow;
                    leaderAndText.Selectable = true;
                }
                // Clears the previous entity for this axis from the viewport and from the tracking
                // list, so repeated calls replace it.
                RemoveEntityFromViewport(ObjectName);
                AxisForceMomentEntityList.RemoveAll(x => x.LineTypeName.Equals(ObjectName));
                // Computed from the moment field. Zero counts as positive, and only an exact zero
                // disables selection and selects gray.
                int SignCheck = Text < 0 ? 0 : 1; // 0 = -ve ; 1 = +ve
                int IsZero = Text == 0 ? 0 : 1; // 0 = zero
                bool enableSelection = IsZero == 0 ? false : true;

                // The circle is the tube cross-section, using arrowBaseDiameter as its radius in
                // the chosen sketch plane.
                var sweepCircle = new devDept.Eyeshot.Entities.Circle(plane, arrowBaseDiameter);
                // CurveLoop is never used. The sweep uses sweepCircle directly.
                var CurveLoop = new devDept.Eyeshot.Entities.Region(new List<devDept.Eyeshot.Entities.ICurve> { sweepCircle });


                // Revolves the circle from 0 to 270 degrees about axisSketch through vectorPush,
                // giving an open torus mesh at the origin.
                var torus = sweepCircle.RevolveAsMesh(0d, RotationAngle, axisSketch, vectorPush, EdgeThick, revolveTolerance, devDept.Eyeshot.Entities.Mesh.natureType.Plain);

                // The cone is built at the origin, sized from the head length and head diameter,
                // with the same slice count as the ring.
                var arrowHeadCone = devDept.Eyeshot.Entities.Mesh.CreateCone(arrowHeadLength, 0, arrowHeadDiameter, EdgeThick, devDept.Eyeshot.Entities.Mesh.natureType.Plain);
                arrowHeadCone.EdgeStyle = devDept.Eyeshot.Entities.Mesh.edgeStyleType.Smooth;
                // Tilts the cone about rotationAxis so it lines up with the ring's open end before
                // the two are merged.
                arrowHeadCone.Rotate(coneRotateAngle, rotationAxis);

                // Merges the cone into the torus, so ring and head then move, colour and are
                // removed as one entity.
                torus.MergeWith(arrowHeadCone, false, true);

                ((devDept.Eyeshot.Entities.Entity)torus).LineTypeName = ObjectName;
                ((devDept.Eyeshot.Entities.Entity)torus).Selectable = enableSelection;

                // Positive moments get a half turn about rotationAxisCone around the world origin.
                // This must happen before the translate, or the arrow would swing about the origin
                // away from its anchor.
                if (SignCheck != 0)
                {
                    torus.Rotate(halfTurnAngle, rotationAxisCone, new Point3D(0, 0, 0));
                }
                // Moves the assembled arrow to its anchor. The extra 0.2 on Z is a fixed amount,
                // not scaled by ScaleFactor.
                torus.Translate(pointPus.X, pointPus.Y, pointPus.Z + 0.2);
                // The arrow is gray only for an exactly zero moment, otherwise yellow.
                Color ArrowColor = Text != 0 ? YellowColor : GrayColor;
                torus.Color = ArrowColor;
                ViewportLayout_CBP.Entities.Add(torus, 0, ArrowColor);
                AxisForceMomentEntityList.Add(torus);
                // Same alpha as the force labels but a different fill colour, so moment labels
                // look different from force labels.
                leaderAndText.FillColor = Color.FromArgb(130, 225, 219, 10);
                leaderAndText.Alignment = ContentAlignment.BottomCenter;
                ViewportLayout_CBP.Labels.Add(leaderAndText);
                ViewportLayout_CBP.Invalidate();
            }
            catch (Exception ex)
            {
                is3DRendered = false;
                Log.WriteLog("Error in DrawTwistedArrow(): ", LogType.Error, ex);
            }
        }
    }
}
