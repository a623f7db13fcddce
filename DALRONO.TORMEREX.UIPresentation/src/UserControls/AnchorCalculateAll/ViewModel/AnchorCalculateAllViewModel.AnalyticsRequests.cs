/*
 * Builds and submits design analytics requests for two kinds of anchor design: a rectangular slab
 * (AssignCBPRequest) and base-mounted equipment (AssignBMERequest). Each method first fills a
 * FileDetailsAPI from the design object and the Globals defaults and passes it to
 * InsertFileDetails. Only if IsGuid accepts the returned ID does it build a request, converting
 * each business-object selection and calculation result to its matching *Data type by explicit
 * cast. It then submits the request and writes the ID back to the caller's DesignAnalyticsRequest.
 * Failures are reported through the Boolean result and the log, never by throwing.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Windows;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        #region Reports
        /// <summary>
        /// Formats a timestamp as month/day/year, then 24-hour hours:minutes:seconds, then the UTC
        /// offset. For example, 14:07:09 on day 5 of month 3 in a +05:30 zone gives
        /// "03/05/&lt;year&gt; 14:07:09 +05:30".
        /// </summary>
        public string ConvertData(DateTime datetimeInfo)
        {
            DateTime dateInfo = datetimeInfo;
            // The slashes, space and colons are literal text in the String.Format pattern, so the
            // culture's date and time separators never change them. Each part is formatted on its
            // own, and "zzz" gives the local time zone's offset as a signed hours:minutes value.
            return String.Format("{0}/{1}/{2} {3}:{4}:{5} {6}", dateInfo.ToString("MM"), dateInfo.ToString("dd"), dateInfo.ToString("yyyy"), dateInfo.ToString("HH"), dateInfo.ToString("mm"), dateInfo.ToString("ss"), dateInfo.ToString("zzz"));
        }
        /// <summary>
        /// Returns true only when the file ID passes IsGuid and InsertCBPDetails returns true. It
        /// returns false if the ID is rejected or any exception occurs along the way, so callers
        /// should check the result instead of catching exceptions.
        /// </summary>
        public Boolean AssignCBPRequest(RectangularSlabBusinessObject rectSlabObj, DesignAnalyticsRequest ObjDesignAnalyticsModel)
        {
            // Starts true, but every path that reaches the return overwrites it: with the insert
            // result, with false on a rejected ID, or with false in the catch.
            Boolean blnflag = true;
            try
            {
                // The file record takes its name, method, preset and user from the slab object,
                // and its type, unit and version from Globals.Default. If SelectedDesignMethod or
                // SelectedDesignPreset is null, the dereference throws here and the method returns
                // false through the catch.
                FileDetailsAPI fileReq = new FileDetailsAPI();
                fileReq.DesignFileName = rectSlabObj.DesignName;
                fileReq.DesignMethod = rectSlabObj.SelectedDesignMethod.Name.ToString();
                fileReq.DesignPreset = rectSlabObj.SelectedDesignPreset.ToString();
                fileReq.DesignType = Globals.Default.DesignType.ToString();
                fileReq.DesignUnit = Globals.Default.CurrentDesignUnit.ToString();
                fileReq.VersionNumber = Globals.Default.ApplicationVersion.ToString();
                fileReq.UserID = rectSlabObj.Email;


                // The returned ID is used twice: as the request's Identity and as the
                // FileAnalyticsID handed back to the caller.
                var fileID = InsertFileDetails(fileReq);

                // Without an accepted ID no request is built or sent, and FileAnalyticsID on the
                // caller's model is left untouched.
                if (IsGuid(fileID))
                {
                    AnchorForceRequest CBPReq = new AnchorForceRequest();

                    CBPReq.Identity = fileID;
                    // Many lines below dereference CalculationResult directly, so a null result
                    // throws and ends in the catch with a false return.
                    CBPReq.AnchorForceData = (AnchorForceData)rectSlabObj.CalculationResult;

                    CBPReq.SelectedInsertMaterialType = (InsertMaterialTypeData)rectSlabObj.SelectedInsertMaterialType;
                    CBPReq.SelectedAnchorSize = (AnchorSizeData)rectSlabObj.SelectedAnchorSize;
                    CBPReq.SelectedAnchorMaterial = (AnchorMaterialData)rectSlabObj.SelectedAnchorMaterial;
                    CBPReq.SelectedBaseMaterialFormType = (BaseMaterialFormData)rectSlabObj.SelectedType;
                    CBPReq.SelectedPlateShape = (PlateShapeData)rectSlabObj.SelectedPlateShape;
                    CBPReq.SelectedAnchor = (AnchorFamilyData)rectSlabObj.SelectedAnchor;
                    CBPReq.SelectedLoadState = (LoadStateData)rectSlabObj.SelectedLoadState;
                    CBPReq.SelectedHnom = (HnomData)rectSlabObj.SelectedHnom;
                    CBPReq.SelectedStandoffType = (StandoffTypeData)rectSlabObj.SelectedStandoffType;

                    // Profile type, hole condition, spacings, load state, seismic conditions, load
                    // combination and temperature range come from CalculationResult here, not from
                    // the slab's own selections. The base-mounted method takes its spacings from
                    // the selections instead.
                    CBPReq.P_TYPE = (ProfileTypeData)rectSlabObj.CalculationResult.P_TYPE;
                    CBPReq.SelectedHoleCondition = (HoleConditionData)rectSlabObj.CalculationResult.SelectedHoleCondition;
                    CBPReq.R_SpacingV = (SpacingShearData)rectSlabObj.CalculationResult.R_SpacingV;
                    CBPReq.SelectedBaseMaterialType = (BaseMaterialTypeData)rectSlabObj.SelectedBaseMaterialType;
                    CBPReq.SelectedState = (StateData)rectSlabObj.SelectedState;
                    CBPReq.L_State = (LoadStateData)rectSlabObj.CalculationResult.L_State;
                    CBPReq.L_SeismicN = (SeismicConditionNData)rectSlabObj.CalculationResult.L_SeismicN;
                    CBPReq.L_SeismicV = (SeismicConditionVData)rectSlabObj.CalculationResult.L_SeismicV;
                    CBPReq.L_Combination = (LoadCombinationData)rectSlabObj.CalculationResult.L_Combination;
                    CBPReq.R_SpacingN = (SpacingTensionData)rectSlabObj.CalculationResult.R_SpacingN;
                    CBPReq.SelectedEdge = (EdgeData)rectSlabObj.SelectedEdge;
                    CBPReq.SelectedTemperatureRange = (TemperatureRangeData)rectSlabObj.CalculationResult.SelectedTemperatureRange;
                    CBPReq.SelectedBaseCondition = (BaseConditionData)rectSlabObj.SelectedBaseCondition;
                    CBPReq.SelectedDirection = (DirectionData)rectSlabObj.SelectedDirection;
                    CBPReq.SelectedInsertFamilyType = (InsertFamilyTypeData)rectSlabObj.SelectedInsertFamilyType;
                    CBPReq.SelectedInsertSize = (InsertSizeData)rectSlabObj.SelectedInsertSize;
                    CBPReq.SelectedPatternType = (PatternTypeData)rectSlabObj.SelectedPatternType;
                    CBPReq.SelectedProfileMember = (ProfileMemberData)rectSlabObj.SelectedProfileMember;
                    CBPReq.SelectedDesignMethod = (DesignMethodData)rectSlabObj.SelectedDesignMethod;


                    ObservableCollection<AnchorSpacingData> iAnchorSpacings = new ObservableCollection<AnchorSpacingData>();
                    // Unlike the collections below, AnchorSpacings has no null check. A null
                    // collection throws, and the method returns false.
                    foreach (AnchorSpacing AnchorSpacings in rectSlabObj.CalculationResult.AnchorSpacings)
                    {
                        iAnchorSpacings.Add((AnchorSpacingData)AnchorSpacings);
                    }
                    CBPReq.AnchorSpacings = iAnchorSpacings;

                    
                    ObservableCollection<AnchorLocationData> iArr_Ixy = new ObservableCollection<AnchorLocationData>();
                    // When a source collection is null, the matching request property is not
                    // assigned at all, so it keeps whatever default the request type gives it
                    // rather than an empty collection.
                    if (rectSlabObj.CalculationResult.Arr_Ixy != null)
                    {
                        foreach (AnchorLocation Arr_Ixy in rectSlabObj.CalculationResult.Arr_Ixy)
                        {
                            iArr_Ixy.Add((AnchorLocationData)Arr_Ixy);
                        }
                        CBPReq.Arr_Ixy = iArr_Ixy;
                    }

                    if (rectSlabObj.CalculationResult.AnchorLocations != null)
                    {
                        // A fresh collection is created before each reuse of iArr_Ixy. This keeps
                        // Arr_Ixy, AnchorLocations and A_Coordinates_R from sharing one instance,
                        // which would otherwise collect all three sets of points.
                        iArr_Ixy = new ObservableCollection<AnchorLocationData>();
                        foreach (AnchorLocation PolarLocations in rectSlabObj.CalculationResult.AnchorLocations)
                        {
                            iArr_Ixy.Add((AnchorLocationData)PolarLocations);
                        }
                        CBPReq.AnchorLocations = iArr_Ixy;
                    }

                    if (rectSlabObj.CalculationResult.A_Coordinates_R != null)
                    {
                        iArr_Ixy = new ObservableCollection<AnchorLocationData>();
                        foreach (AnchorLocation A_Coordinates_R in rectSlabObj.CalculationResult.A_Coordinates_R)
                        {
                            iArr_Ixy.Add((AnchorLocationData)A_Coordinates_R);
                        }
                        CBPReq.A_Coordinates_R = iArr_Ixy;
                    }

                    // Moments and their rotated counterpart are single values but use the same
                    // AnchorLocationData conversion as the location lists.
                    CBPReq.Moments = (AnchorLocationData)rectSlabObj.CalculationResult.Moments;
                    CBPReq.Moments_R = (AnchorLocationData)rectSlabObj.CalculationResult.Moments_R;
                    CBPReq.DCR_V_Breakout_1 = (BreakoutData)rectSlabObj.CalculationResult.DCR_V_Breakout_1;
                    CBPReq.DCR_V_Breakout_2 = (BreakoutData)rectSlabObj.CalculationResult.DCR_V_Breakout_2;
                    CBPReq.DCR_V_Breakout_F = (BreakoutData)rectSlabObj.CalculationResult.DCR_V_Breakout_F;

                    ObservableCollection<BasePlatePointData> iBasePlatePoints = new ObservableCollection<BasePlatePointData>();
                    if (rectSlabObj.CalculationResult.BasePlatePoints != null)
                    {
                        foreach (BasePlatePoint BasePlatePoints in rectSlabObj.CalculationResult.BasePlatePoints)
                        {
                            iBasePlatePoints.Add((BasePlatePointData)BasePlatePoints);
                        }
                        CBPReq.BasePlatePoints = iBasePlatePoints;
                    }

                    if (rectSlabObj.CalculationResult.B_Coordinates_R != null)
                    {
                        // The same fresh-collection rule applies to the base plate point lists, so
                        // BasePlatePoints and the three rotated coordinate sets each get their own
                        // collection.
                        iBasePlatePoints = new ObservableCollection<BasePlatePointData>();
                        foreach (BasePlatePoint B_Coordinates_R in rectSlabObj.CalculationResult.B_Coordinates_R)
                        {
                            iBasePlatePoints.Add((BasePlatePointData)B_Coordinates_R);
                        }
                        CBPReq.B_Coordinates_R = iBasePlatePoints;
                    }

                    if (rectSlabObj.CalculationResult.B_Coordinates_Rx != null)
                    {
                        iBasePlatePoints = new ObservableCollection<BasePlatePointData>();
                        foreach (BasePlatePoint B_Coordinates_Rx in rectSlabObj.CalculationResult.B_Coordinates_Rx)
                        {
                            iBasePlatePoints.Add((BasePlatePointData)B_Coordinates_Rx);
                        }
                        CBPReq.B_Coordinates_Rx = iBasePlatePoints;
                    }

                    if (rectSlabObj.CalculationResult.B_Coordinates_Ry != null)
                    {
                        iBasePlatePoints = new ObservableCollection<BasePlatePointData>();
                        foreach (BasePlatePoint B_Coordinates_Ry in rectSlabObj.CalculationResult.B_Coordinates_Ry)
                        {
                            iBasePlatePoints.Add((BasePlatePointData)B_Coordinates_Ry);
                        }
                        CBPReq.B_Coordinates_Ry = iBasePlatePoints;
                    }

                    // Edge spacings follow the same pattern: built only when the source list
                    // exists, otherwise the request property is left unassigned.
                    ObservableCollection<EdgeSpacingData> iEdgeSpacings = new ObservableCollection<EdgeSpacingData>();
                    if (rectSlabObj.CalculationResult.EdgeSpacings != null)
                    {
                       
                        foreach (EdgeSpacing EdgeSpacings in rectSlabObj.CalculationResult.EdgeSpacings)
                        {
                            iEdgeSpacings.Add((EdgeSpacingData)EdgeSpacings);
                        }
                        CBPReq.EdgeSpacings = iEdgeSpacings;
                    }

                    // The whole slab object is converted as well, so the request carries both the
                    // full object and the individually converted selections above.
                    CBPReq.RectangularSlabBusinessObject = (RectangularSlabBusinessObjectData)rectSlabObj;

                    CBPReq.OUTPUT = (OutputData)rectSlabObj.CalculationResult.OUTPUT;

                    CBPReq.SelectedDesignMethod = (DesignMethodData)rectSlabObj.SelectedDesignMethod;
                    CBPReq.SelectedMethod = (MethodData)rectSlabObj.SelectedMethod;
                    // The adhesive and cast-in-place bolt properties are read only when an insert
                    // size is selected, which avoids dereferencing a null size.
                    if (rectSlabObj.SelectedInsertSize != null)
                    {
                        CBPReq.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = (InsertSizeAdditionalPropertiesForAdhesiveAnchorsData)rectSlabObj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;
                        CBPReq.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = (InsertSizeAdditionalPropertiesForCastInPlaceBoltData)rectSlabObj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt;
                    }
                    // The same guard applies to anchor size before its mechanical and
                    // cast-in-place property sets are read.
                    if (rectSlabObj.SelectedAnchorSize != null)
                    {
                        CBPReq.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = (AnchorSizeAdditionalPropertiesForMechanicalAnchorsData)rectSlabObj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors;
                        CBPReq.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = (AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsData)rectSlabObj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors;
                    }

                    // Errors and warnings are copied item by item into WarningsData. A null source
                    // list leaves the request's ErrorsAndWarnings unassigned.
                    ObservableCollection<WarningsData> iWarnings = new ObservableCollection<WarningsData>();
                    if (rectSlabObj.CalculationResult.ErrorsAndWarnings != null)
                    {
                        
                        foreach (Warnings ErrorsAndWarnings in rectSlabObj.CalculationResult.ErrorsAndWarnings)
                        {
                            iWarnings.Add((WarningsData)ErrorsAndWarnings);
                        }
                        CBPReq.ErrorsAndWarnings = iWarnings;
                    }

                    // The anchor count is written onto the converted AnchorForceData only when it
                    // is positive. A zero or negative count leaves whatever value the cast at the
                    // top produced.
                    if (rectSlabObj.CalculationResult.NumberOfAnchors > 0)
                    {
                        CBPReq.AnchorForceData.NumberOfAnchors = rectSlabObj.CalculationResult.NumberOfAnchors;
                    }

                    CBPReq.SelectedAnchorSize = (AnchorSizeData)rectSlabObj.SelectedAnchorSize;

                    // The method's result now depends on whether InsertCBPDetails reports success.
                    blnflag = InsertCBPDetails(CBPReq);


                    // The file ID is written back even when InsertCBPDetails returned false, so a
                    // caller can hold a FileAnalyticsID while the method returns false.
                    ObjDesignAnalyticsModel.FileAnalyticsID = fileID;

                }
                else
                {
                    // The user's email is appended to the message to identify whose design failed
                    // to get an ID.
                    Logging.Log.WriteLog("DesignID not generated" + rectSlabObj.Email, Logging.LogType.Error);
                    blnflag = false;
                }
            }
            catch (Exception ex)
            {
                // The catch covers the whole method, including the InsertFileDetails call. Nothing
                // here undoes that call if a later step throws, and FileAnalyticsID is not set on
                // this path.
                Logging.Log.WriteLog("Error in PrintDesign-AssignCBPRequest:", Logging.LogType.Error, ex);
                blnflag = false;
            }

            return blnflag;
        }

        /// <summary>
        /// Follows the same sequence as AssignCBPRequest for a base-mounted design: insert the file
        /// details, check the ID, convert, submit, then record the ID. It returns true only when
        /// InsertBMEDetails succeeds, and false on a rejected ID or any exception.
        /// </summary>
        public Boolean AssignBMERequest(BaseMountedBusinessObject baseMounted, DesignAnalyticsRequest ObjDesignAnalyticsModel)
        {
            Boolean blnflag = true;
            try
            {
                // Any null among SelectedDesignMethod, SelectedDesignPreset or baseMounted itself
                // throws here, and the catch turns that into false.
                FileDetailsAPI fileReq = new FileDetailsAPI();
                fileReq.DesignFileName = baseMounted.DesignName;
                fileReq.DesignMethod = baseMounted.SelectedDesignMethod.Name.ToString();
                fileReq.DesignPreset = baseMounted.SelectedDesignPreset.ToString();
                fileReq.DesignType = Globals.Default.DesignType.ToString();
                fileReq.DesignUnit = Globals.Default.CurrentDesignUnit.ToString();
                fileReq.VersionNumber = Globals.Default.ApplicationVersion.ToString();
                fileReq.UserID = baseMounted.Email;


                var fileID = InsertFileDetails(fileReq);

                if (IsGuid(fileID))
                {
                    BMEAnchorForceRequest BMEReq = new BMEAnchorForceRequest();

                    BMEReq.Identity = fileID;
                    // Anchor size and insert size are each checked twice, once per property set. A
                    // null selection leaves both of its additional-property fields unassigned.
                    if (baseMounted.SelectedAnchorSize != null)
                    {
                        BMEReq.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = (AnchorSizeAdditionalPropertiesForMechanicalAnchorsData)baseMounted.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors;
                    }

                    if (baseMounted.SelectedInsertSize != null)
                    {
                        BMEReq.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = (InsertSizeAdditionalPropertiesForAdhesiveAnchorsData)baseMounted.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;
                    }

                    if (baseMounted.SelectedAnchorSize != null)
                    {
                        BMEReq.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = (AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsData)baseMounted.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors;
                    }

                    if (baseMounted.SelectedInsertSize != null)
                    {
                        BMEReq.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = (InsertSizeAdditionalPropertiesForCastInPlaceBoltData)baseMounted.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt;
                    }


                    // The seismic conditions come from CalculationResult, so CalculationResult
                    // must be non-null from this point. A null result ends in the catch.
                    BMEReq.SelectedSeismicConditionN = (SeismicConditionNData)baseMounted.CalculationResult.L_SeismicN;
                    BMEReq.SelectedSeismicConditionV = (SeismicConditionVData)baseMounted.CalculationResult.L_SeismicV;
                    BMEReq.SelectedStandoffType = (StandoffTypeData)baseMounted.SelectedStandoffType;

                    // The converted result is stored as the request's CalculationResult, and the
                    // anchor count is written onto it near the end.
                    BMEReq.CalculationResult = (AnchorForceData)baseMounted.CalculationResult;

                    // Each location list uses its own collection variable. A null source leaves
                    // the request property unassigned.
                    ObservableCollection<AnchorLocationData> iArr_Ixy = new ObservableCollection<AnchorLocationData>();
                    if (baseMounted.CalculationResult.Arr_Ixy != null)
                    {
                        foreach (AnchorLocation Arr_Ixy in baseMounted.CalculationResult.Arr_Ixy)
                        {
                            iArr_Ixy.Add((AnchorLocationData)Arr_Ixy);
                        }
                        BMEReq.Arr_Ixy = iArr_Ixy;
                    }

                    ObservableCollection<AnchorLocationData> iAnchorLocations = new ObservableCollection<AnchorLocationData>();
                    if (baseMounted.CalculationResult.AnchorLocations != null)
                    {
                        foreach (AnchorLocation PolarLocations in baseMounted.CalculationResult.AnchorLocations)
                        {
                            iAnchorLocations.Add((AnchorLocationData)PolarLocations);
                        }
                        BMEReq.AnchorLocations = iAnchorLocations;
                    }

                    ObservableCollection<AnchorLocationData> iA_Coordinates_R = new ObservableCollection<AnchorLocationData>();
                    if (baseMounted.CalculationResult.A_Coordinates_R != null)
                    {
                        foreach (AnchorLocation A_Coordinates_R in baseMounted.CalculationResult.A_Coordinates_R)
                        {
                            iA_Coordinates_R.Add((AnchorLocationData)A_Coordinates_R);
                        }
                        BMEReq.A_Coordinates_R = iA_Coordinates_R;
                    }

                    BMEReq.Moments = (AnchorLocationData)baseMounted.CalculationResult.Moments;
                    BMEReq.Moments_R = (AnchorLocationData)baseMounted.CalculationResult.Moments_R;


                    ObservableCollection<AnchorSpacingData> iAnchorSpacings = new ObservableCollection<AnchorSpacingData>();
                    // AnchorSpacings is iterated without a null check, so a null list throws and
                    // the method returns false.
                    foreach (AnchorSpacing AnchorSpacings in baseMounted.CalculationResult.AnchorSpacings)
                    {
                        iAnchorSpacings.Add((AnchorSpacingData)AnchorSpacings);
                    }
                    BMEReq.AnchorSpacings = iAnchorSpacings;

                    // Edge spacings are copied only when present, the same way as in the slab
                    // request.
                    ObservableCollection<EdgeSpacingData> iEdgeSpacings = new ObservableCollection<EdgeSpacingData>();
                    if (baseMounted.CalculationResult.EdgeSpacings != null)
                    {
                        foreach (EdgeSpacing EdgeSpacings in baseMounted.CalculationResult.EdgeSpacings)
                        {
                            iEdgeSpacings.Add((EdgeSpacingData)EdgeSpacings);
                        }
                        BMEReq.EdgeSpacings = iEdgeSpacings;
                    }

                    // This method takes the load combination and load state from the object's
                    // selections. The slab method takes them from CalculationResult.
                    BMEReq.SelectedLoadcombination = (LoadCombinationData)baseMounted.SelectedLoadcombination;
                    BMEReq.SelectedDesignMethod = (DesignMethodData)baseMounted.SelectedDesignMethod;
                    BMEReq.SelectedLoadState = (LoadStateData)baseMounted.SelectedLoadState;
                    BMEReq.SelectedProfileType = (ProfileTypeData)baseMounted.SelectedProfileType;
                    BMEReq.SelectedProfileMember = (ProfileMemberData)baseMounted.SelectedProfileMember;
                    BMEReq.SelectedPlateShape = (PlateShapeData)baseMounted.SelectedPlateShape;
                    BMEReq.SelectedEquipmentShape = (EquipmentShapeData)baseMounted.SelectedEquipmentShape;
                    BMEReq.SelectedCustomEquipmentShape = (EquipmentShapeData)baseMounted.SelectedCustomEquipmentShape;
                    BMEReq.SelectedHnom = (HnomData)baseMounted.SelectedHnom;
                    // The load wizard is converted whole here, and three of its fields are
                    // converted on their own further down.
                    BMEReq.BMELoadWizard = (BMELoadWizardData)baseMounted.BMELoadWizard;

                    BMEReq.SelectedAnchor = (AnchorFamilyData)baseMounted.SelectedAnchor;
                    BMEReq.SelectedInsertSize = (InsertSizeData)baseMounted.SelectedInsertSize;
                    BMEReq.SelectedAnchorMaterial = (AnchorMaterialData)baseMounted.SelectedAnchorMaterial;
                    BMEReq.SelectedAnchorSize = (AnchorSizeData)baseMounted.SelectedAnchorSize;
                    BMEReq.SelectedInsertFamilyType = (InsertFamilyTypeData)baseMounted.SelectedInsertFamilyType;
                    BMEReq.SelectedInsertMaterialType = (InsertMaterialTypeData)baseMounted.SelectedInsertMaterialType;
                    BMEReq.SelectedBaseMaterialType = (BaseMaterialTypeData)baseMounted.SelectedBaseMaterialType;
                    BMEReq.SelectedState = (StateData)baseMounted.SelectedState;
                    BMEReq.SelectedEdge = (EdgeData)baseMounted.SelectedEdge;

                    // Tension and shear spacing come from the object's selected spacing values
                    // rather than from the calculation result.
                    BMEReq.R_SpacingN = (SpacingTensionData)baseMounted.SelectedSpacingTension;
                    BMEReq.R_SpacingV = (SpacingShearData)baseMounted.SelectedSpacingShear;

                    BMEReq.SelectedTemperatureRange = (TemperatureRangeData)baseMounted.SelectedTemperatureRange;
                    BMEReq.SelectedMethod = (MethodData)baseMounted.SelectedMethod;
                    BMEReq.SelectedDirection = (DirectionData)baseMounted.SelectedDirection;
                    BMEReq.SelectedHoleCondition = (HoleConditionData)baseMounted.SelectedHoleCondition;
                    BMEReq.SelectedBaseMaterialFormType = (BaseMaterialFormData)baseMounted.SelectedType;
                    BMEReq.SelectedBaseCondition = (BaseConditionData)baseMounted.SelectedBaseCondition;

                    BMEReq.SelectedPatternType = (PatternTypeData)baseMounted.SelectedPatternType;
                    // As in the slab request, the entire business object travels alongside the
                    // individual conversions.
                    BMEReq.BaseMounted = (BaseMountedBusinessObjectData)baseMounted;

                    // BMELoadWizard is dereferenced directly here, so a null wizard throws and the
                    // method returns false.
                    BMEReq.Wind_Exposure = (WindExposureData)baseMounted.BMELoadWizard.Wind_Exposure;
                    BMEReq.EQ_Surface = (SurfaceTypeData)baseMounted.BMELoadWizard.EQ_Surface;
                    BMEReq.T_Type = (TTypeData)baseMounted.BMELoadWizard.T_Type;

                    // Warnings are copied only when the result has a list. Otherwise the request's
                    // ErrorsAndWarnings stays unassigned.
                    ObservableCollection<WarningsData> iWarnings = new ObservableCollection<WarningsData>();
                    if (baseMounted.CalculationResult.ErrorsAndWarnings != null)
                    {
                        
                        foreach (Warnings ErrorsAndWarnings in baseMounted.CalculationResult.ErrorsAndWarnings)
                        {
                            iWarnings.Add((WarningsData)ErrorsAndWarnings);
                        }
                        BMEReq.ErrorsAndWarnings = iWarnings;
                    }

                    // A positive anchor count replaces the value produced by the CalculationResult
                    // cast. A zero or negative count is not copied.
                    if (baseMounted.CalculationResult.NumberOfAnchors > 0)
                    {
                        BMEReq.CalculationResult.NumberOfAnchors = baseMounted.CalculationResult.NumberOfAnchors;
                    }

                    // The insert result becomes the return value.
                    blnflag = InsertBMEDetails(BMEReq);

                    // As in the slab method, the ID is recorded even if the insert returned false.
                    ObjDesignAnalyticsModel.FileAnalyticsID = fileID;
                }
                else
                {
                    // If the ID is rejected, InsertBMEDetails is never called and FileAnalyticsID
                    // keeps its previous value.
                    Logging.Log.WriteLog("DesignID not generated" + baseMounted.Email, Logging.LogType.Error);
                    blnflag = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from any step including null dereferences above, is logged with
                // its details and reported only as a false return.
                Logging.Log.WriteLog("Error in PrintDesign-AssignBMERequest:", Logging.LogType.Error, ex);
                blnflag = false;
            }

            return blnflag;
        }
        #endregion
    }
}
