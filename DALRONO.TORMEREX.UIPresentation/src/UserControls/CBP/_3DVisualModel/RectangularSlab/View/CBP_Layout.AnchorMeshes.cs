/*
 * Builds the Eyeshot meshes for one anchor position of the rectangular slab view: the anchor rod,
 * the nut and washer above the plate, the nut and washer below it for stand-off with or without
 * clamp, and the slotted nut and washer, plus a family check and a helper that marks slot
 * direction for 2D. Each mesh method reads shared dimension members such as NutHeight,
 * WasherThickness, WidthAcrossCorners, BPThickness and BasePlateTop, and the selection held by
 * RectangularSlab.Instance. Each one builds a planar profile, extrudes it along Z and translates
 * it to the given point's X and Y, so callers pass the point once per part. Several methods
 * overwrite shared members (Anchor, Nut, Washer, SlottedNutAnchor, SlottedWasher, AnchorHeight and
 * sometimes WasherOD), so the last call decides what those members hold.
 */
namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View
{
    #region References

    using devDept.Eyeshot.Entities;
    using devDept.Geometry;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
    using DALRONO.TORMEREX.Logging;
    using DALRONO.TORMEREX.Shared;
    using System;
    using System.Windows.Controls;
    using AnchorGroup = DALRONO.TORMEREX.BusinessLogic.CatalogueIds.AnchorGroups;
    #endregion

    /// <summary> CBP's 3D Visual Model </summary>
    public partial class CBP_Layout : UserControl
    {
        /// <summary> Determines whether the anchor family is a Cast-in-place bolt </summary>
        /// <param name="selectedAnchorFamily"></param>
        /// <returns></returns>
        public bool IsCastInPlaceBolt(AnchorFamily selectedAnchorFamily)
        {
            // A null family cannot be matched, so it gives false rather than throwing.
            if (selectedAnchorFamily == null)
            {
                return false;
            }
            // Both tests must pass: the family has to be in the CastInPlace group and also be one
            // of the four listed family IDs. A listed ID in another group still gives false.
            if (selectedAnchorFamily.AnchorGroupId == (int)AnchorGroup.CastInPlace)
            {
                if (selectedAnchorFamily.AnchorFamilyID == 20 || selectedAnchorFamily.AnchorFamilyID == 36 || selectedAnchorFamily.AnchorFamilyID == 37 || selectedAnchorFamily.AnchorFamilyID == 38)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Marks the first SlottedAnchorCount entries of TempAnchorPointsList with one slot axis
        /// and records the same axis in the shared hole data. An index past the end of the list
        /// throws and is caught by the handler below, which only logs it.
        /// </summary>
        private void SetSlottedAnchorDataFor2D(int SlottedAnchorCount)
        {
            try
            {
                bool bIsSlott = false;
                // The slot axis comes only from RotateBasePlane: the XY plane gives slots along X,
                // and any other plane gives slots along Y.
                if (RotateBasePlane == Plane.XY)
                {
                    bIsSlott = true;
                }
                else
                {
                    bIsSlott = false;
                }
                // With a count of zero or less no point is touched, but the hole data below is
                // still written.
                if (SlottedAnchorCount > 0)
                {
                    for (int i = 0; i < SlottedAnchorCount; i++)
                    {
                        if (bIsSlott)
                        {
                            // Exactly one of the two flags is set per point, so stale values from
                            // an earlier call are always replaced.
                            TempAnchorPointsList[i].m_bIsSlottAlongX = true;
                            TempAnchorPointsList[i].m_bIsSlottAlongY = false;
                        }
                        else
                        {
                            TempAnchorPointsList[i].m_bIsSlottAlongX = false;
                            TempAnchorPointsList[i].m_bIsSlottAlongY = true;
                        }
                    }

                }
                // This uses the same boolean as the per-point flags, so the hole data always
                // agrees with the points that were updated.
                Globals.Default.PlateAndAnchorData.holeData.slotDir = bIsSlott ? eSlotDirection.eSlotAlongX : eSlotDirection.eSlotAlongY;

            }
            catch (Exception error)
            {
                // Any failure is logged as an error and not rethrown, so the caller carries on
                // with partly updated points.
                Log.WriteLog(string.Concat(new object[]
                {
                    "Error in function SetSlottedAnchorDataFor2D(): "
                }), LogType.ERROR, error);
            }
        }

        /// <summary> Creates the anchor in the preinstall slab </summary>
        /// <param name="AnchorPoint">The anchor point.</param>
        /// <returns></returns>
        public Mesh GetCircualrAnchorMesh(Point3D AnchorPoint, AnchorPoint anchorPoint = null)
        {
            Log.WriteLog(string.Concat(new object[]
            {
                "In function GetCircualrAnchorMesh(): "
            }), LogType.INFORMATION);
            // The stand-off is clamped to Constants.StandOffValue(). For example, with
            // StandOffDistance 3 and a limit of 2, the value 2 is used.
            var standOffDistance = StandOffDistance <= Constants.StandOffValue() ? StandOffDistance : Constants.StandOffValue();

            // The rod length adds the stand-off, plate thickness, embedment and BasePlateTop, and
            // the result is kept in the shared AnchorHeight. For example, 1 + 0.5 + 4 + 0 gives
            // 5.5.
            AnchorHeight = standOffDistance +

                            BPThickness +

                            AnchorEmbedmentDepth +

                            BasePlateTop;
            // By default the rod uses AnchorDiameter. For the listed families it may be replaced
            // below.
            var anchorDiameter = AnchorDiameter;
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor != null)
            {
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 6 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 33 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 29 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 34 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 10 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 12 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 44 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 68 ||
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 69) //Indicates the Selected Anchor Family ID is a mechanical anchor.
                {
                    // The insert diameter is used only when the selected size has at least one
                    // mechanical additional-properties entry. Otherwise AnchorDiameter stays.
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0)
                    {
                        anchorDiameter = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].AnchorDiameterInsert;
                    }
                }
            }

            // The circle is stored in the shared Anchor member and is replaced on every call.
            Anchor = new Circle(Plane.XY, anchorDiameter / 2);
            // A negative extrude depth builds the rod from z = 0 down to z = -AnchorHeight. The
            // Translate calls below then move that whole solid.
            Mesh CircularAnchor = ((PlanarEntity)new Region(new ICurve[] { Anchor }, Plane.XY, false))

                .ExtrudeAsMesh(-AnchorHeight, 0.0001, Mesh.natureType.Smooth);
            // The nut family is chosen by a chain of overrides, and the last assignment that
            // applies wins. The anchor size gives the starting value, a positive mechanical entry
            // replaces it, then a positive adhesive insert entry, then for cast-in-place the
            // insert size, its entry and finally the anchor size's cast-in-place entry. A value
            // left at 0 falls to the default case.
            Int32 NutFamilyID = 0;
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null)
            {
                NutFamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.NutFamilyID;
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors != null &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors.Count > 0 &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutFamilyID > 0)
                {
                    NutFamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForMechanicalAnchors[0].NutFamilyID;
                }
            }
            // This test reads SelectedAnchor without a null check, unlike the block above. It
            // applies only to the AdhesiveAnchors group and only when the first insert entry has a
            // positive nut family.
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.AdhesiveAnchors && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null

                && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors != null &&

                RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors.Count > 0

                && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutFamilyID > 0)
            {

                NutFamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForAdhesiveAnchors[0].NutFamilyID;
            }
            // For cast-in-place, the insert size's own NutFamilyID replaces any earlier value even
            // when it is not positive. Only the two entry lookups inside require a value above 0.
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorGroupId == (int)AnchorGroup.CastInPlace)
            {

                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize != null)
                {
                    NutFamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.NutFamilyID;
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts != null &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts.Count > 0 &&
                        RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutFamilyID > 0)
                    {
                        NutFamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedInsertSize.InsertSizeAdditionalPropertiesForCastInPlaceBolts[0].NutFamilyID;
                    }
                }
                // This check comes last, so a positive cast-in-place entry on the anchor size wins
                // over the insert-size values above.
                if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize != null && RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors != null &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors.Count > 0 &&
                    RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutFamilyID > 0)
                {
                    NutFamilyID = RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorSize.AnchorSizeAdditionalPropertiesForCastInPlaceAnchors[0].NutFamilyID;
                }
            }

            // The nut family sets the rod's Z offset, while X and Y always come from AnchorPoint.
            switch (NutFamilyID)
            {

                case 4:
                    // This places the rod at NutHeight minus WasherThickness. For example, with a
                    // 0.6 nut and a 0.1 washer the rod moves up 0.5.
                    CircularAnchor.Translate(AnchorPoint.X, AnchorPoint.Y, (NutHeight - WasherThickness));

                    break;

                case 5:
                    {
                        // Within this case the three listed families take the same offset as case
                        // 4, and other families fall through to the preset-based offset.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 9 ||
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 56 ||
                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 26)
                        {
                            CircularAnchor.Translate(AnchorPoint.X, AnchorPoint.Y, (NutHeight - WasherThickness));
                        }

                        else if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            // For the RectangularSlab and TopOfDeckMember presets the rod is
                            // raised by the plate top plus nut and washer heights. For example, 0
                            // + 0.6 + 0.1 gives 0.7.
                            CircularAnchor.Translate(AnchorPoint.X, AnchorPoint.Y, (BasePlateTop + NutHeight + WasherThickness));
                        }
                        else
                        {
                            CircularAnchor.Translate(AnchorPoint.X, AnchorPoint.Y, BasePlateTop);
                        }
                    }

                    break;

                // In case the NutFamilyID is 7 or 8 there is no nut and washer offset for this anchor.
                case 7:
                case 8:
                    // The rod is left with its top at z = 0.
                    CircularAnchor.Translate(AnchorPoint.X, AnchorPoint.Y, 0);
                    break;

                case 9:
                    // The offset is NutHeight, or ScaleFactor × 0.1 for families 60 and 65. The
                    // rod then moves down by the offset minus ScaleFactor × 0.03. For example,
                    // with ScaleFactor 10 and family 60 the offset is 1, so the rod moves to -(1 -
                    // 0.3) = -0.7.
                    double offset = NutHeight;
                    if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 60 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
                    {
                        offset = ScaleFactor * 0.1;
                    }

                    CircularAnchor.Translate(AnchorPoint.X, AnchorPoint.Y, -(offset - ScaleFactor * 0.03));
                    break;

                default:

                    // This matches the preset branch of case 5, so any nut family not handled
                    // above is placed by the design preset alone.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        CircularAnchor.Translate(AnchorPoint.X, AnchorPoint.Y, (BasePlateTop + NutHeight + WasherThickness));
                    }
                    else
                    {
                        CircularAnchor.Translate(AnchorPoint.X, AnchorPoint.Y, BasePlateTop);
                    }

                    break;
            }
            // Return the 3D geometry of the anchor.

            return CircularAnchor;
        }

        /// <summary> Creates the nut in the preinstall slab </summary>
        /// <param name="AnchorPoint">The anchor point.</param>
        /// <returns></returns>
        public Mesh GetNutMesh(Point3D AnchorPoint)
        {
            Log.WriteLog(string.Concat(new object[]
            {
                "In function GetNutMesh(): "
            }), LogType.INFORMATION);
            // Local copies are used so the adjustments below do not change the shared NutHeight or
            // WidthAcrossCorners.
            double NutHeightLocal = NutHeight;
            double WidthAcrossCornersLocal = WidthAcrossCorners;

            Mesh nutMesh = null;

            // IsFlush is passed to HexagonalRegion. Here it is set for families 42, 24 and 28,
            // while the other nut methods set it only for 42.
            bool IsFlush = false;
            var methodType = Globals.Default.SelectedDesignMethod.Value;

            // added for diff shape anchor
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 42 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 24 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 28)
            {
                IsFlush = true;
            }

            //recatagulare plate parameters
            if (NutHeightLocal > 0 && WasherThickness == 0 && WidthAcrossCornersLocal > 0)
            {
                WidthAcrossCornersLocal = WidthAcrossCornersLocal / 1.5;
            }

            // Families 60 and 65 use a fixed nut height of 0.1 whatever NutHeight holds.
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 60 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
            {
                NutHeightLocal = .1;
            }
            // With a height or width of zero or less, no nut is built and the method returns null.
            // Callers have to handle a null mesh.
            if (NutHeightLocal > 0.0 && WidthAcrossCornersLocal > 0.0)
            {
                // The hexagon is stored in the shared Nut member. Its first 0.0001 offset curve
                // forms the profile that is extruded upward by NutHeightLocal.
                Nut = new HexagonalRegion(Plane.XY, WidthAcrossCornersLocal / 2, IsFlush);
                nutMesh = ((PlanarEntity)new Region(new ICurve[] { (Nut).Offset(0.0001, 0.0001)[0] }, Plane.XY, false))

                    .ExtrudeAsMesh(NutHeightLocal, 0.0001, Mesh.natureType.Smooth);

                // The nut sits from z = 0 upward at the anchor's X and Y.
                nutMesh.Translate(AnchorPoint.X, AnchorPoint.Y, 0);

            }
            return nutMesh;
        }

        /// <summary> Creates the Washer in the preinstall slab </summary>
        /// <param name="AnchorPoint">The anchor point.</param>
        public Mesh GetWasherMesh(Point3D AnchorPoint)
        {
            Log.WriteLog(string.Concat(new object[]
            {
                "In function GetWasherMesh(): "
            }), LogType.INFORMATION);
            // The local thickness may change below, but this method assigns WasherOD directly on
            // the shared member.
            double washerThickness = WasherThickness;

            Mesh washerMesh = null;

            if (NutHeight > 0 && WasherThickness == 0)
            {
                washerThickness = NutHeight / 2;
                WasherOD = WidthAcrossCorners;
            }
            // If either size is still zero or less, the method returns null.
            if (washerThickness > 0.0 && WasherOD > 0.0)
            {
                // The circle is kept in the shared Washer member, and the other washer methods
                // overwrite that same member.
                Washer = new Circle(Plane.XY, (WasherOD) / 2);
                washerMesh = ((PlanarEntity)new Region(new ICurve[] { Washer }, Plane.XY, false))

                    .ExtrudeAsMesh(washerThickness, 0.0001, Mesh.natureType.Smooth);
                // The washer's base is at z = 0, the same base as the nut from GetNutMesh.
                washerMesh.Translate(AnchorPoint.X, AnchorPoint.Y, 0);
            }
            return washerMesh;
        }

        /// <summary> Creates the StandOff nut in the preinstall slab  when no clamp </summary>
        /// <param name="AnchorPoint">The anchor point.</param>
        /// <returns></returns>
        public Mesh GetStandOffWithoutClampNutMesh(Point3D AnchorPoint)
        {
            Log.WriteLog(string.Concat(new object[]
            {
                "In function GetStandOffWithoutClampNutMesh(): "
            }), LogType.INFORMATION);
            // This follows GetNutMesh's width rule, but IsFlush is set only for family 42 and the
            // mesh is placed below the plate.
            double WidthAcrossCornersLocal = WidthAcrossCorners;
            Mesh nutMesh = null;
            var methodType = Globals.Default.SelectedDesignMethod.Value;

            bool IsFlush = false;
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 42)
            {
                IsFlush = true;
            }
            //recatagular plate parameters
            if (NutHeight > 0 && WasherThickness == 0 && WidthAcrossCorners > 0)
            {
                WidthAcrossCornersLocal = WidthAcrossCorners / 1.5;
            }
            // The height starts at 0 and is always set by one of the two branches: 0.1 for
            // families 60 and 65, otherwise NutHeight.
            double NutHeightLocal = 0;
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 60 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
            {
                NutHeightLocal = .1;
            }
            else
            {
                NutHeightLocal = NutHeight;
            }
            if (NutHeightLocal > 0.0 && WidthAcrossCornersLocal > 0.0)
            {
                Nut = new HexagonalRegion(Plane.XY, WidthAcrossCornersLocal / 2, IsFlush);
                nutMesh = ((PlanarEntity)new Region(new ICurve[] { (Nut).Offset(0.0001, 0.0001)[0] }, Plane.XY, false))

                    .ExtrudeAsMesh(NutHeightLocal, 0.0001, Mesh.natureType.Smooth);

                // Moving down by the plate thickness plus the nut height puts the nut's top face
                // at z = -BPThickness, directly under the plate. For example, BPThickness 0.5 and
                // NutHeight 0.6 give a range from -1.1 to -0.5.
                nutMesh.Translate(AnchorPoint.X, AnchorPoint.Y, -(BPThickness + NutHeightLocal));

            }
            return nutMesh;
        }

        /// <summary> Creates the StandOff Washer in the preinstall slab  w/o Claim </summary>
        /// <param name="AnchorPoint">The anchor point.</param>
        /// <returns></returns>
        public Mesh GetStandOffWithoutClampWasherMesh(Point3D AnchorPoint)
        {
            Log.WriteLog(string.Concat(new object[]
            {
                "In function GetStandOffWithoutClampWasherMesh(): "
            }), LogType.INFORMATION);
            double washerThickness = WasherThickness;

            Mesh washerMesh = null;
            if (NutHeight > 0 && WasherThickness == 0)
            {
                washerThickness = NutHeight / 2;
                WasherOD = WidthAcrossCorners;
            }
            if (washerThickness > 0.0 && WasherOD > 0.0)
            {
                Washer = new Circle(Plane.XY, (WasherOD) / 2);
                washerMesh = ((PlanarEntity)new Region(new ICurve[] { Washer }, Plane.XY, false))

                    .ExtrudeAsMesh(washerThickness, 0.0001, Mesh.natureType.BestQuality);
                // The washer's top face sits at z = -BPThickness, so it touches the underside of
                // the plate, like the nut from GetStandOffWithoutClampNutMesh.
                washerMesh.Translate(AnchorPoint.X, AnchorPoint.Y, -(BPThickness + washerThickness));
            }
            return washerMesh;
        }

        /// <summary> Creates the StandOff nut in the preinstall slab w/ Claim </summary>
        /// <param name="AnchorPoint">The anchor point.</param>
        /// <returns></returns>
        public Mesh GetStandOffWithClampNutMesh(Point3D AnchorPoint)
        {
            Log.WriteLog(string.Concat(new object[]
            {
                "In function GetStandOffWithClampNutMesh(): "
            }), LogType.INFORMATION);
            // The same stand-off clamp as in GetCircualrAnchorMesh keeps the nut in step with the
            // rod built there.
            var standOffDistance = StandOffDistance <= Constants.StandOffValue() ? StandOffDistance : Constants.StandOffValue();
            double NutHeightLocal = NutHeight;
            double WidthAcrossCornersLocal = WidthAcrossCorners;
            Mesh nutMesh = null;
            bool IsFlush = false;
            var methodType = Globals.Default.SelectedDesignMethod.Value;

            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 42)
            {
                IsFlush = true;
            }
            //recatagular plate parameters
            if (NutHeight > 0 && WasherThickness == 0 && WidthAcrossCorners > 0)
            {
                WidthAcrossCornersLocal = WidthAcrossCorners / 1.5;
            }
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 60 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
            {
                NutHeightLocal = .1;
            }
            if (NutHeightLocal > 0.0 && WidthAcrossCornersLocal > 0.0)
            {
                Nut = new HexagonalRegion(Plane.XY, WidthAcrossCornersLocal / 2, IsFlush);

                nutMesh = ((PlanarEntity)new Region(new ICurve[] { (Nut).Offset(0.0001, 0.0001)[0] }, Plane.XY, false))

                    .ExtrudeAsMesh(NutHeightLocal, 0.0001, Mesh.natureType.Smooth);

                // The nut's base is placed at -(BPThickness + stand-off). For example, 0.5 + 1
                // gives a base at -1.5 and a top at -1.5 + NutHeightLocal.
                nutMesh.Translate(AnchorPoint.X, AnchorPoint.Y, -(BPThickness + standOffDistance));

            }
            return nutMesh;
        }

        /// <summary> Creates the StandOff Washer in the preinstall slab  w/ Claim </summary>
        /// <param name="AnchorPoint">The anchor point.</param>
        /// <returns></returns>
        public Mesh GetStandOffWithClampWasherMesh(Point3D AnchorPoint)
        {
            Log.WriteLog(string.Concat(new object[]
            {
                "In function GetStandOffWithClampWasherMesh(): "
            }), LogType.INFORMATION);
            // The stand-off is clamped the same way as for the rod and the clamp nut.
            var standOffDistance = StandOffDistance <= Constants.StandOffValue() ? StandOffDistance : Constants.StandOffValue();
            double washerThickness = WasherThickness;
            Mesh washerMesh = null;
            if (NutHeight > 0 && WasherThickness == 0)
            {
                washerThickness = NutHeight / 2;
                WasherOD = WidthAcrossCorners;
            }
            if (washerThickness > 0.0 && WasherOD > 0.0)
            {
                Washer = new Circle(Plane.XY, (WasherOD) / 2);
                washerMesh = ((PlanarEntity)new Region(new ICurve[] { Washer }, Plane.XY, false))

                    .ExtrudeAsMesh(washerThickness, 0.0001, Mesh.natureType.BestQuality);
                // The washer starts at the same base height as the clamp nut, -(BPThickness +
                // stand-off), so with the same inputs the two parts overlap in Z from that base.
                washerMesh.Translate(AnchorPoint.X, AnchorPoint.Y, -(BPThickness + standOffDistance));
            }
            return washerMesh;
        }

        /// <summary> Creates the slotted nut in the preinstall slab </summary>
        /// <param name="AnchorPoint">The anchor point.</param>
        /// <returns></returns>
        public Mesh GetSlottedNutMesh(Point3D AnchorPoint)
        {
            Log.WriteLog(string.Concat(new object[]
            {
                "In function GetSlottedNutMesh(): "
            }), LogType.INFORMATION);
            // This builds the same hexagon as the stand-off nuts but stores it in SlottedNutAnchor
            // instead of Nut, so the Nut member is left unchanged.
            double NutHeightLocal = NutHeight;
            double WidthAcrossCornersLocal = WidthAcrossCorners;
            Mesh nutMesh = null;

            bool IsFlush = false;
            var methodType = Globals.Default.SelectedDesignMethod.Value;

            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 42)
            {
                IsFlush = true;
            }

            //recatagular plate parameters
            if (NutHeight > 0 && WasherThickness == 0 && WidthAcrossCorners > 0)
            {
                WidthAcrossCornersLocal = WidthAcrossCorners / 1.5;
            }

            // Families 60 and 65 again use a fixed height of 0.1.
            if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 60 || RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.AnchorFamilyID == 65)
            {
                NutHeightLocal = .1;
            }
            if (NutHeightLocal > 0.0 && WidthAcrossCornersLocal > 0.0)
            {
                SlottedNutAnchor = new HexagonalRegion(Plane.XY, WidthAcrossCornersLocal / 2, IsFlush);
                // SlottedNutAnchor is cast to Region before its 0.0001 offset is taken. The first
                // resulting curve forms the extruded profile.
                nutMesh = ((PlanarEntity)new Region(new ICurve[] { ((Region)SlottedNutAnchor).Offset(0.0001, 0.0001)[0] }, Plane.XY, false))

                    .ExtrudeAsMesh(NutHeightLocal, 0.0001, Mesh.natureType.Smooth);

                // The slotted nut's base is placed at BasePlateTop instead of z = 0, unlike the
                // nut from GetNutMesh.
                nutMesh.Translate(AnchorPoint.X, AnchorPoint.Y, BasePlateTop);

            }
            return nutMesh;
        }

        /// <summary> Creates the Washer in the preinstall slab </summary>
        /// <param name="AnchorPoint">The anchor point.</param>
        public Mesh GetSlottedWasherMesh(Point3D AnchorPoint)
        {
            Log.WriteLog(string.Concat(new object[]
            {
                "In function GetSlottedWasherMesh(): "
            }), LogType.INFORMATION);
            // This is the slotted counterpart of GetWasherMesh. It stores its circle in
            // SlottedWasher and may still overwrite the shared WasherOD.
            double washerThickness = WasherThickness;

            Mesh washerMesh = null;

            // With a nut but no washer thickness, the washer becomes half the nut height with an
            // outer diameter of WidthAcrossCorners.
            if (NutHeight > 0 && WasherThickness == 0)
            {
                washerThickness = NutHeight / 2;
                WasherOD = WidthAcrossCorners;
            }
            // If either size is zero or less, the method returns null.
            if (washerThickness > 0.0 && WasherOD > 0.0)
            {
                SlottedWasher = new Circle(Plane.XY, (WasherOD) / 2);
                washerMesh = ((PlanarEntity)new Region(new ICurve[] { SlottedWasher }, Plane.XY, false))

                    .ExtrudeAsMesh(washerThickness, 0.0001, Mesh.natureType.Smooth);
                // The washer's base is at BasePlateTop, the same base height as the slotted nut,
                // so the two start at the same Z.
                washerMesh.Translate(AnchorPoint.X, AnchorPoint.Y, BasePlateTop);
            }
            return washerMesh;
        }

    }
}
