/*
 * Checks user input for one named slab component and handles the toolbar toggles that change what
 * the 3D viewport shows. Validation is routed by a component key to a validator, and the
 * validator's key/value result is sent on as a warning or error message. The toggle click handlers
 * open HidePopup, apply the toggle, then refresh ViewportLayout_CBP so the change appears. Each
 * toggle reads its button's IsChecked value and passes it, as a flag, to HideEntityFromViewport
 * for a fixed list of entity names, or sets Visible on matching labels. The anchor-spacing toggle
 * also works out from TempAnchorPointsList how many spacing dimensions exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using devDept.Geometry;
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using CommonValidations = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using SlabDesign = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;



namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {
        #region Validation and View Toggles

        /// <summary>
        /// TriggerValidationAlert
        /// </summary>
        void TriggerValidationAlert(string Component, bool Flag)
        {
            // Picks a branch by exact, case-sensitive match on Component; an unmatched key does
            // nothing. Each branch builds a RandomErrorMessage from the validator's Result.Key and
            // Result.Value and passes it to Utilities.SendWarningsAndErrorMessages. Any exception
            // from a validator or from reading the slab business object is logged and swallowed,
            // so callers get no message and no error in that case.
            try
            {

                switch (Component)
                {
                    // Flag is passed straight to the validator, so the same key can raise or clear
                    // the alert depending on the caller.
                    case "ANCHOR-2-PROFILE":
                        var anchorToProfileErrorMsg = RectangularSlabValidations.ValidateAnchorToProfile3DComponents(Flag);
                        // The suffix appended to Result.Key ("Profile" here, "Plate" or
                        // "StandoffDistance" below) is part of the key the message is sent with,
                        // so changing it changes which message is raised or cleared.
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(anchorToProfileErrorMsg.Result.Key + "Profile"
                        , anchorToProfileErrorMsg.Result.Value));
                        // Only this branch also records Flag in shared global state, so other code
                        // reading IsSteelProfileWarning sees the last anchor-to-profile result.
                        Globals.Default.IsSteelProfileWarning = Flag;
                        break;
                    case "PROFILE-2-PLATE":
                        var profileToPlateErrorMsg = RectangularSlabValidations.ValidateProfileToPlate3DComponents(Flag);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(profileToPlateErrorMsg.Result.Key + "Profile"
                        , profileToPlateErrorMsg.Result.Value));
                        break;
                    case "PLATE-2-BM":
                        var plateToMaterialErrorMsg = RectangularSlabValidations.ValidatePlateToMaterial3DComponents(Flag);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(plateToMaterialErrorMsg.Result.Key + "Plate"
                        , plateToMaterialErrorMsg.Result.Value));
                        break;
                    case "STAND_OFF_CONDITION":
                    case "StandOffDim":
                        // Both standoff keys share one branch, and Component itself is passed on
                        // so the validator can tell them apart. With an anchor size selected, its
                        // IsStandoffPermitted setting is used.
                        if (SlabDesign.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null)
                        {
                            // If the selected anchor size has no mechanical-anchor properties,
                            // this branch sends no message at all.
                            if (SlabDesign.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null)
                            {
                                var standoff = RectangularSlabValidations.ValidateBasePlateStandoffDistance(StandOffDistance, Flag, Component,
                            SlabDesign.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted);
                                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(standoff.Result.Key + "StandoffDistance"
                                    , standoff.Result.Value));
                            }
                        }
                        else
                        {
                            // With no anchor size selected, standoff is validated as permitted
                            // (true).
                            var standoff = RectangularSlabValidations.ValidateBasePlateStandoffDistance(StandOffDistance, Flag, Component, true);
                            Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(standoff.Result.Key + "StandoffDistance"
                                , standoff.Result.Value));
                        }
                        break;
                    case "SHORTTERM":
                        // The two temperature branches use the same validator and differ only in
                        // the field read and the message key string passed in.
                        var shortTermTemperatureErrorMessage = RectangularSlabValidations.ValidateTemperature(this.shortTerm, "ShortTermTemperatureErrorMessage");
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(shortTermTemperatureErrorMessage.Result.Key
                        , shortTermTemperatureErrorMessage.Result.Value));
                        break;
                    case "LONGTERM":
                        var longTemperatureErrorMessage = RectangularSlabValidations.ValidateTemperature(this.longTerm, "LongTermTemperatureErrorMessage");
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(longTemperatureErrorMessage.Result.Key,
                            longTemperatureErrorMessage.Result.Value));
                        break;
                    case "STRENGTH":
                        // Strength is checked together with selectedType, so the result depends on
                        // the currently selected type as well as the value.
                        var verfiyStrength = CommonValidations.CommonValidations.ValidateStrength(this.strength, selectedType);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(verfiyStrength.Result.Key
                        , verfiyStrength.Result.Value));
                        break;

                    case "BasePlateThickness":
                        // The second argument is true only when the selected plate shape's Value
                        // is 1, so the thickness rule depends on the current plate shape.
                        var basePlateThicknessErrorMsg = CommonValidations.CommonValidations.ValidateBasePlateThickness(this._basePlateThickness, SlabDesign.Instance._rectangularSlabBusinessObject.SelectedPlateShape.Value == 1);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(basePlateThicknessErrorMsg.Result.Key, basePlateThicknessErrorMsg.Result.Value));
                        break;
                    case "BASEPLATESTRENGTH":
                        var basePlateStrengthErrorMsg = RectangularSlabValidations.ValidateBasePlateStrength(this._strength, SlabDesign.Instance._rectangularSlabBusinessObject.SelectedPlateShape.Value == 1);
                        //Validation for Strength for Base Plate
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(basePlateStrengthErrorMsg.Result.Key, basePlateStrengthErrorMsg.Result.Value));
                        break;
                    case "EdgeCXMinus":
                        var edgeCxMinus = RectangularSlabValidations.ValidateEdgeCxMinusEmptyCheck(this._edgeCxMinus);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(edgeCxMinus.Result.Key, edgeCxMinus.Result.Value));
                        break;

                    case "GROUTSTRENGTH":
                        // Grout strength is always validated with the flag set to true, whatever
                        // the caller passed as Flag.
                        var groutStrengthErrorMsg = RectangularSlabValidations.ValidateGroutStrength(this._groutStrength, true);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(groutStrengthErrorMsg.Result.Key, groutStrengthErrorMsg.Result.Value));
                        break;

                    case "ROTATION":
                        var rotationErrorMsg = RectangularSlabValidations.ValidateBaseSteelProfileRotation(this._rotation);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(rotationErrorMsg.Result.Key, rotationErrorMsg.Result.Value));
                        break;
                    case "MomentZAxis":
                        var momentZErrorMsg = RectangularSlabValidations.ValidateMomentZ(this._momentZAxis);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(momentZErrorMsg.Result.Key, momentZErrorMsg.Result.Value));
                        break;
                    case "MomentYAxis":
                        var momentYErrorMsg = RectangularSlabValidations.ValidateMomentY(this._momentYAxis);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(momentYErrorMsg.Result.Key, momentYErrorMsg.Result.Value));
                        break;
                    case "MomentXAxis":
                        var momentXErrorMsg = RectangularSlabValidations.ValidateMomentX(this._momentXAxis);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(momentXErrorMsg.Result.Key, momentXErrorMsg.Result.Value));
                        break;
                    case "LOADREVERSALX":
                        var loadReversalXErrorMsg = CommonValidations.CommonValidations.LoadReversalX(this._loadReversalX);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(loadReversalXErrorMsg.Result.Key, loadReversalXErrorMsg.Result.Value));
                        break;
                    case "LOADREVERSALY":
                        var loadReversalYErrorMsg = CommonValidations.CommonValidations.LoadReversalY(this._loadReversalY);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(loadReversalYErrorMsg.Result.Key, loadReversalYErrorMsg.Result.Value));
                        break;
                    case "SUSTAINEDLOADN":
                        var sustainedLoadNErrorMsg = RectangularSlabValidations.SustainedLoadN(this._sustainedLoadN);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(sustainedLoadNErrorMsg.Result.Key, sustainedLoadNErrorMsg.Result.Value));
                        break;
                    case "COVERBASE":
                        var coverBaseErrorMsg = RectangularSlabValidations.ValidateCoverBase(this._coverBase);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(coverBaseErrorMsg.Result.Key, coverBaseErrorMsg.Result.Value));
                        break;
                    case "COVEREDGE":
                        var coverEdgeErrorMsg = RectangularSlabValidations.ValidateCoverEdge(this._coverEdge);
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(coverEdgeErrorMsg.Result.Key, coverEdgeErrorMsg.Result.Value));
                        break;

                }
            }
            catch (Exception ex)
            {

                // The exception is logged with the method name only; the message that was being
                // built is dropped.
                Log.WriteLog("Error in function TriggerValidationAlert(): ", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Returns a centre whose X and Y are worked out independently as BoxMax minus half of
        /// BoxSize, and whose Z is never set and stays 0. For example, BoxMax.X = 10, BoxMin.X = -4
        /// and BoxSize.X = 14 give 10 - 7 = 3. When BoxMax on an axis is negative and BoxMin is
        /// not, no assignment runs and that coordinate stays 0. If an exception occurs, it is
        /// logged and the point built so far is returned.
        /// </summary>
        private Point3D GetCenterForBox(Size3D BoxSize, Point3D BoxMax, Point3D BoxMin)
        {
            Point3D centerPoint = new Point3D(0, 0, 0);

            double boxSizeWithXDimension;
            double boxSizeWithYDimension;
            try
            {
                boxSizeWithXDimension = BoxSize.X / 2;
                boxSizeWithYDimension = BoxSize.Y / 2;

                // The three branches that assign all use the same formula; they differ only in the
                // sign conditions on BoxMax and BoxMin.
                if (BoxMax.X >= 0 && BoxMin.X >= 0)
                {
                    centerPoint.X = BoxMax.X - (boxSizeWithXDimension);
                }
                else if (BoxMax.X >= 0 && BoxMin.X < 0)
                {

                    centerPoint.X = BoxMax.X - (boxSizeWithXDimension);

                }
                else if (BoxMax.X < 0 && BoxMin.X > 0)
                {

                }
                else if (BoxMax.X < 0 && BoxMin.X < 0)
                {
                    centerPoint.X = BoxMax.X - (boxSizeWithXDimension);

                }



                // Y follows the same sign cases as X, using BoxSize.Y.
                if (BoxMax.Y >= 0 && BoxMin.Y >= 0)
                {
                    centerPoint.Y = BoxMax.Y - (boxSizeWithYDimension);
                }
                else if (BoxMax.Y >= 0 && BoxMin.Y < 0)
                {

                    centerPoint.Y = BoxMax.Y - (boxSizeWithYDimension);

                }
                else if (BoxMax.Y < 0 && BoxMin.Y > 0)
                {

                }
                else if (BoxMax.Y < 0 && BoxMin.Y < 0)
                {
                    centerPoint.Y = BoxMax.Y - (boxSizeWithYDimension);


                }
            }
            catch (Exception ex)
            {

                Log.WriteLog("Error in function GetCenterForBox(): ", LogType.Error, ex);
            }
            // The result always has Z = 0, so callers needing a 3D centre must supply Z
            // themselves.
            return centerPoint;
        }

        /// <summary>
        /// All toggle click handlers follow the same order: open the popup, apply the toggle from
        /// the button's current IsChecked state, then refresh the viewport. Without the refresh,
        /// the changed visibility would not be redrawn.
        /// </summary>
        private void btn_HideBPDimentions_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideBasePlateDimensions();
            ViewportLayout_CBP.Refresh();
        }

        private void btn_HideBMDimentions_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideBaseMaterialDimensions();
            ViewportLayout_CBP.Refresh();
        }


        private void btn_AnchorSpacing_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideAnchorSpacingDimensions();
            ViewportLayout_CBP.Refresh();
        }


        private void btn_LoadsDimentions_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideLoads();
            ViewportLayout_CBP.Refresh();
        }

        /// <summary>
        /// Applies one flag to every base-plate dimension name, whichever plate shape is drawn, so
        /// names with no matching entity must be tolerated by HideEntityFromViewport.
        /// </summary>
        public void ShowOrHideBasePlateDimensions()
        {

            // IsChecked is a nullable bool; reading Value throws if the button is ever in the
            // indeterminate (null) state.
            if (btn_HideBPDimentions.IsChecked.Value)
            {
                HideEntityFromViewport("BasePlateHorizontalDim", true);
                HideEntityFromViewport("BasePlateVerticalDim", true);
                HideEntityFromViewport("BasePlateTriangleDim", true);
                HideEntityFromViewport("BasePlatePentagonDim", true);
                HideEntityFromViewport("BasePlateHexagonDim", true);
                HideEntityFromViewport("BasePlateOctagonDim", true);
                HideEntityFromViewport("BasePlateCircleDim", true);
                HideEntityFromViewport("BpHeightDim", true);
                // The standoff dimension is toggled with the base-plate group, so it follows this
                // button rather than having its own.
                HideEntityFromViewport(Constants.Const_StandOffDim, true);
            }
            else
            {
                HideEntityFromViewport("BasePlateHorizontalDim", false);
                HideEntityFromViewport("BasePlateVerticalDim", false);
                HideEntityFromViewport("BasePlateTriangleDim", false);
                HideEntityFromViewport("BasePlatePentagonDim", false);
                HideEntityFromViewport("BasePlateHexagonDim", false);
                HideEntityFromViewport("BasePlateOctagonDim", false);
                HideEntityFromViewport("BasePlateCircleDim", false);
                HideEntityFromViewport("BpHeightDim", false);
                HideEntityFromViewport(Constants.Const_StandOffDim, false);
            }
        }

        /// <summary>
        /// Toggles the four edge-distance dimensions, their connectors and the base-material height
        /// dimension together from the one button state.
        /// </summary>
        public void ShowOrHideBaseMaterialDimensions()
        {
            if (btn_HideBMDimentions.IsChecked.Value)
            {
                HideEntityFromViewport("EdgeCXMinus", true);
                HideEntityFromViewport("EdgeCXPlus", true);
                HideEntityFromViewport("EdgeCYMinus", true);
                HideEntityFromViewport("EdgeCYPlus", true);
                HideEntityFromViewport("BmHeightDim", true);
                HideEntityFromViewport("EdgeCXMinusDimConnector", true);
                HideEntityFromViewport("EdgeCXPlusDimConnector", true);
                HideEntityFromViewport("EdgeCYMinusDimConnector", true);
                HideEntityFromViewport("EdgeCYPlusDimConnector", true);
            }
            else
            {
                HideEntityFromViewport("EdgeCXMinus", false);
                HideEntityFromViewport("EdgeCXPlus", false);
                HideEntityFromViewport("EdgeCYMinus", false);
                HideEntityFromViewport("EdgeCYPlus", false);
                HideEntityFromViewport("BmHeightDim", false);
                HideEntityFromViewport("EdgeCXMinusDimConnector", false);
                HideEntityFromViewport("EdgeCXPlusDimConnector", false);
                HideEntityFromViewport("EdgeCYMinusDimConnector", false);
                HideEntityFromViewport("EdgeCYPlusDimConnector", false);
            }
        }

        /// <summary>
        /// Spacing dimensions are named by an index rather than by anchor, so this method works out
        /// how many exist along one X edge and one Y edge and toggles the names
        /// "EdgeXMinusAnchor2Anchor0" up to count minus 2 (and likewise for Y).
        /// </summary>
        public void ShowOrHideAnchorSpacingDimensions()
        {
            // The button state is read once and applied to every indexed name below.
            bool isHide = btn_AnchorSpacing.IsChecked.Value;

            List<AnchorPoint> XaxisPointsList = null;
            List<AnchorPoint> YaxisPointsList = null;
            if (TempAnchorPointsList != null)
            {
                // The filtering is skipped only when all anchors share one Y and one X, which is
                // the case for a single anchor. Both lists then stay null and no spacing names are
                // toggled. An empty list gives zero groups, which is not 1, so it still enters
                // this branch.
                if (TempAnchorPointsList.GroupBy(t => t.Y).ToList().Count() != 1 || TempAnchorPointsList.GroupBy(t => t.X).ToList().Count() != 1)
                {
                    // Starts with the X-minus edge points. If they all share one Y (no spacing
                    // along that edge), it falls back to the X-plus edge.
                    XaxisPointsList = GetFilteredPointList(TempAnchorPointsList, Constants.XMinus);
                    if (XaxisPointsList != null)
                    {
                        if (XaxisPointsList.GroupBy(t => t.Y).ToList().Count() == 1)
                        {
                            // The names toggled below keep the "EdgeXMinus" prefix even when the
                            // X-plus list is used; only the point count changes.
                            XaxisPointsList = GetFilteredPointList(TempAnchorPointsList, Constants.XPlus);
                        }
                    }

                    // Y works the other way round: it starts with the Y-plus edge and falls back
                    // to Y-minus when those points all share one X.
                    YaxisPointsList = GetFilteredPointList(TempAnchorPointsList, Constants.YPlus);
                    if (YaxisPointsList != null)
                    {
                        if (YaxisPointsList.GroupBy(t => t.X).ToList().Count() == 1)
                        {
                            // As with X, the fallback list only changes the count; names still use
                            // "EdgeYPlus".
                            YaxisPointsList = GetFilteredPointList(TempAnchorPointsList, Constants.YMinus);
                        }
                    }
                }
            }
            else
            {
                XaxisPointsList = null;
                YaxisPointsList = null;
            }
            if (XaxisPointsList != null)
            {
                // n points give n - 1 gaps, so three anchors toggle indices 0 and 1, and one or
                // zero points toggle nothing. Only the list's count is used by the loop; the sort
                // order does not affect which names are toggled.
                var sortedXPointList = XaxisPointsList.OrderByDescending(t => t.Y).ToList();
                // The loop bound is Count - 1, so the highest index toggled is Count - 2.
                for (int count = 0; count < sortedXPointList.Count - 1; count++)
                {
                    if (isHide)
                    {
                        HideEntityFromViewport("EdgeXMinusAnchor2Anchor" + count, true);
                    }
                    else
                    {
                        HideEntityFromViewport("EdgeXMinusAnchor2Anchor" + count, false);
                    }

                }
            }

            if (YaxisPointsList != null)
            {
                // Same counting as for X, ordered by X; four points toggle
                // "EdgeYPlusAnchor2Anchor0" to "EdgeYPlusAnchor2Anchor2".
                var sortedYPointList = YaxisPointsList.OrderByDescending(t => t.X).ToList();
                for (int count = 0; count < sortedYPointList.Count - 1; count++)
                {
                    if (isHide)
                    {
                        HideEntityFromViewport("EdgeYPlusAnchor2Anchor" + count, true);
                    }
                    else
                    {
                        HideEntityFromViewport("EdgeYPlusAnchor2Anchor" + count, false);
                    }

                }
            }
        }

        /// <summary>
        /// Toggles the straight and twisted load arrows for all three axes, the dotted line and the
        /// axis label. It then sets Visible on the text labels tied to those six arrows, whose Uid
        /// is "Label" plus the arrow constant.
        /// </summary>
        public void ShowOrHideLoads()
        {
            bool isHide = btn_LoadsDimentions.IsChecked.Value;
            if (isHide)
            {
                HideEntityFromViewport("XStraightArrow", true);
                HideEntityFromViewport("YStraightArrow", true);
                HideEntityFromViewport("ZStraightArrow", true);
                HideEntityFromViewport("DottedLine", true);
                HideEntityFromViewport("XTwsitedArrow", true);
                HideEntityFromViewport("YTwsitedArrow", true);
                HideEntityFromViewport("ZTwsitedArrow", true);
                HideEntityFromViewport("AxisLabel", true);
                // Labels is checked for null and for emptiness before enumerating, so a viewport
                // without labels skips the label pass.
                if (ViewportLayout_CBP.Labels != null && ViewportLayout_CBP.Labels.Count() > 0)
                {
                    // The explicit element type in foreach casts each label, so every label in the
                    // collection must be a LeaderAndText or enumeration throws
                    // InvalidCastException.
                    foreach (devDept.Eyeshot.Labels.LeaderAndText label in ViewportLayout_CBP.Labels)
                    {
                        if (label.Uid == "Label" + Constants.XStraightArrow
                            || label.Uid == "Label" + Constants.YStraightArrow
                            || label.Uid == "Label" + Constants.ZStraightArrow
                            || label.Uid == "Label" + Constants.XTwsitedArrow
                            || label.Uid == "Label" + Constants.YTwsitedArrow
                            || label.Uid == "Label" + Constants.ZTwsitedArrow)
                        {
                            // Matching labels get Visible equal to the button state: true here,
                            // false in the other branch.
                            label.Visible = true;
                        }
                    }
                }
            }
            else
            {
                HideEntityFromViewport("XStraightArrow", false);
                HideEntityFromViewport("YStraightArrow", false);
                HideEntityFromViewport("ZStraightArrow", false);
                HideEntityFromViewport("DottedLine", false);
                HideEntityFromViewport("XTwsitedArrow", false);
                HideEntityFromViewport("YTwsitedArrow", false);
                HideEntityFromViewport("ZTwsitedArrow", false);
                HideEntityFromViewport("AxisLabel", false);
                if (ViewportLayout_CBP.Labels != null && ViewportLayout_CBP.Labels.Count() > 0)
                {
                    foreach (devDept.Eyeshot.Labels.LeaderAndText label in ViewportLayout_CBP.Labels)
                    {
                        if (label.Uid == "Label" + Constants.XStraightArrow
                            || label.Uid == "Label" + Constants.YStraightArrow
                            || label.Uid == "Label" + Constants.ZStraightArrow
                            || label.Uid == "Label" + Constants.XTwsitedArrow
                            || label.Uid == "Label" + Constants.YTwsitedArrow
                            || label.Uid == "Label" + Constants.ZTwsitedArrow)
                        {
                            label.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same popup, apply, refresh order as the other toggle handlers.
        /// </summary>
        private void btn_AnchorNumbering_Click(object sender, RoutedEventArgs e)
        {
            HidePopup.IsOpen = true;
            ShowOrHideAnchorNumbering();
            ViewportLayout_CBP.Refresh();
        }

        /// <summary>
        /// Sets Visible on every label whose Uid is exactly "anchorNumber" to match the button
        /// state. All anchor numbers share that one Uid, so they always switch together.
        /// </summary>
        public void ShowOrHideAnchorNumbering()
        {
            bool isHide = btn_AnchorNumbering.IsChecked.Value;
            if (isHide)
            {
                if (ViewportLayout_CBP.Labels != null && ViewportLayout_CBP.Labels.Count() > 0)
                {
                    // The loop casts to the base Label type, so any label kind can be in the
                    // collection here, unlike the LeaderAndText loop used for loads.
                    foreach (devDept.Eyeshot.Labels.Label label in ViewportLayout_CBP.Labels)
                    {
                        if (label.Uid == "anchorNumber")
                        {
                            label.Visible = true;
                        }
                    }
                }
            }
            else
            {
                if (ViewportLayout_CBP.Labels != null && ViewportLayout_CBP.Labels.Count() > 0)
                {
                    foreach (devDept.Eyeshot.Labels.Label label in ViewportLayout_CBP.Labels)
                    {
                        if (label.Uid == "anchorNumber")
                        {
                            label.Visible = false;
                        }
                    }
                }
            }
        }

        #endregion Validation and View Toggles
    }
}
