/*
 * Responds to selections in the base plate viewport and builds the anchor and base plate point
 * lists used by the 3D model. On a selection change, the handler closes any earlier edit popup. It
 * then reopens the popup for a selected label, dimension or text, and flips the sign of a force or
 * moment when its arrow mesh is selected. TranslatePoints fills TempAnchorPointsList from a
 * pattern name through GenerateAnchorMatrixPoints or GenerateCircularAnchorPoints, then
 * recalibrates the list against the plate CG and may rotate it. RotateNTranslatePoints applies
 * AngleOfRotation to that same list and returns it, while GenerateBPPoints appends the plate
 * outline to BPPointsList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;
using DevExpress.Xpf.Docking;
using devDept.Geometry;
using System.Windows.Threading;
using Color = System.Drawing.Color;
using Cursors = System.Windows.Input.Cursors;
using Point = devDept.Geometry.Point2D;
using System.Windows.Media.Effects;
using CustomControls;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// View for Forces and Moments on the Base Plate Model
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        #region Events

        /// <summary>
        /// Method is to handle selection changes in the viewportLayout
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewportLayout_CBP_SelectionChanged(object sender, ViewportLayout.SelectionChangedEventArgs e)
        {
            try
            {
                #region Highlight Show/Hide Dim Button
                // This runs on every selection change before any other branch, so the toolbar
                // button at index 9 always gets its plain and hover show images back; the index
                // has to match that button's position in the toolbar.
                ViewportLayout_CBP.GetToolBar().Buttons[9].Image = new BitmapImage(GetUriFromResource("show.png"));
                ViewportLayout_CBP.GetToolBar().Buttons[9].HoverImage = new BitmapImage(GetUriFromResource("active_show.png"));
                #endregion Highlight Show/Hide Dim Button

                // ArrLst holds the item picked by the previous selection; when it is non-empty,
                // that item is deselected and the popup closed before the new selection is
                // examined.
                if (ArrLst != null)
                {
                    if (ArrLst.Count > 0)
                    {
                        DimPopup.IsOpen = false;
                        // Only the first non-null of SelectedDim, SelectedLabel and SelectedText,
                        // checked in that order, is deselected here; the three fields themselves
                        // keep their references.
                        if (SelectedDim != null)
                            SelectedDim.Selected = false;
                        else if (SelectedLabel != null)
                            SelectedLabel.Selected = false;
                        else if (SelectedText != null)
                            SelectedText.Selected = false;

                        // Redraws so the cleared selection is visible, then empties the edit box
                        // and sets ArrLst to null so this reset does not repeat until a new item
                        // is stored.
                        ViewportLayout_CBP.Invalidate();
                        DimValue.EditValue = string.Empty;
                        ArrLst = null;
                    }
                }

                #region Labels

                // The direct cast expects every label to be a LeaderAndText; any other label type
                // throws, which ends the handler in the catch block and skips both the entity loop
                // and the infinity-button update.
                for (int i = 0; i < ViewportLayout_CBP.Labels.Count; i++)
                {
                    LeaderAndText text = (LeaderAndText)ViewportLayout_CBP.Labels[i];
                    if (text != null)
                    {
                        LeaderAndText textEntity = text as LeaderAndText;
                        if (textEntity.Selected)
                        {
                            // Labels of the six force and moment arrows get a popup sized by
                            // design unit: Imperial is 130 wide with up to 7 characters, Metric is
                            // 100 wide with up to 4. Other labels, or a unit that is neither, keep
                            // whatever width and length the popup last had.
                            if (textEntity.Uid == "Label" + Constants.XStraightArrow || textEntity.Uid == "Label" + Constants.XTwsitedArrow || textEntity.Uid == "Label" + Constants.YStraightArrow 
                                || textEntity.Uid == "Label" + Constants.YTwsitedArrow || textEntity.Uid == "Label" + Constants.ZStraightArrow || textEntity.Uid == "Label" + Constants.ZTwsitedArrow)
                            {
                                if (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Imperial)
                                {
                                    DimPopup.Width = 130;
                                    DimValue.MaxLength = 7;
                                }
                                else if (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric)
                                {
                                    DimPopup.Width = 100;
                                    DimValue.MaxLength = 4;
                                }
                            }
                            // Opens the popup with the label's current text and stores the label
                            // in SelectedLabel, which the reset block above deselects on the next
                            // selection change.
                            DimPopup.IsOpen = true;
                            DimValue.EditValue = (textEntity as TextOnly).Text;
                            SelectedLabel = textEntity as LeaderAndText;
                            DimValue.Focus();
                            DimValue.Visibility = Visibility.Visible;
                            // ArrLst is replaced rather than appended for each selected item. When
                            // several items are selected, the last one reached (entities come
                            // after labels) owns the popup value and ArrLst.
                            ArrLst = new ArrayList();
                            ArrLst.Add(textEntity);

                        }
                    }
                }
                #endregion Labels

                #region Entities

                // LinearDim is tested before Text because a dimension can also be treated as a
                // Text, as the cast below relies on. In the other order, dimensions would take the
                // Text branch and would never set SelectedDim or get their popup size.
                for (int i = 0; i < ViewportLayout_CBP.Entities.Count; i++)
                {
                    devDept.Eyeshot.Entities.Entity entity = ViewportLayout_CBP.Entities[i];
                    if (entity is LinearDim)
                    {
                        LinearDim linearDim = entity as LinearDim;
                        if (linearDim.Selected)
                        {
                            // This branch covers base plate shape dimensions, the four CX/CY edge
                            // dimensions and any anchor-to-anchor edge dimension matched by
                            // substring. These get Imperial 100 wide with 4 characters or Metric
                            // 120 wide with 5. Every other dimension gets 140 wide with 10
                            // characters regardless of unit.
                            if (linearDim.LineTypeName == "BasePlateHorizontalDim" || linearDim.LineTypeName == "BasePlateVerticalDim"
                                || linearDim.LineTypeName == "BasePlateTriangleDim" || linearDim.LineTypeName == "BasePlatePentagonDim"
                                || linearDim.LineTypeName == "BasePlateHexagonDim" || linearDim.LineTypeName == "BasePlateOctagonDim"
                                || linearDim.LineTypeName == "BasePlateCircleDim" || linearDim.LineTypeName == Constants.Const_EdgeCXPlus || linearDim.LineTypeName == Constants.Const_EdgeCXMinus
                                || linearDim.LineTypeName == Constants.Const_EdgeCYPlus || linearDim.LineTypeName == Constants.Const_EdgeCYMinus || linearDim.LineTypeName.Contains("EdgeXMinusAnchor2Anchor")
                                || linearDim.LineTypeName.Contains("EdgeYPlusAnchor2Anchor"))
                            {
                                if (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Imperial)
                                {
                                    DimPopup.Width = 100;
                                    DimValue.MaxLength = 4;
                                }
                                else if (Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric)
                                {
                                    DimPopup.Width = 120;
                                    DimValue.MaxLength = 5;
                                }
                            }
                            else
                            {
                                DimPopup.Width = 140;
                                DimValue.MaxLength = 10;
                            }
                            // As with labels, the popup shows the dimension's current string and
                            // takes keyboard focus, and ArrLst is reset to hold only this
                            // dimension.
                            DimPopup.IsOpen = true;
                            // A LinearDim is used as devDept.Eyeshot.Entities.Text to read its displayed string.
                            DimValue.EditValue = (linearDim as devDept.Eyeshot.Entities.Text).TextString;
                            SelectedDim = linearDim as LinearDim;
                            DimValue.Focus();
                            DimValue.Visibility = Visibility.Visible;
                            ArrLst = new ArrayList();
                            ArrLst.Add(linearDim);


                        }
                    }
                    else if (entity is devDept.Eyeshot.Entities.Text)
                    {
                        devDept.Eyeshot.Entities.Text text = entity as devDept.Eyeshot.Entities.Text;
                        if (text.Selected)
                        {
                            // Plain text entities open the popup without touching its width or
                            // maximum length, so those stay as the last label or dimension set
                            // them.
                            DimPopup.IsOpen = true;
                            DimValue.EditValue = text.TextString;
                            SelectedText = text as devDept.Eyeshot.Entities.Text;
                            DimValue.Focus();
                            DimValue.Visibility = Visibility.Visible;
                            ArrLst = new ArrayList();
                            ArrLst.Add(text);
                        }
                    }
                    else if (entity is Mesh)
                    {
                        // Selecting an arrow mesh reverses that load: the stored value is negated,
                        // the arrow is redrawn for the new sign and the value is pushed to the
                        // input controls. Straight arrows map to forces and twisted arrows to
                        // moments on the same axis; for example, ForceXAxisValue 5 becomes -5 and
                        // the X straight arrow is redrawn.
                        Mesh mesh = entity as Mesh;
                        if (mesh.Selected)
                        {
                            if (mesh.LineTypeName == Constants.XStraightArrow)
                            {
                                ForceXAxisValue = ForceXAxisValue * -1;
                                DrawStraightArrow(Vector3D.AxisX, ForceXAxisValue);
                                TriggerValueChangeFromGeometryToControls(Constants.Const_ForceXAxis, ForceXAxisValue, true);
                            }
                            else if (mesh.LineTypeName == Constants.YStraightArrow)
                            {
                                ForceYAxisValue = ForceYAxisValue * -1;
                                DrawStraightArrow(Vector3D.AxisY, ForceYAxisValue);
                                TriggerValueChangeFromGeometryToControls(Constants.Const_ForceYAxis, ForceYAxisValue, true);
                            }
                            else if (mesh.LineTypeName == Constants.ZStraightArrow)
                            {
                                ForceZAxisValue = ForceZAxisValue * -1;
                                DrawStraightArrow(Vector3D.AxisZ, ForceZAxisValue);
                                TriggerValueChangeFromGeometryToControls(Constants.Const_ForceZAxis, ForceZAxisValue, true);
                            }
                            else if (mesh.LineTypeName == Constants.XTwsitedArrow)
                            {
                                MomentXAxisValue = MomentXAxisValue * -1;
                                DrawTwistedArrow(Vector3D.AxisX, MomentXAxisValue);
                                TriggerValueChangeFromGeometryToControls(Constants.Const_MomentXAxis, MomentXAxisValue, true);
                            }
                            else if (mesh.LineTypeName == Constants.YTwsitedArrow)
                            {
                                MomentYAxisValue = MomentYAxisValue * -1;
                                DrawTwistedArrow(Vector3D.AxisY, MomentYAxisValue);
                                TriggerValueChangeFromGeometryToControls(Constants.Const_MomentYAxis, MomentYAxisValue, true);
                            }
                            else if (mesh.LineTypeName == Constants.ZTwsitedArrow)
                            {
                                MomentZAxisValue = MomentZAxisValue * -1;
                                DrawTwistedArrow(Vector3D.AxisZ, MomentZAxisValue);
                                TriggerValueChangeFromGeometryToControls(Constants.Const_MomentZAxis, MomentZAxisValue, true);
                            }
                        }
                    }
                }
                #endregion Entities

                // The infinity button is enabled only when SelectedDim is one of the four CX/CY
                // edge dimensions, and stays disabled when no dimension is stored. The reset block
                // above does not clear SelectedDim, so this reads the dimension that was stored
                // last.
                if (SelectedDim != null)
                {
                    if (SelectedDim.LineTypeName == Constants.Const_EdgeCXPlus || SelectedDim.LineTypeName == Constants.Const_EdgeCXMinus || SelectedDim.LineTypeName == Constants.Const_EdgeCYPlus || SelectedDim.LineTypeName == Constants.Const_EdgeCYMinus)
                        btn_Infinity.IsEnabled = true;
                    else
                        btn_Infinity.IsEnabled = false;
                }
                else
                {
                    btn_Infinity.IsEnabled = false;
                }

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function viewportLayout_CBP_MouseUp(): ", LogType.Error, ex);
            }

        }
        #endregion Events

        #region Private Methods
        /// <summary>
        /// Fits the view to all entities with the given margin, then invalidates the viewport so it
        /// redraws with the new view.
        /// </summary>
        private void LayoutZoomFit(int Margin)
        {
            ViewportLayout_CBP.ZoomFit(ViewportLayout_CBP.Entities, false, Margin);
            ViewportLayout_CBP.Invalidate();
        }


        /// <summary>
        /// Regenerate 3D model after changing the desiging unit.
        /// </summary>
        /// <param name="SelectedPatternTypeName"></param>
        private void TranslatePoints(string SelectedPatternTypeName)
        {
            try
            {
                // The 1x1 pattern skips the generators and puts its single anchor at the origin
                // with Z = +BPThickness, whereas the matrix generator uses -BPThickness.
                if (SelectedPatternTypeName == Constants.Const_onebyoneMatrix)
                {
                    TempAnchorPointsList.Clear();
                    TempAnchorPointsList.Add(new AnchorPoint(0, 0, BPThickness));
                }
                else
                {
                    //Calling a method core algo to generate points
                    if (SelectedPatternTypeName == Constants.Const_twobyones0Matrix || SelectedPatternTypeName == Constants.Const_twobyones1Matrix)
                    {
                        // Each matrix pattern name maps to a row and column count spaced by
                        // AnchorSpacing, and several names share one grid; for example, the 3x3
                        // variants 0, 3 and 6 all produce the same nine points.
                        GenerateAnchorMatrixPoints(2, 1, AnchorSpacing, new Point3D(0, 0, 0));
                    }
                    else if (SelectedPatternTypeName == Constants.Const_threebyones0Matrix || SelectedPatternTypeName == Constants.Const_threebyones1Matrix || SelectedPatternTypeName == Constants.Const_threebyones2Matrix)
                    {
                        GenerateAnchorMatrixPoints(3, 1, AnchorSpacing, new Point3D(0, 0, 0));
                    }
                    else if (SelectedPatternTypeName == Constants.Const_twobytwos0Matrix || SelectedPatternTypeName == Constants.Const_twobytwos2Matrix)
                    {
                        GenerateAnchorMatrixPoints(2, 2, AnchorSpacing, new Point3D(0, 0, 0));
                    }
                    else if (SelectedPatternTypeName == Constants.Const_threebythrees0Matrix || SelectedPatternTypeName == Constants.Const_threebythrees3Matrix || SelectedPatternTypeName == Constants.Const_threebythrees6Matrix)
                    {
                        GenerateAnchorMatrixPoints(3, 3, AnchorSpacing, new Point3D(0, 0, 0));
                    }
                    else if (SelectedPatternTypeName == Constants.Const_fourbyones0Matrix)
                    {
                        GenerateAnchorMatrixPoints(4, 1, AnchorSpacing, new Point3D(0, 0, 0));
                    }
                    else if (SelectedPatternTypeName == Constants.Const_fourbyfours0Matrix || SelectedPatternTypeName == Constants.Const_fourbyfours4Matrix || SelectedPatternTypeName == Constants.Const_fourbyfours8Matrix)
                    {
                        GenerateAnchorMatrixPoints(4, 4, AnchorSpacing, new Point3D(0, 0, 0));
                    }
                    else if (SelectedPatternTypeName == Constants.Const_threer6Matrix)
                    {
                        // Each circular pattern calls SetRotationForCircularAnchorPattern with its
                        // anchor count before the generator, which takes AnchorPointRotation as
                        // its start angle. The radius argument is 6 for 3, 6 and 8 anchors and 12
                        // for 12 anchors, and the generator scales it by ScaleFactor.
                        SetRotationForCircularAnchorPattern(3);
                        GenerateCircularAnchorPoints(3, 6, new Point3D(0, 0, 0), AnchorPointRotation);
                    }
                    else if (SelectedPatternTypeName == Constants.Const_sixr6Matrix)
                    {
                        SetRotationForCircularAnchorPattern(6);
                        GenerateCircularAnchorPoints(6, 6, new Point3D(0, 0, 0), AnchorPointRotation);
                    }
                    else if (SelectedPatternTypeName == Constants.Const_eightr6Matrix)
                    {
                        SetRotationForCircularAnchorPattern(8);
                        GenerateCircularAnchorPoints(8, 6, new Point3D(0, 0, 0), AnchorPointRotation);
                    }
                    else if (SelectedPatternTypeName == Constants.Const_twelver12Matrix)
                    {
                        SetRotationForCircularAnchorPattern(12);
                        GenerateCircularAnchorPoints(12, 12, new Point3D(0, 0, 0), AnchorPointRotation);
                    }
                }


                // Recalibration against the plate CG runs for every pattern, including a name that
                // matched no branch, so it works on whatever the list already holds. Custom plates
                // use mode 1 and are always rotated at angle 0. Standard plates use mode 0 and are
                // rotated only when no eccentricity shift is needed.
                if (IsCustomBP)
                {
                    //For Non - symmertical BP Move the points towards Moment resultant point
                    ReCalibrateAnchorPoints(TempAnchorPointsList, Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG, 1);
                    RotateMatrixPoints(0, true); // Adjust 3D model as per user defined points
                }

                //Calibrate Anchor Points
                else
                {
                    // Adjust Anchor and Muliti-point edge distance with respect to Base Plate CG
                    ReCalibrateAnchorPoints(TempAnchorPointsList, Globals.Default.PlateAndAnchorData.plateData.ptBasePlateCG, 0);
                    if (!IsEccentricityShiftNeeded)
                    {
                        RotateMatrixPoints(0, true);    // Adjust 3D model as per user defined points
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and the user sees a loading error box.
                Log.WriteLog("Error in function TranslatePoints(): ", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
        }


        /// <summary>
        /// Rotate 3D model after changing the designing angle.
        /// </summary>
        /// <param name="SelectedPatternTypeName"></param>
        private List<AnchorPoint> RotateNTranslatePoints(string SelectedPatternTypeName)
        {
            // Apart from the 1x1 case, no generator is called here, so within this method the list
            // changes only through RotateMatrixPoints.
            try
            {
                // For 1x1 the list is reset to one anchor at the origin with Z = -BPThickness and
                // no rotation is applied; this Z is negative, unlike in TranslatePoints.
                if (SelectedPatternTypeName == Constants.Const_onebyoneMatrix)
                {
                    TempAnchorPointsList.Clear();
                    TempAnchorPointsList.Add(new AnchorPoint(0, 0, -BPThickness));
                }
                else
                {
                    // Every named non-custom pattern follows the same rule. RotateMatrixPoints
                    // receives AngleOfRotation with the true flag unless an eccentricity shift is
                    // needed, in which case the flag is omitted. Names not listed here, such as
                    // the 3x3 variant 0 and the circular patterns, reach the final else, which
                    // applies the same rule.
                    if (SelectedPatternTypeName == Constants.Const_twobyones0Matrix || SelectedPatternTypeName == Constants.Const_twobyones1Matrix)
                    {
                        if (!IsEccentricityShiftNeeded)
                        {
                            RotateMatrixPoints(AngleOfRotation, true); // Adjust 3D model as per user defined points    
                        }
                        else
                        {
                            RotateMatrixPoints(AngleOfRotation); // Adjust 3D model as per user defined points    
                        }
                    }
                    else if (SelectedPatternTypeName == Constants.Const_threebyones0Matrix || SelectedPatternTypeName == Constants.Const_threebyones1Matrix || SelectedPatternTypeName == Constants.Const_threebyones2Matrix)
                    {
                        if (!IsEccentricityShiftNeeded)
                        {
                            RotateMatrixPoints(AngleOfRotation, true); // Adjust 3D model as per user defined points    
                        }
                        else
                        {
                            RotateMatrixPoints(AngleOfRotation); // Adjust 3D model as per user defined points    
                        }
                    }
                    else if (SelectedPatternTypeName == Constants.Const_twobytwos0Matrix || SelectedPatternTypeName == Constants.Const_twobytwos2Matrix)
                    {
                        if (!IsEccentricityShiftNeeded)
                        {
                            RotateMatrixPoints(AngleOfRotation, true); // Adjust 3D model as per user defined points
                        }
                        else
                        {
                            RotateMatrixPoints(AngleOfRotation); // Adjust 3D model as per user defined points    
                        }
                    }
                    else if (SelectedPatternTypeName == Constants.Const_threebythrees3Matrix || SelectedPatternTypeName == Constants.Const_threebythrees6Matrix)
                    {
                        if (!IsEccentricityShiftNeeded)
                        {
                            RotateMatrixPoints(AngleOfRotation, true); // Adjust 3D model as per user defined points
                        }
                        else
                        {
                            RotateMatrixPoints(AngleOfRotation); // Adjust 3D model as per user defined points    
                        }
                    }
                    else if (SelectedPatternTypeName == Constants.Const_fourbyfours0Matrix || SelectedPatternTypeName == Constants.Const_fourbyfours4Matrix || SelectedPatternTypeName == Constants.Const_fourbyfours8Matrix)
                    {
                        if (!IsEccentricityShiftNeeded)
                        {
                            RotateMatrixPoints(AngleOfRotation, true); // Adjust 3D model as per user defined points
                        }
                        else
                        {
                            RotateMatrixPoints(AngleOfRotation); // Adjust 3D model as per user defined points    
                        }
                    }
                    else if (SelectedPatternTypeName == Constants.Const_fourbyones0Matrix)
                    {
                        if (!IsEccentricityShiftNeeded)
                        {
                            RotateMatrixPoints(AngleOfRotation, true); // Adjust 3D model as per user defined points    
                        }
                        else
                        {
                            RotateMatrixPoints(AngleOfRotation); // Adjust 3D model as per user defined points    
                        }
                    }
                    else if (SelectedPatternTypeName == Constants.Const_Custom)
                    {
                        // Custom patterns always omit the flag, whether or not an eccentricity
                        // shift is needed.
                        RotateMatrixPoints(AngleOfRotation); // Adjust 3D model as per user defined points    
                    }
                    else
                    {
                        if (!IsEccentricityShiftNeeded)
                        {
                            RotateMatrixPoints(AngleOfRotation, true); // Adjust 3D model as per user defined points
                        }
                        else
                        {
                            RotateMatrixPoints(AngleOfRotation); // Adjust 3D model as per user defined points    
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function RotateNTranslatePoints(): ", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Error);
            }
            // Returns the shared TempAnchorPointsList field itself, even after a caught exception.
            // Because it is the same list object, later changes to the field are visible through
            // the returned list.
            return TempAnchorPointsList;
        }

        #region Matrix

        /// <summary>
        /// To generate anchor points with matrix pattern of anchors.
        /// </summary>
        /// <param name="NumberOfRows"></param>
        /// <param name="NumberOfColumns"></param>
        /// <param name="Space"></param>
        /// <param name="Center"></param>
        private void GenerateAnchorMatrixPoints(int NumberOfRows, int NumberOfColumns, double Space, Point3D Center)
        {
            try
            {
                // The list is cleared first, so each call fully replaces TempAnchorPointsList.
                // Every point gets Z = -BPThickness and the layout is symmetric about the origin.
                double X = 0.0;
                double Y = 0.0;

                double offsetX = 0.0;
                double offsetY = 0.0;

                double xVal = 0.0;
                double yVal = 0.0;

                //To refill the list
                TempAnchorPointsList.Clear();

                // The branch depends on the parity of the total anchor count. Even counts use
                // half-spacing offsets so no anchor sits on the origin, while odd counts place one
                // at the origin. X and Y are the full extents across the columns and rows, so X ==
                // 0 means a single column and Y == 0 a single row.
                if ((NumberOfRows * NumberOfColumns) % 2 == 0)
                {
                    offsetX = Space / 2;
                    offsetY = Space / 2;

                    X = Space * (NumberOfColumns - 1);
                    Y = Space * (NumberOfRows - 1);

                    if (X == 0)
                    {
                        xVal = 0;
                        // A single column with an even row count gives rows/2 mirrored pairs at
                        // ±(Space/2 + i·Space). For 4 rows and Space 4 this yields y = ±2 and ±6,
                        // four anchors 4 apart.
                        for (int i = 0; i < NumberOfRows / 2; i++)
                        {
                            if (i == 0)
                            {
                                yVal = offsetY;
                            }
                            else
                            {
                                yVal = offsetY + (Space * i);
                            }
                            TempAnchorPointsList.Add(new AnchorPoint(xVal, yVal, -BPThickness));
                            TempAnchorPointsList.Add(new AnchorPoint(xVal, -yVal, -BPThickness));
                        }
                    }
                    else if (Y == 0)
                    {
                        // A single row with an even column count works the same way along X,
                        // giving mirrored pairs at ±(Space/2 + i·Space).
                        yVal = 0;
                        for (int i = 0; i < NumberOfColumns / 2; i++)
                        {
                            if (i == 0)
                            {
                                xVal = offsetX;
                            }
                            else
                            {
                                xVal = offsetX + (Space * i);
                            }
                            TempAnchorPointsList.Add(new AnchorPoint(xVal, yVal, -BPThickness));
                            TempAnchorPointsList.Add(new AnchorPoint(-xVal, yVal, -BPThickness));
                        }
                    }
                    else
                    {
                        // The full grid is built row by row: the row index steps x down from +X/2
                        // by Space and the column index steps y down from +Y/2. For 2x2 with Space
                        // 4, X = Y = 4 and the points are (2,2), (2,-2), (-2,2), (-2,-2).
                        for (int i = 0; i < NumberOfRows; i++)
                        {
                            xVal = ((X / 2)) - (i * Space);
                            for (int j = 0; j < NumberOfColumns; j++)
                            {
                                yVal = ((Y / 2)) - (j * Space);
                                TempAnchorPointsList.Add(new AnchorPoint(xVal, yVal, -BPThickness));
                            }
                        }
                    }
                }
                else
                {
                    offsetX = (Space / 2);
                    offsetY = (Space / 2);

                    X = Space * (NumberOfColumns - 1);
                    Y = Space * (NumberOfRows - 1);

                    if (X == 0)
                    {
                        // A single column with an odd row count gets one anchor at the origin,
                        // then (rows - 1)/2 mirrored pairs, each pass adding Y/2 to yVal. For 3
                        // rows and Space 4, Y = 8 and the points are (0,0), (0,4), (0,-4).
                        TempAnchorPointsList.Add(new AnchorPoint(0, 0, -BPThickness));

                        xVal = 0;
                        for (int i = 0; i < NumberOfRows - 1; i += 2)
                        {
                            yVal += (Y / 2);
                            TempAnchorPointsList.Add(new AnchorPoint(xVal, yVal, -BPThickness));
                            TempAnchorPointsList.Add(new AnchorPoint(xVal, -yVal, -BPThickness));
                        }
                    }
                    else if (Y == 0)
                    {
                        // A single row with an odd column count follows the same steps along X,
                        // adding X/2 per pass after the origin anchor.
                        TempAnchorPointsList.Add(new AnchorPoint(0, 0, -BPThickness));

                        yVal = 0;
                        for (int i = 0; i < NumberOfColumns - 1; i += 2)
                        {
                            xVal += (X / 2);
                            TempAnchorPointsList.Add(new AnchorPoint(xVal, yVal, -BPThickness));
                            TempAnchorPointsList.Add(new AnchorPoint(-xVal, yVal, -BPThickness));
                        }
                    }
                    else
                    {
                        // The odd full grid uses the same row-by-row layout as the even one, and
                        // the middle row and column fall on zero. For 3x3 with Space 4, X = Y = 8
                        // and both coordinates take 4, 0 and -4, giving nine points.
                        for (int i = 0; i < NumberOfRows; i++)
                        {
                            xVal = ((X / 2)) - (i * Space);
                            for (int j = 0; j < NumberOfColumns; j++)
                            {
                                yVal = Y / 2 - (j * Space);
                                TempAnchorPointsList.Add(new AnchorPoint(xVal, yVal, -BPThickness));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the caller carries on with whatever the list held
                // when the failure happened.
                Log.WriteLog("Error in function GenerateAnchorMatrixPoints(): ", LogType.Error, ex);
            }
        }
        #endregion Matrix

        #region Circular
        /// <summary>
        /// To generate anchor points with circular pattern of anchors.
        /// </summary>
        /// <param name="AnchorCount"></param>
        /// <param name="Radius"></param>
        /// <param name="Center"></param>
        /// <param name="Rotation"></param>
        private void GenerateCircularAnchorPoints(int AnchorCount, double Radius, Point3D Center, double Rotation)
        {
            try
            {
                // Each call replaces TempAnchorPointsList, and unlike the matrix generator these
                // anchors get Z = +BPThickness.
                TempAnchorPointsList.Clear();
                // Radius arrives in unscaled units and is multiplied by ScaleFactor here, which is
                // why callers pass 6 or 12 rather than a final size.
                Radius = ScaleFactor * Radius;
                // Rotation is in degrees and sets the first anchor's angle. Because X uses cosine
                // and Y uses sine, the angle is measured counterclockwise from +X.
                double radians = (Math.PI / 180) * Rotation;

                for (int i = 0; i < AnchorCount; i++)
                {
                    // Coordinates keep their fractional parts, rounded to 3 decimals to remove
                    // floating noise. For example, 60·sin 120° ≈ 51.9615 becomes 51.962.
                    double X = Math.Round(Center.X + Radius * Math.Cos(radians), 3);
                    double Y = Math.Round(Center.Y + Radius * Math.Sin(radians), 3);
                    // Each step adds 360/AnchorCount degrees, so the anchors are evenly spaced.
                    // For 3 anchors, radius 60 and Rotation 90, the angles are 90, 210 and 330,
                    // giving (0,60), (-51.962,-30) and (51.962,-30). With AnchorCount 0 the loop
                    // does not run and the list stays empty.
                    radians += (2 * Math.PI) / AnchorCount;
                    TempAnchorPointsList.Add(new AnchorPoint(X, Y, BPThickness));
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GenerateCircularAnchorPoints(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// To generate base plate points with circular pattern of anchors.
        /// </summary>
        /// <param name="NumberOfSides"></param>
        /// <param name="SideLength"></param>
        /// <param name="Center"></param>
        private void GenerateBPPoints(int NumberOfSides, double SideLength, Point3D Center)
        {
            try
            {
                // When NoBP is set, nothing is added. Points are appended to BPPointsList without
                // clearing it, so any points already there are kept ahead of the new ones.
                if (!NoBP)
                {
                    //If Shape is Circular do not generate points reduce the cost.
                    if (IsCircularBP)
                    {
                        //Add Dummy Points for 3D Dimensions
                        BPPointsList.Add(new AnchorPoint(0, 0, 0));
                        // For a circular plate only the centre and one rim point at SideLength/2
                        // along X are added, both at Z = 0, so SideLength acts as the diameter in
                        // this case.
                        BPPointsList.Add(new AnchorPoint(SideLength / 2, 0, 0));
                    }
                    else
                    {
                        double Rotation = 0;
                        // Center is reset to the origin, so the polygon is centred at (0,0)
                        // whatever the caller passes.
                        Center = new Point3D(0, 0, 0);

                        // The start angle depends on NumberOfSides modulo 4 and uses integer
                        // division. For example, 3 sides give 90 - 90 = 0 and 4 sides give 90 - 45
                        // = 45. Likewise 5 sides give 90 - 18 = 72, and 8 sides give 90 - 22 = 68
                        // because 180/8 truncates to 22. Six sides fall to the final case with 0.
                        if ((NumberOfSides - 3) % 4 == 0)
                        {
                            Rotation = 90 - (270 / NumberOfSides);
                        }
                        else if ((NumberOfSides - 4) % 4 == 0)
                        {
                            Rotation = 90 - (180 / NumberOfSides);
                        }
                        else if ((NumberOfSides - 5) % 4 == 0)
                        {
                            Rotation = 90 - (90 / NumberOfSides);
                        }
                        else
                        {
                            Rotation = 0;
                        }

                        double radians = (Math.PI / 180) * Rotation;

                        // circumRadius is the vertex distance of a regular polygon with side
                        // SideLength, s / (2·sin(π/n)); for a square of side 10 it is about 7.071.
                        double circumRadius = SideLength / (2 * Math.Sin(Math.PI / NumberOfSides));

                        for (int i = 0; i < NumberOfSides; i++)
                        {
                            // Here X uses sine and Y uses cosine, so angles are measured from +Y
                            // and grow clockwise. A square of side 10 at 45, 135, 225 and 315
                            // degrees gives (5,5), (5,-5), (-5,-5), (-5,5), with edges parallel to
                            // the axes. A triangle at rotation 0 has its first vertex straight up
                            // at (0, R).
                            Double X = Math.Round(Center.X + circumRadius * Math.Sin(radians), 3);
                            Double Y = Math.Round(Center.Y + circumRadius * Math.Cos(radians), 3);
                            radians += (2 * Math.PI) / NumberOfSides;
                            // Outline vertices get Z = -BPThickness, the same level the matrix
                            // generator gives its anchors.
                            BPPointsList.Add(new AnchorPoint(X, Y, -BPThickness));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in function GenerateBPPoints(): ", LogType.Error, ex);
            }
        }
        #endregion Circular
        #endregion Private Methods
    }
}
