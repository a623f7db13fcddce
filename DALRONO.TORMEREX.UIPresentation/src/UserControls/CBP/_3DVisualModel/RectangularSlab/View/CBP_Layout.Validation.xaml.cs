/*
 * Maps an anchor pattern name to an anchor count, and checks the 3D base-plate layout for one
 * named component per call. GetAnchorCountFromPatternName reads a shape code from a hyphenated
 * pattern name, or counts the slotted anchors of the custom layout. On the way it sets the shared
 * IsCustomAnchorLayout, AnchorShapeType, BasePlane and RotateBasePlane fields. Validate takes a
 * component key and runs the matching block: a geometric check, a standoff range check, or a copy
 * of one slab business-object value into a field. Most blocks pass the key and a pass/fail flag to
 * TriggerValidationAlert, and the edge and standoff blocks also update the shared ErrorList3D and
 * send the anchor force object under "ValidationForUiComplete". Both methods log and swallow
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.Utility;
using AnchorGroup = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.AnchorGroups;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    using RectangularSlab = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;

    /// <summary>
    /// Interaction logic for CBP_Layout
    /// </summary>
    public partial class CBP_Layout
    {
        /// <summary>
        /// Get AnchorCount from Anchor Pattern name provided
        /// </summary> 
        #region Method: GetAnchorCountFromPatternName
        private int GetAnchorCountFromPatternName(string AnchorPatternName)
        {
            // Starting at zero means several cases all return 0: a null or empty name, a name that
            // is neither hyphenated nor the custom constant, an unlisted shape code, or an
            // exception thrown before any count is set.
            int AnchorCount_Temp = 0;
            try
            {
                // The hyphen test runs first, so any hyphenated name takes this branch, even one
                // that would otherwise match the custom constant. Split('-')[1] is the piece
                // between the first and second hyphens, so a name such as "A-S4-B" yields "S4".
                if (!string.IsNullOrEmpty(AnchorPatternName) && AnchorPatternName.Contains("-"))
                {
                    // This branch marks the layout as non-custom even when the shape code turns
                    // out to match nothing below.
                    IsCustomAnchorLayout = false;
                    // AnchorShapeType is a shared field, so it is overwritten here as a side
                    // effect whether or not the code is recognised. Trim removes spaces around the
                    // code, so "A- S6 " gives "S6" and a count of 6.
                    AnchorShapeType = AnchorPatternName.Split('-')[1].Trim();
                    // "S0" and "R6" both give zero anchors. A code that is not listed in this
                    // chain also leaves the count at 0, without any error.
                    if (AnchorShapeType == "S0" || AnchorShapeType == "R6")
                    {
                        AnchorCount_Temp = 0;
                    }
                    else if (AnchorShapeType == "S1")
                    {
                        AnchorCount_Temp = 1;
                    }
                    else if (AnchorShapeType == "S2")
                    {
                        AnchorCount_Temp = 2;
                    }
                    else if (AnchorShapeType == "S3")
                    {
                        AnchorCount_Temp = 3;
                    }
                    else if (AnchorShapeType == "S4")
                    {
                        AnchorCount_Temp = 4;
                    }
                    else if (AnchorShapeType == "S6")
                    {
                        AnchorCount_Temp = 6;
                    }
                    else if (AnchorShapeType == "S8")
                    {
                        AnchorCount_Temp = 8;
                    }
                }
                else if (!string.IsNullOrEmpty(AnchorPatternName) && AnchorPatternName == Constants.Const_Custom)
                {
                    // This branch is reached only when the name has no hyphen and equals
                    // Const_Custom exactly. IsCustomAnchorLayout is set to true before the list is
                    // checked.
                    IsCustomAnchorLayout = true;
                    // A null or empty custom list returns 0 while IsCustomAnchorLayout stays true.
                    if (CustomAnchorPointsList != null && CustomAnchorPointsList.Count > 0)
                    {
                        AnchorCount_Temp = 0;
                        // Only slotted anchors are counted. A null anchor, or one slotted along
                        // neither axis, adds nothing. Both plane fields take their values from the
                        // last slotted anchor in the list. Example: anchors slotted along X, along
                        // Y, then unslotted give a count of 2, with BasePlane XY and
                        // RotateBasePlane YX.
                        foreach (var CusAnchor in CustomAnchorPointsList)
                        {
                            // If an anchor has both slot flags set, this X branch wins and the Y
                            // branch is not tried for it.
                            if (CusAnchor != null && CusAnchor.m_bIsSlottAlongX)
                            {
                                BasePlane = Plane.YX;
                                RotateBasePlane = Plane.XY;
                                AnchorCount_Temp++;
                            }
                            else if (CusAnchor != null && CusAnchor.m_bIsSlottAlongY)
                            {
                                BasePlane = Plane.XY;
                                RotateBasePlane = Plane.YX;
                                AnchorCount_Temp++;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the method returns whatever count had
                // been reached before the failure.
                Log.WriteLog("Error in function GetAnchorCountFromPatternName(): ", LogType.Error, ex);
            }
            return AnchorCount_Temp;
        }
        #endregion

        #region Method: DoRegionIntersect
        /// <summary>
        /// Returns true when Region.Intersection yields at least one region; Count() enumerates the
        /// whole result. The arguments are not null-checked here, so callers test for null first.
        /// </summary>
        private bool DoRegionIntersect(Region RegionOne, Region RegionTwo)
        {
            //Checking if profile Region intersects with any anchor regions.
            if (Region.Intersection(RegionOne, RegionTwo).Count() == 0)
                return false;
            return true;
        }
        #endregion
        #region Method : Validate
        /// <summary>
        /// Component is matched with exact, case-sensitive string comparisons in a series of
        /// independent ifs. An unknown key does nothing, and both "STAND_OFF_CONDITION" and
        /// "StandOffDim" lead to the same standoff block.
        /// </summary>
        void Validate(String Component)
        {
            try
            {
                // Starts as true, so blocks that only copy a value always report success. The
                // geometric, edge and standoff checks set it to false when they fail.
                bool IsValidationsIsComplete = true;
                // One Point3D is reused for every inside test, and its coordinates are overwritten
                // before each probe.
                Point3D point = new devDept.Geometry.Point3D(0.0, 0.0, 0.0);
                #region Profile To Anchor Validation
                // Fails on the first anchor whose centre lies inside the profile mesh or whose
                // footprint region overlaps the profile region. If the anchor list, the mesh or
                // the beam profile points are null, no anchor is checked and success is reported.
                if (Component == "ANCHOR-2-PROFILE")
                {
                    if (TempAnchorPointsList != null && ProfileMesh != null && Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints != null)
                    {
                        for (int j = 0; j < TempAnchorPointsList.Count; j++)
                        {
                            point.X = TempAnchorPointsList[j].X;
                            point.Y = TempAnchorPointsList[j].Y;
                            // Only X and Y come from the anchor. Z is a fixed small positive
                            // value, so every anchor is probed at the same height against the
                            // profile mesh.
                            point.Z = 0.001;
                            if (ProfileMesh.IsPointInside(point))
                            {
                                IsValidationsIsComplete = false;
                                break;
                            }
                            //find the profile region and check if it intersects with any anchor region.
                            Region AnchorRegion = null;
                            // The footprint diameter defaults to AnchorDiameter. When the selected
                            // insert family id is 6 it stays that way; otherwise it is replaced
                            // only by a positive WasherOD or WidthAcrossCorners.
                            double AnchorDia = AnchorDiameter;
                            // WasherOD, not HexNutSizeForLargeAnchors, is the correct dimension for the 3D model anchor.
                            if (!(RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType != null && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertFamilyType.InsertFamilyId == 6))
                            {
                                // An anchor family id other than 60 with a positive WasherOD uses
                                // WasherOD. Failing that, a positive WidthAcrossCorners is used,
                                // else AnchorDiameter is kept. Example: family 60 with
                                // WidthAcrossCorners 1.1 gives a diameter of 1.1.
                                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID != 60 && WasherOD > 0d)
                                    AnchorDia = WasherOD;
                                else if (WidthAcrossCorners > 0d)
                                    AnchorDia = WidthAcrossCorners;
                            }
                            // A slotted anchor gets an oval region, using plane XY for an X slot
                            // and YX for a Y slot. Any other anchor gets a circular region, which
                            // also depends on the selected profile type.
                            if (TempAnchorPointsList[j].m_bIsSlottAlongX || TempAnchorPointsList[j].m_bIsSlottAlongY)
                            {
                                AnchorRegion = CreateOvalAnchorRegion(TempAnchorPointsList[j], AnchorDia, TempAnchorPointsList[j].m_bIsSlottAlongX ? Plane.XY : Plane.YX);
                            }
                            else
                            {
                                AnchorRegion = CreateCircularAnchorRegion(TempAnchorPointsList[j], AnchorDia, RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedProfileType);
                            }

                            // The region overlap test runs only after the centre passed the inside
                            // test, and it is skipped when either region is null.
                            if (ProfileEntity.ProfileRegion != null && AnchorRegion != null && DoRegionIntersect(ProfileEntity.ProfileRegion, AnchorRegion))
                            {
                                IsValidationsIsComplete = false;
                                break;
                            }
                        }
                    }
                    // The alert is raised even when the preconditions above were missing and
                    // nothing was checked.
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion

                #region Profile and Plate Validation
                // Runs in two stages. A quick comparison of bounding-box sizes fails at once if
                // the profile is wider or deeper than the plate. Otherwise every profile vertex
                // must lie inside the plate mesh, and the first vertex outside it stops the loop.
                if (Component == "PROFILE-2-PLATE")
                {
                    if (ProfileMesh != null && BPMeshForValidation != null && Globals.Default.PlateAndAnchorData.plateData.beamProfileData.beamProfilePoints != null)
                    {
                        if (ProfileMesh.BoxSize.X > BPMeshForValidation.BoxSize.X || ProfileMesh.BoxSize.Y > BPMeshForValidation.BoxSize.Y)
                        {
                            IsValidationsIsComplete = false;
                        }
                        else
                        {
                            for (int j = 0; j < ProfileMesh.Vertices.Count(); j++)
                            {
                                // Vertex coordinates are rounded to two decimals before the probe,
                                // so 3.456 is tested as 3.46. This can move a vertex sitting right
                                // at the plate edge slightly in or out.
                                point.X = Math.Round(ProfileMesh.Vertices[j].X, 2);
                                point.Y = Math.Round(ProfileMesh.Vertices[j].Y, 2);
                                // The probe height here is a small negative value, the opposite
                                // sign to the one used in the anchor-to-profile check.
                                point.Z = -0.001;
                                if (BPMeshForValidation.IsPointInside(point) == false)
                                {
                                    IsValidationsIsComplete = false;
                                    break;
                                }
                            }
                        }
                    }
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion

                #region Anchor to Plate Validation
                // Each of the four plate edges is checked unless its infinity flag is set. A BM
                // distance smaller than the matching BP distance adds that edge's key to
                // ErrorList3D and marks failure; otherwise the key is removed. Example:
                // BMXMaxDistance 10 against BPXMaxDistance 12 adds "EdgeCxPlus-BasePlate". With
                // NoBP set, no edge is checked and success is reported.
                if (Component == "PLATE-2-BM")
                {
                    if (!NoBP)
                    {
                        if (!IsEdgeCxPlusInfinity)
                        {
                            if (BMXMaxDistance < BPXMaxDistance)
                            {
                                // The Contains test keeps each edge key in the list at most once,
                                // however many times this runs.
                                if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("EdgeCxPlus-BasePlate"))
                                    Globals.Default.ErrorList3D.Add("EdgeCxPlus-BasePlate");
                                IsValidationsIsComplete = false;
                            }
                            else
                            {
                                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("EdgeCxPlus-BasePlate"))
                                    Globals.Default.ErrorList3D.Remove("EdgeCxPlus-BasePlate");
                            }
                            // The message is sent once for every edge that is checked, so a single
                            // call can send it up to four times.
                            Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "ValidationForUiComplete");
                        }

                        if (!IsEdgeCxMinusInfinity)
                        {
                            if (BMXMinDistance < BPXMinDistance)
                            {
                                if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("EdgeCxMinus-BasePlate"))
                                    Globals.Default.ErrorList3D.Add("EdgeCxMinus-BasePlate");
                                IsValidationsIsComplete = false;
                            }
                            else
                            {
                                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("EdgeCxMinus-BasePlate"))
                                    Globals.Default.ErrorList3D.Remove("EdgeCxMinus-BasePlate");
                            }
                            Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "ValidationForUiComplete");
                        }

                        if (!IsEdgeCyPlusInfinity)
                        {
                            if (BMYMaxDistance < BPYMaxDistance)
                            {
                                if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("EdgeCyPlus-BasePlate"))
                                    Globals.Default.ErrorList3D.Add("EdgeCyPlus-BasePlate");
                                IsValidationsIsComplete = false;
                            }
                            else
                            {
                                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("EdgeCyPlus-BasePlate"))
                                    Globals.Default.ErrorList3D.Remove("EdgeCyPlus-BasePlate");
                            }
                            Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "ValidationForUiComplete");
                        }

                        if (!IsEdgeCyMinusInfinity)
                        {
                            if (BMYMinDistance < BPYMinDistance)
                            {
                                if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("EdgeCyMinus-BasePlate"))
                                    Globals.Default.ErrorList3D.Add("EdgeCyMinus-BasePlate");
                                IsValidationsIsComplete = false;
                            }
                            else
                            {
                                if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("EdgeCyMinus-BasePlate"))
                                    Globals.Default.ErrorList3D.Remove("EdgeCyMinus-BasePlate");
                            }
                            Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "ValidationForUiComplete");
                        }
                    }
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion

                #region Single Anchor Possiblility on the Base PLate
                // This block never calls TriggerValidationAlert; it only sets global warning
                // flags. The strength flag is cleared in the else branch, but
                // IsAnchoronBasePlateforWarning is only ever set to true here. Example: with NoBP
                // set and one anchor, both flags become true.
                if (Component == "SINGLE_ANCHOR_NO_BP")
                {
                    if (NoBP && TempAnchorPointsList.Count == 1)
                    {
                        Globals.Default.IsAnchoronBasePlateforWarning = true;
                        Globals.Default.IsStrength_SingleAnchor_NoBP_forWarning = true;
                    }
                    else
                    {
                        Globals.Default.IsStrength_SingleAnchor_NoBP_forWarning = false;
                    }
                }
                #endregion

                #region StandOff Distance Validation

                // Runs only for the rectangular slab and top-of-deck presets; for other presets
                // the call does nothing and raises no alert.
                if (Component == "STAND_OFF_CONDITION" || Component == "StandOffDim")
                {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        StandoffType standofftype = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedStandoffType;
                        // The flag stays false unless the selected anchor's size or insert data
                        // permits standoff. If it stays false, no standoff check runs and no alert
                        // is raised.
                        bool selectedAnchorpathFlag = false; ;
                        #region Mechanical AnchorSelection Standoff PathFlag
                        // Mechanical anchors have two possible sources. Each source only ever sets
                        // the flag to true, so standoff is allowed if either source permits it.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.MechanicalAnchors)
                        {
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted)
                            {
                                selectedAnchorpathFlag = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors.IsStandoffPermitted;
                            }
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0 &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].IsStandoffPermitted)
                            {
                                selectedAnchorpathFlag = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].IsStandoffPermitted;
                            }
                        }
                        #endregion
                        #region Adhesive AnchorSelection Standoff PathFlag
                        // Adhesive anchors read only the first entry of the insert-size property
                        // list.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.AdhesiveAnchors)
                        {
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count > 0 &&
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].IsStandoffPermitted)
                            {
                                selectedAnchorpathFlag =
                                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].IsStandoffPermitted;
                            }
                        }
                        #endregion
                        #region CIP Anchor Selection Standoff PathFlag
                        // For cast-in-place anchors the insert-size entry is tried first. The
                        // anchor-size entry is consulted only when the insert-size test fails.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.CastInPlace)
                        {
                            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null
                                && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts != null
                                && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count > 0
                                && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].IsStandoffPermitted)
                            {
                                selectedAnchorpathFlag
                                  = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].IsStandoffPermitted;
                            }
                            else if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null
                                && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null
                                && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0
                                && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].IsStandoffPermitted)
                            {
                                selectedAnchorpathFlag
                                    = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].IsStandoffPermitted;
                            }
                        }
                        #endregion

                        if (selectedAnchorpathFlag)
                        {
                            // Standoff types 5, 4 and 2 compare StandOffDistance with a minimum
                            // built from nut and washer sizes and with the upper bound
                            // Constants.StandOffValue(). On a pass they remove "StandOffDim" from
                            // ErrorList3D; on a failure they add it. Any other type value does
                            // nothing.
                            switch (standofftype.Value)
                            {
                                case 5:
                                    // Two nuts and two washers, rounded to three decimals.
                                    // Example: NutHeight 0.5 and WasherThickness 0.125 give a
                                    // minimum of 1.25.
                                    double RequiredMinStandoff = Math.Round((2 * NutHeight + 2 * WasherThickness), 3);
                                    if (StandOffDistance >= RequiredMinStandoff && StandOffDistance <= Constants.StandOffValue())
                                    {
                                        if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("StandOffDim"))
                                            Globals.Default.ErrorList3D.Remove("StandOffDim");
                                        IsValidationsIsComplete = true;
                                    }
                                    else
                                    {
                                        if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("StandOffDim"))
                                            Globals.Default.ErrorList3D.Add("StandOffDim");
                                        IsValidationsIsComplete = false;
                                    }
                                    Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "ValidationForUiComplete");
                                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                                    break;
                                case 4:
                                    // One nut and one washer. With the same example sizes the
                                    // minimum is 0.625.
                                    double standOffTemp = Math.Round((NutHeight + WasherThickness), 3);
                                    if (StandOffDistance >= standOffTemp && StandOffDistance <= Constants.StandOffValue())
                                    {
                                        if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("StandOffDim"))
                                            Globals.Default.ErrorList3D.Remove("StandOffDim");
                                        IsValidationsIsComplete = true;
                                    }
                                    else
                                    {
                                        if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("StandOffDim"))
                                            Globals.Default.ErrorList3D.Add("StandOffDim");
                                        IsValidationsIsComplete = false;
                                    }
                                    Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "ValidationForUiComplete");
                                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                                    break;
                                case 2:
                                    double flangestandOffTemp = Math.Round((NutHeight + WasherThickness), 3);
                                    // The nut-plus-washer size is floored at 0.75 times
                                    // ScaleFactor. Example: with ScaleFactor 1, a size of 0.625
                                    // gives a minimum of 0.75, while a size of 0.9 stays 0.9.
                                    double minStandOff = (flangestandOffTemp <= 0.75 * ScaleFactor) ? 0.75 * ScaleFactor : flangestandOffTemp;
                                    if (StandOffDistance >= minStandOff && StandOffDistance <= Constants.StandOffValue())
                                    {
                                        if (Globals.Default.ErrorList3D != null && Globals.Default.ErrorList3D.Contains("StandOffDim"))
                                            Globals.Default.ErrorList3D.Remove("StandOffDim");
                                        IsValidationsIsComplete = true;
                                    }
                                    else
                                    {
                                        if (Globals.Default.ErrorList3D != null && !Globals.Default.ErrorList3D.Contains("StandOffDim"))
                                            Globals.Default.ErrorList3D.Add("StandOffDim");
                                        IsValidationsIsComplete = false;
                                    }
                                    Messenger.Default.Send((AnchorForce)Globals.Default.AnchorForceObj, "ValidationForUiComplete");
                                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                                    break;
                                case 1:
                                case 3:
                                    // Types 1 and 3 pass only when the standoff is exactly zero,
                                    // using an exact floating-point comparison. They neither
                                    // update ErrorList3D nor send the message.
                                    if (StandOffDistance == 0)
                                    {
                                        IsValidationsIsComplete = true;
                                    }
                                    else
                                    {
                                        IsValidationsIsComplete = false;
                                    }
                                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                                    break;
                            }
                        }
                    }
                }
                #endregion


                #region Short Term

                // This and the following blocks copy one business-object value into a field and
                // then report success, since IsValidationsIsComplete is still true at this point.
                if (Component == "SHORTTERM")
                {
                    shortTerm = RectangularSlab.Instance._rectangularSlabBusinessObject.ShortTerm;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }

                #endregion

                #region Long Term

                if (Component == "LONGTERM")
                {
                    longTerm = RectangularSlab.Instance._rectangularSlabBusinessObject.LongTerm;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }

                #endregion

                #region Strength

                if (Component == "STRENGTH")
                {
                    // The base material type is copied together with the strength, so both fields
                    // change on a single "STRENGTH" call.
                    strength = RectangularSlab.Instance._rectangularSlabBusinessObject.BaseMaterialStrength;

                    //change for retriving base material data - Start
                    selectedType = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedBaseMaterialType;
                    //change for retriving base material data - End

                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion

                #region BasePlate Thickness

                // Keys use mixed letter case, for example "BasePlateThickness" and
                // "BASEPLATESTRENGTH". A caller must pass the exact spelling, or the call does
                // nothing.
                if (Component == "BasePlateThickness")
                {
                    _basePlateThickness = RectangularSlab.Instance._rectangularSlabBusinessObject.BasePlateThickness;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }

                #endregion

                #region BasePlate Strength
                if (Component == "BASEPLATESTRENGTH")
                {
                    _strength = RectangularSlab.Instance._rectangularSlabBusinessObject.Strength;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion

                #region For Layout Editor changes
                #region EdgeCXMinus
                // Of the four edge distances, only the minus-X edge is copied by a key in this
                // method.
                if (Component == "EdgeCXMinus")
                {
                    _edgeCxMinus = RectangularSlab.Instance._rectangularSlabBusinessObject.EdgeCxMinus;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion
                #region GROUTStrength
                if (Component == "GROUTSTRENGTH")
                {
                    _groutStrength = RectangularSlab.Instance._rectangularSlabBusinessObject.GroutStrength;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion
                #region Rotation
                if (Component == "ROTATION")
                {
                    _rotation = RectangularSlab.Instance._rectangularSlabBusinessObject.Rotation;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion
                #region MomentZAxis
                if (Component == "MomentZAxis")
                {
                    _momentZAxis = RectangularSlab.Instance._rectangularSlabBusinessObject.MomentZAxis;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion

                #region MomentYAxis
                if (Component == "MomentYAxis")
                {
                    _momentYAxis = RectangularSlab.Instance._rectangularSlabBusinessObject.MomentYAxis;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion
                #region MomentXAxis
                if (Component == "MomentXAxis")
                {
                    _momentXAxis = RectangularSlab.Instance._rectangularSlabBusinessObject.MomentXAxis;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion

                #region LoadReversalX
                // The X and Y load-reversal values each have their own key, so updating both takes
                // two calls and raises two alerts.
                if (Component == "LOADREVERSALX")
                {
                    _loadReversalX = RectangularSlab.Instance._rectangularSlabBusinessObject.LoadReversalX;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion
                #region LoadReversalY
                if (Component == "LOADREVERSALY")
                {
                    _loadReversalY = RectangularSlab.Instance._rectangularSlabBusinessObject.LoadReversalY;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion
                #region SustainedLoadN
                if (Component == "SUSTAINEDLOADN")
                {
                    _sustainedLoadN = RectangularSlab.Instance._rectangularSlabBusinessObject.SustainedLoadN;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion
                #region CoverBase
                // Cover base and cover edge are likewise separate keys, each copying one value and
                // raising its own alert.
                if (Component == "COVERBASE")
                {
                    _coverBase = RectangularSlab.Instance._rectangularSlabBusinessObject.CoverBase;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }
                #endregion
                #region CoverEdge
                if (Component == "COVEREDGE")
                {
                    _coverEdge = RectangularSlab.Instance._rectangularSlabBusinessObject.CoverEdge;
                    TriggerValidationAlert(Component, IsValidationsIsComplete);
                }

                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // An exception from any block is logged and swallowed. The rest of that block is
                // skipped, including its alert and any ErrorList3D update.
                Log.WriteLog("Error in function Validate(): ", LogType.Error, ex);
            }

        }
        #endregion
    }
}
