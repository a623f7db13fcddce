/*
 * Refreshes the 3D base-plate layout after a single design property changes. It first picks a
 * scale factor from the current design unit and derives every unit-dependent drawing size and
 * limit from it, including the dotted-line pattern of the viewport. It then copies the data for
 * the changed property from Instance._valuesTo3D, and for profile data from the business object's
 * RectangularSlab.Instance, into a new CBP_LayoutOutput. Force and moment changes are drawn
 * directly as arrows instead. The output is then passed to On_CBP_LayoutOutValues, and all
 * show/hide passes run last so visibility matches the updated fields.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.ViewModel;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.Shared;


namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    /// <summary>
    /// Interaction logic for CBP_Layout.xaml
    /// </summary>
    public partial class CBP_Layout : UserControl
    {

        #region Public Methods

        /// <summary>
        /// Purpose: Sets the scaling for the current design unit and updates
        ///          the sections needed when a particular property changes.
        /// </summary>
        private void Initialize3DObjectForSubSequentUse(CBPProperties Prop)
        {
            //Initialize scale factor
            if (Shared.Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Imperial)
            {
                // With a scale factor of 1 every base value below is used as written, so for
                // example the base-plate thickness range is 0.375 to 3 and anchors are spaced 5
                // apart.
                ScaleFactor = 1;
                BPThicknessUpperLimit = ScaleFactor * 3;
                BPThicknessLowerLimit = ScaleFactor * .375;
                // The base-material upper limit is 36 here but 25 in the metric branch, so after
                // scaling the two units do not describe the same maximum.
                BMThicknessUpperLimit = ScaleFactor * 36;
                BMThicknessLowerLimit = ScaleFactor * 2;
                // Every size in this block is a base value times ScaleFactor, so any new drawing
                // size added here must be added to the metric branch with the same factor, or the
                // two units will draw it differently.
                DimensionCorrectionFactor = ScaleFactor * 0.137;
                DimensionCorrectionFactor2 = ScaleFactor * 2;
                DimensionFontSize = ScaleFactor * 0.5;
                EdgeLevy = ScaleFactor * 4;
                EdgeUpperLimit = ScaleFactor * 12;
                EdgeLowerLimit = ScaleFactor * 3;
                AnchorDiameter = ScaleFactor * 0.25;
                ProfileThickness = ScaleFactor * .375;
                AnchorEmbedmentDepth = ScaleFactor * 1;
                BasePlateTop = ScaleFactor * 0.25;
                AnchorSpacing = ScaleFactor * 5;
                // Sets the four entries of the viewport's "DottedLine" pattern to equal lengths of
                // 0.6 with alternating signs.
                DefaultDimTextGap = ScaleFactor * 1;
                ((devDept.Eyeshot.LinePattern)this.ViewportLayout_CBP.LineTypes["DottedLine"]).Pattern[0] = (float)0.6;
                ((devDept.Eyeshot.LinePattern)this.ViewportLayout_CBP.LineTypes["DottedLine"]).Pattern[1] = (float)-0.6;
                ((devDept.Eyeshot.LinePattern)this.ViewportLayout_CBP.LineTypes["DottedLine"]).Pattern[2] = (float)0.6;
                ((devDept.Eyeshot.LinePattern)this.ViewportLayout_CBP.LineTypes["DottedLine"]).Pattern[3] = (float)-0.6;
            }
            else if (Shared.Globals.Default.CurrentDesignUnit == (int)Constants.DesignUnits.Metric)
            {
                //This is for the proper alignement in the 3D. We are using conversion factor as the Scale factor. 
                ScaleFactor = 25.4;
                // This branch runs only for the metric unit. Any other unit value skips both
                // branches, and every scaled field keeps the value it already held. With 25.4 the
                // same base values grow, for example 3 × 25.4 = 76.2 for the base-plate thickness
                // upper limit and 5 × 25.4 = 127 for anchor spacing.
                BPThicknessUpperLimit = ScaleFactor * 3;
                BPThicknessLowerLimit = ScaleFactor * .375;
                BMThicknessUpperLimit = ScaleFactor * 25;
                BMThicknessLowerLimit = ScaleFactor * 2;
                DimensionCorrectionFactor = ScaleFactor * 0.137;
                DimensionCorrectionFactor2 = ScaleFactor * 2;
                DimensionFontSize = ScaleFactor * 0.5;
                EdgeLevy = ScaleFactor * 4;
                EdgeUpperLimit = ScaleFactor * 12;
                EdgeLowerLimit = ScaleFactor * 3;
                AnchorDiameter = ScaleFactor * 0.25;
                ProfileThickness = ScaleFactor * .375;
                AnchorEmbedmentDepth = ScaleFactor * 1;
                BasePlateTop = ScaleFactor * 0.25;
                AnchorSpacing = ScaleFactor * 5;
                DefaultDimTextGap = ScaleFactor * 1;


                // The pattern length is scaled too, 0.6 × 25.4 = 15.24, so the dots keep the same
                // look relative to the larger metric geometry. The value is cast to float to match
                // the Pattern entries, and its negation fills the alternate slots.
                var index = (float)(0.6 * ScaleFactor);
                ((devDept.Eyeshot.LinePattern)ViewportLayout_CBP.LineTypes["DottedLine"]).Pattern[0] = index;
                ((devDept.Eyeshot.LinePattern)ViewportLayout_CBP.LineTypes["DottedLine"]).Pattern[1] = -index;
                ((devDept.Eyeshot.LinePattern)ViewportLayout_CBP.LineTypes["DottedLine"]).Pattern[2] = index;
                ((devDept.Eyeshot.LinePattern)ViewportLayout_CBP.LineTypes["DottedLine"]).Pattern[3] = -index;
            }
            // for  current component
            CBP_LayoutOutput output = new CBP_LayoutOutput();

            // Each case fills only the output fields that belong to that property. A property with
            // no matching case leaves the output at its defaults, and it is still passed on below.
            switch (Prop)
            {
                case CBPProperties.BaseMaterialThickness:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_BaseMaterialThickness;
                    output.CBP_LayoutOutputValue = Instance._valuesTo3D.BaseMaterialThickness;
                    break;
                case CBPProperties.BasePlateThickness:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_BasePlateThickness;
                    output.CBP_LayoutOutputValue = Instance._valuesTo3D.BasePlateThickness;
                    break;
                case CBPProperties.SelectedPlateShape:
                    // A plate shape change marks the base plate as the component and carries the
                    // standoff distance and plate thickness, so the plate can be placed with its
                    // current height.
                    output.CBP_LayoutComponent = TORMEREX.Shared.Constants.Const_Component_BasePlate;
                    output.CBP_LayoutOutputName = Instance._valuesTo3D.SelectedPlateShape.Name;
                    output.CBP_StandOffDistance = Instance._valuesTo3D.StandoffDistance;
                    output.CBP_BasePlateThickness = Instance._valuesTo3D.BasePlateThickness;
                    break;
                case CBPProperties.SelectedPatternType:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_AnchorCount;
                    output.CBP_LayoutPatternType = Instance._valuesTo3D.SelectedPatternType;
                    break;
                // Rotation is written both as the generic output value and as the profile
                // rotation. The profile type and member are read from the business object so the
                // rotated profile can be identified.
                case CBPProperties.Rotation:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_ProfileRotation;
                    output.CBP_LayoutOutputValue = Instance._valuesTo3D.Rotation;
                    output.CBP_LayoutProfileRotation = Instance._valuesTo3D.Rotation;
                    output.CBP_LayoutProfileType = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType;
                    output.CBP_LayoutProfileMember = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember;
                    break;
                // The eccentricity cases mirror the rotation case for one axis each: the value
                // goes into the generic output value and the axis-specific field, along with the
                // current profile type and member.
                case CBPProperties.LocationX:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_ProfileEccentrictyX;
                    output.CBP_LayoutOutputValue = Instance._valuesTo3D.LocationX;
                    output.CBP_LayoutProfileEccentrictyX = Instance._valuesTo3D.LocationX;
                    output.CBP_LayoutProfileType = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType;
                    output.CBP_LayoutProfileMember = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember;
                    break;
                case CBPProperties.LocationY:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_ProfileEccentrictyY;
                    output.CBP_LayoutOutputValue = Instance._valuesTo3D.LocationY;
                    output.CBP_LayoutProfileEccentrictyY = Instance._valuesTo3D.LocationY;
                    output.CBP_LayoutProfileType = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType;
                    output.CBP_LayoutProfileMember = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember;
                    break;
                // Both profile cases mark the profile as the component and carry its full
                // placement, meaning rotation and both eccentricities, so a newly chosen profile
                // is drawn where the old one sat.
                case CBPProperties.SelectedProfileType:
                case CBPProperties.SelectedProfileMember:
                    output.CBP_LayoutComponent = TORMEREX.Shared.Constants.Const_Component_Profile;
                    output.CBP_LayoutProfileType = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType;
                    output.CBP_LayoutProfileMember = global::DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileMember;
                    output.CBP_LayoutProfileRotation = Instance._valuesTo3D.Rotation;
                    output.CBP_LayoutProfileEccentrictyX = Instance._valuesTo3D.LocationX;
                    output.CBP_LayoutProfileEccentrictyY = Instance._valuesTo3D.LocationY;
                    break;
                // The 90-degree rotation is reported under its own name together with the current
                // anchor pattern type.
                case CBPProperties.Rotation90:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_Rotation90_Y;
                    output.CBP_LayoutPatternType = Instance._valuesTo3D.SelectedPatternType;
                    break;
                case CBPProperties.EdgeCxMinus:
                case CBPProperties.IsEdgeCxMinus:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_CXMinus;
                    output.CBP_LayoutOutputValue = Convert.ToDouble(Instance._valuesTo3D.EdgeCxMinus);
                    break;
                case CBPProperties.EdgeCxPlus:
                case CBPProperties.IsEdgeCxPlus:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_CXPlus;
                    output.CBP_LayoutOutputValue = Convert.ToDouble(Instance._valuesTo3D.EdgeCxPlus);
                    break;
                case CBPProperties.EdgeCyMinus:
                case CBPProperties.IsEdgeCyMinus:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_CYMinus;
                    output.CBP_LayoutOutputValue = Convert.ToDouble(Instance._valuesTo3D.EdgeCyMinus);
                    break;
                case CBPProperties.EdgeCyPlus:
                case CBPProperties.IsEdgeCyPlus:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_CYPlus;
                    output.CBP_LayoutOutputValue = Convert.ToDouble(Instance._valuesTo3D.EdgeCyPlus);
                    break;
                case CBPProperties.StandoffDistance:
                    output.CBP_LayoutOutputName = TORMEREX.Shared.Constants.Const_StandoffDistance;
                    output.CBP_LayoutOutputValue = Instance._valuesTo3D.StandoffDistance;
                    break;
                // The output reports the selected Hnom object read from Instance._valuesTo3D.
                case CBPProperties.SelectedHnom:
                    output.CBP_LayoutSelectedHnom = new Hnom();
                    output.CBP_LayoutSelectedHnom = Instance._valuesTo3D.SelectedHnom;
                    break;
                // Force cases set no output name. The value is stored in a field of this control
                // and drawn at once as a straight arrow along the matching axis.
                case CBPProperties.ForceXAxis:
                    ForceXAxisValue = Instance._valuesTo3D.ForceXAxis;
                    DrawStraightArrow(Vector3D.AxisX, ForceXAxisValue);
                    break;
                case CBPProperties.ForceYAxis:
                    ForceYAxisValue = Instance._valuesTo3D.ForceYAxis;
                    DrawStraightArrow(Vector3D.AxisY, ForceYAxisValue);
                    break;
                case CBPProperties.ForceZAxis:
                    ForceZAxisValue = Instance._valuesTo3D.ForceZAxis;
                    DrawStraightArrow(Vector3D.AxisZ, ForceZAxisValue);
                    break;
                // Moment cases follow the same pattern as forces but draw a twisted arrow around
                // the axis.
                case CBPProperties.MomentXAxis:
                    MomentXAxisValue = Instance._valuesTo3D.MomentXAxis;
                    DrawTwistedArrow(Vector3D.AxisX, MomentXAxisValue);
                    break;
                case CBPProperties.MomentYAxis:
                    MomentYAxisValue = Instance._valuesTo3D.MomentYAxis;
                    DrawTwistedArrow(Vector3D.AxisY, MomentYAxisValue);
                    break;
                case CBPProperties.MomentZAxis:
                    MomentZAxisValue = Instance._valuesTo3D.MomentZAxis;
                    DrawTwistedArrow(Vector3D.AxisZ, MomentZAxisValue);
                    break;
            }
            // Called for every property, including the force and moment cases whose output stays
            // empty.
            On_CBP_LayoutOutValues(output);

            // These visibility passes run on every call, whatever property changed, and after the
            // output has been raised.
            ShowOrHideBasePlateDimensions();
            ShowOrHideBaseMaterialDimensions();
            ShowOrHideAnchorSpacingDimensions();
            ShowOrHideLoads();
            ShowOrHideAnchorNumbering();
        }
        
        #endregion
    }
}
