/*
 * Records a saved design with the analytics service for five design kinds: base-mounted equipment,
 * special moment frames, special structural walls, starter bars and shear dowels. Each public
 * method follows the same two-stage path. First it fills a FileDetailsAPI from the business object
 * and from Globals.Default (design type, unit and application version), then either inserts a new
 * file-details record (save-as) or updates an existing one. Only when that call returns a string
 * that IsGuid accepts does it build a kind-specific request, copy the selections and results into
 * it, send it through the matching Insert method, and store the identifier in
 * ObjDesignAnalyticsModel.FileAnalyticsID. Failures are logged and reported as a false return,
 * never thrown to the caller.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media.Effects;
using System.Windows.Interop;
using System.Resources;
using System.Windows.Media.Media3D;
using DevExpress.Xpf.Docking;
using DALRONO.TORMEREX.UIPresentation;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.Models;

using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Graphics;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services.Request;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Bars;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using Document = iTextSharp.text.Document;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for MenuBar.xaml
    /// </summary>
    public partial class TORMEREXMenuBar : UserControl
    {

        #region BME

        /// <summary>
        /// Returns the result of InsertBMEDetails when a file identifier is obtained, and false
        /// when the identifier is rejected or any exception is raised. The initial true is
        /// overwritten on every path, so it is never returned unchanged.
        /// </summary>
        public bool AssignBMERequest(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.BaseMountedBusinessObject baseMounted, DALRONO.TORMEREX.Services.Request.DesignAnalyticsRequest ObjDesignAnalyticsModel, bool isSaveAs)
        {
            bool status = true;
            try
            {
                // Holds the file-level metadata common to all design kinds. The same seven fields
                // are filled the same way in every Assign method, with only the business object
                // changing.
                DALRONO.TORMEREX.Services.Request.FileDetailsAPI objFileDetailsAPI = new DALRONO.TORMEREX.Services.Request.FileDetailsAPI();
                objFileDetailsAPI.DesignFileName = baseMounted.DesignName;
                // SelectedDesignMethod and SelectedDesignPreset are dereferenced without checks. A
                // null selection throws here before any service call, and the catch block turns
                // that into a false return.
                objFileDetailsAPI.DesignMethod = baseMounted.SelectedDesignMethod.Name.ToString();
                objFileDetailsAPI.DesignPreset =  baseMounted.SelectedDesignPreset.ToString();
                objFileDetailsAPI.DesignType = Globals.Default.DesignType.ToString();
                objFileDetailsAPI.DesignUnit =  Globals.Default.CurrentDesignUnit.ToString();
                objFileDetailsAPI.VersionNumber = Globals.Default.ApplicationVersion.ToString();
                objFileDetailsAPI.UserID = baseMounted.Email;

                string strFilesDetails = null;

                // Save-as creates a new file-details record. A plain save updates the record tied
                // to ObjDesignAnalyticsModel instead. Either way, the returned string becomes the
                // identity for the detail request.
                if (isSaveAs)
                { 
                    //first save the the file details
                    strFilesDetails = InsertFileDetails(objFileDetailsAPI);
                }
                else
                {
                    strFilesDetails = UpdateFileDetails(objFileDetailsAPI, ObjDesignAnalyticsModel);
                }

                // The string is used as an identity only if IsGuid accepts it. A null or any other
                // returned text skips the detail insert and goes to the error branch.
                if (IsGuid(strFilesDetails))
                {

                    // Carries every BME input and result to InsertBMEDetails, keyed by the file
                    // identifier from the previous step.
                    DALRONO.TORMEREX.Services.Request.BMEAnchorForceRequest anchorForceModel = new DALRONO.TORMEREX.Services.Request.BMEAnchorForceRequest();

                    anchorForceModel.Identity = strFilesDetails;

                    // The four size-specific property sets are guarded separately. When a
                    // selection is null, its properties stay at the request's default value and no
                    // exception is raised. Mechanical and cast-in-place anchor properties come
                    // from the anchor size.
                    if (baseMounted.SelectedAnchorSize != null)
                    {
                        anchorForceModel.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = baseMounted.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors;
                    }

                    // Adhesive and cast-in-place bolt properties come from the insert size, not
                    // from the anchor size.
                    if (baseMounted.SelectedInsertSize != null)
                    {
                        anchorForceModel.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = baseMounted.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;
                    }

                    if (baseMounted.SelectedAnchorSize != null)
                    {
                        anchorForceModel.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = baseMounted.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors;
                    }

                    if (baseMounted.SelectedInsertSize != null)
                    {
                        anchorForceModel.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = baseMounted.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt;
                    }

                    // CalculationResult is dereferenced here and in the lines below without a null
                    // check. A missing result throws after the file-details record has already
                    // been written, and the method then returns false.
                    anchorForceModel.SelectedSeismicConditionN = baseMounted.CalculationResult.L_SeismicN;
                    anchorForceModel.SelectedSeismicConditionV = baseMounted.CalculationResult.L_SeismicV;
                    anchorForceModel.SelectedStandoffType = baseMounted.SelectedStandoffType;
                    // The request receives the calculation result object itself. The separate
                    // collections below are added to the request alongside it.
                    anchorForceModel.CalculationResult = baseMounted.CalculationResult;
                    // Each result list is copied element by element into a new
                    // ObservableCollection, so the request holds its own collection instance. When
                    // the source list is null, the request property is left unassigned rather than
                    // set to an empty collection.
                    ObservableCollection<DALRONO.TORMEREX.Services.Request.AnchorLocationData> AnchorLocations = new ObservableCollection<DALRONO.TORMEREX.Services.Request.AnchorLocationData>();

                    if (baseMounted.CalculationResult.Arr_Ixy != null)
                    {
                        foreach (var item in baseMounted.CalculationResult.Arr_Ixy)
                        {
                            AnchorLocations.Add(item);
                        }
                        anchorForceModel.Arr_Ixy = AnchorLocations;
                    }

                    // Anchor locations use the same element type as Arr_Ixy and follow the same
                    // copy-if-not-null pattern.
                    ObservableCollection<DALRONO.TORMEREX.Services.Request.AnchorLocationData> AnchorLocations2 = new ObservableCollection<DALRONO.TORMEREX.Services.Request.AnchorLocationData>();

                    if (baseMounted.CalculationResult.AnchorLocations != null)
                    {
                        foreach (var item in baseMounted.CalculationResult.AnchorLocations)
                        {
                            AnchorLocations2.Add(item);
                        }
                        anchorForceModel.AnchorLocations = AnchorLocations2;
                    }

                    // The _R coordinates are copied the same way. The Moments and Moments_R values
                    // just below are assigned directly, without copying.
                    ObservableCollection<DALRONO.TORMEREX.Services.Request.AnchorLocationData> Coordinates_R = new ObservableCollection<DALRONO.TORMEREX.Services.Request.AnchorLocationData>();

                    if (baseMounted.CalculationResult.A_Coordinates_R != null)
                    {
                        foreach (var item in baseMounted.CalculationResult.A_Coordinates_R)
                        {
                            Coordinates_R.Add(item);
                        }
                        anchorForceModel.A_Coordinates_R = Coordinates_R;
                    }
                    
                    anchorForceModel.Moments = baseMounted.CalculationResult.Moments;
                    anchorForceModel.Moments_R = baseMounted.CalculationResult.Moments_R;

                    // Spacing and edge data use their own element types, AnchorSpacingData and
                    // EdgeSpacingData, but follow the same null-guarded copy.
                    ObservableCollection<DALRONO.TORMEREX.Services.Request.AnchorSpacingData> AnchorSpacings = new ObservableCollection<DALRONO.TORMEREX.Services.Request.AnchorSpacingData>();

                    if (baseMounted.CalculationResult.AnchorSpacings != null)
                    {
                        foreach (var item in baseMounted.CalculationResult.AnchorSpacings)
                        {
                            AnchorSpacings.Add(item);
                        }
                        anchorForceModel.AnchorSpacings = AnchorSpacings;
                    }

                    ObservableCollection<DALRONO.TORMEREX.Services.Request.EdgeSpacingData> EdgeSpacings = new ObservableCollection<DALRONO.TORMEREX.Services.Request.EdgeSpacingData>();

                    if (baseMounted.CalculationResult.EdgeSpacings != null)
                    {
                        foreach (var item in baseMounted.CalculationResult.EdgeSpacings)
                        {
                            EdgeSpacings.Add(item);
                        }
                        anchorForceModel.EdgeSpacings = EdgeSpacings;
                    }


                    // From here on, the user's selections are assigned one to one. The request
                    // property names match the business object, except for the renamed properties
                    // noted below.
                    anchorForceModel.SelectedLoadcombination = baseMounted.SelectedLoadcombination;
                    anchorForceModel.SelectedDesignMethod = baseMounted.SelectedDesignMethod;
                    anchorForceModel.SelectedLoadState = baseMounted.SelectedLoadState;
                    anchorForceModel.SelectedProfileType = baseMounted.SelectedProfileType;
                    anchorForceModel.SelectedProfileMember = baseMounted.SelectedProfileMember;
                    anchorForceModel.SelectedPlateShape = baseMounted.SelectedPlateShape;
                    anchorForceModel.SelectedEquipmentShape = baseMounted.SelectedEquipmentShape;
                    anchorForceModel.SelectedCustomEquipmentShape = baseMounted.SelectedCustomEquipmentShape;
                    anchorForceModel.SelectedHnom = baseMounted.SelectedHnom;
                    // The whole load wizard is attached here. Its wind and earthquake fields are
                    // also copied individually further down.
                    anchorForceModel.BMELoadWizard = baseMounted.BMELoadWizard;
                    anchorForceModel.SelectedAnchor = baseMounted.SelectedAnchor;
                    anchorForceModel.SelectedInsertSize = baseMounted.SelectedInsertSize;
                    anchorForceModel.SelectedAnchorMaterial = baseMounted.SelectedAnchorMaterial;
                    anchorForceModel.SelectedAnchorSize = baseMounted.SelectedAnchorSize;

                    anchorForceModel.SelectedInsertFamilyType = baseMounted.SelectedInsertFamilyType;

                    anchorForceModel.SelectedInsertMaterialType = baseMounted.SelectedInsertMaterialType;
                    anchorForceModel.SelectedBaseMaterialType = baseMounted.SelectedBaseMaterialType;
                    anchorForceModel.SelectedState = baseMounted.SelectedState;
                    anchorForceModel.SelectedEdge = baseMounted.SelectedEdge;
                    // The request uses N for tension and V for shear, matching the seismic N/V
                    // pair above. The tension spacing maps to R_SpacingN and the shear spacing
                    // maps to R_SpacingV.
                    anchorForceModel.R_SpacingN = baseMounted.SelectedSpacingTension;
                    anchorForceModel.R_SpacingV = baseMounted.SelectedSpacingShear;
                    anchorForceModel.SelectedTemperatureRange = baseMounted.SelectedTemperatureRange;
                    anchorForceModel.SelectedMethod = baseMounted.SelectedMethod;
                    anchorForceModel.SelectedDirection = baseMounted.SelectedDirection;
                    anchorForceModel.SelectedHoleCondition = baseMounted.SelectedHoleCondition;
                    // The request name differs from the source: the business object's SelectedType
                    // becomes SelectedBaseMaterialFormType.
                    anchorForceModel.SelectedBaseMaterialFormType = baseMounted.SelectedType;
                    anchorForceModel.SelectedBaseCondition = baseMounted.SelectedBaseCondition;
                    anchorForceModel.SelectedPatternType = baseMounted.SelectedPatternType;

                    //Bm Model collections
                    anchorForceModel.BaseMounted = baseMounted;
                    // BMELoadWizard is dereferenced without a check. If it is null, this throws
                    // and the method returns false after the file record already exists.
                    anchorForceModel.Wind_Exposure = baseMounted.BMELoadWizard.Wind_Exposure;
                    anchorForceModel.EQ_Surface = baseMounted.BMELoadWizard.EQ_Surface;
                    anchorForceModel.T_Type = baseMounted.BMELoadWizard.T_Type;

                    // Errors and warnings follow the same null-guarded copy, so a result with no
                    // messages leaves the request property unassigned.
                    ObservableCollection<DALRONO.TORMEREX.Services.Request.WarningsData> ErrorsAndWarnings = new ObservableCollection<DALRONO.TORMEREX.Services.Request.WarningsData>();

                    if (baseMounted.CalculationResult.ErrorsAndWarnings != null)
                    {
                        foreach (var item in baseMounted.CalculationResult.ErrorsAndWarnings)
                        {
                            ErrorsAndWarnings.Add(item);
                        }
                        anchorForceModel.ErrorsAndWarnings = ErrorsAndWarnings;
                    }

                    // Only a positive anchor count is written. A zero or negative count leaves the
                    // value already on the request's calculation result.
                    if (baseMounted.CalculationResult.NumberOfAnchors > 0)
                    {
                        anchorForceModel.CalculationResult.NumberOfAnchors = baseMounted.CalculationResult.NumberOfAnchors;
                    }

                    // The status reflects only the detail insert. FileAnalyticsID is set right
                    // after, whether or not that insert succeeded, because the file-details record
                    // already exists at this point.
                    status = InsertBMEDetails(anchorForceModel);
                    ObjDesignAnalyticsModel.FileAnalyticsID = strFilesDetails;
                }
                else
                {
                    // Reached when the file-details call gives no usable identifier. No detail
                    // request is built, and FileAnalyticsID keeps its previous value.
                    Log.WriteLog("DesignID not generated for User : " + baseMounted.Email, LogType.Error);
                    status = false;
                }

            }
            catch (Exception ex)
            {
                // Catches failures from every step, including the file-details service call. The
                // exception object is passed to the logger. An exception thrown before the last
                // line of the success branch leaves FileAnalyticsID unchanged.
                Log.WriteLog("Error in PrintDesign-AssignBMERequest:", LogType.Error, ex);
                status = false;
            }

            return status;
            #endregion
        }

        #region PIR
        /// <summary>
        /// Applies the same file-details-then-detail flow to special moment frame designs. It
        /// returns the result of InsertPIRSMF, or false on a rejected identifier or an exception.
        /// </summary>
        public bool AssignPIRSMFRequest(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialMomentFrames.SpecialMomentFrameBusinessObject SMFData, DALRONO.TORMEREX.Services.Request.DesignAnalyticsRequest ObjDesignAnalyticsModel, bool isSaveAs)
        {
            bool status = true;
            try
            {
                // File metadata is filled exactly as in the BME path, here from the moment-frame
                // object.
                DALRONO.TORMEREX.Services.Request.FileDetailsAPI objFileDetailsAPI = new DALRONO.TORMEREX.Services.Request.FileDetailsAPI();
                objFileDetailsAPI.DesignFileName = SMFData.DesignName;
                objFileDetailsAPI.DesignMethod = SMFData.SelectedDesignMethod.Name.ToString();
                objFileDetailsAPI.DesignPreset = SMFData.SelectedDesignPreset.ToString();
                objFileDetailsAPI.DesignType = Globals.Default.DesignType.ToString();
                objFileDetailsAPI.DesignUnit = Globals.Default.CurrentDesignUnit.ToString();
                objFileDetailsAPI.VersionNumber = Globals.Default.ApplicationVersion.ToString();
                objFileDetailsAPI.UserID = SMFData.Email;

                string strFilesDetails = null;

                // Save-as inserts a new file-details record, otherwise the existing one is
                // updated. Only an identifier accepted by IsGuid lets the detail request be built.
                if (isSaveAs)
                { 
                    //first save the the file details
                    strFilesDetails = InsertFileDetails(objFileDetailsAPI);
                }
                else
                {
                    strFilesDetails = UpdateFileDetails(objFileDetailsAPI, ObjDesignAnalyticsModel);
                }

                if (IsGuid(strFilesDetails))
                {
                    // Unlike the BME request, this request carries the location factor and
                    // attaches the whole business object in _PIRSMFBusinessObject.
                    DALRONO.TORMEREX.Services.Request.PIRSMFRequest pIRSMFRequest = new DALRONO.TORMEREX.Services.Request.PIRSMFRequest();
                    pIRSMFRequest.Identity = strFilesDetails;
                    pIRSMFRequest.LocationFactor = SMFData.LocationFactor;
                    pIRSMFRequest._PIRSMFBusinessObject = SMFData;

                    var CalculationSummary = new ObservableCollection<DALRONO.TORMEREX.Services.Request.CalculationSummaryData>();

                    // Unlike the BME copies, these loops have no null checks. A null
                    // PirResultMessage or a null summary or warnings list throws, and the method
                    // returns false after the file record was saved.
                    foreach (var item in SMFData.PirResultMessage.CalculationSummary)
                    {
                        CalculationSummary.Add(item);
                    }

                    // The summary and warnings are copied into new collections. The full
                    // PirResultMessage is also attached a few lines below.
                    pIRSMFRequest.CalculationSummary = CalculationSummary;

                    var ErrorsAndWarnings = new ObservableCollection<DALRONO.TORMEREX.Services.Request.WarningsData>();

                    foreach (var item in SMFData.PirResultMessage.ErrorsAndWarnings)
                    {
                        ErrorsAndWarnings.Add(item);
                    }

                    pIRSMFRequest.ErrorsAndWarnings = ErrorsAndWarnings;

                    pIRSMFRequest.PirResultMessage = SMFData.PirResultMessage;
                    pIRSMFRequest.SelectedAnchor = SMFData.SelectedAnchor;
                    pIRSMFRequest.SelectedDesignMethod = SMFData.SelectedDesignMethod;
                    pIRSMFRequest.SelectedDrillBitType = SMFData.SelectedDrillBitType;
                    pIRSMFRequest.SelectedHoleCondition = SMFData.SelectedHoleCondition;
                    pIRSMFRequest.SelectedInsertMaterial = SMFData.SelectedInsertMaterial;
                    pIRSMFRequest.SelectedInsertSize = SMFData.SelectedInsertSize;
                    pIRSMFRequest.SelectedMaterial = SMFData.SelectedMaterial;
                    pIRSMFRequest.SelectedState = SMFData.SelectedState;
                    // As in the BME path, the identifier is stored in the analytics model after
                    // the insert, whatever the insert returned.
                    status = InsertPIRSMF(pIRSMFRequest);
                    ObjDesignAnalyticsModel.FileAnalyticsID = strFilesDetails;
                }
                else
                {
                    // No identifier was obtained, so nothing is sent for the moment-frame details.
                    Log.WriteLog("DesignID not generated for User : " + SMFData.Email, LogType.Error);
                    status = false;
                }
            }
            catch (Exception ex)
            {
                // This catch puts ex.ToString() into the message text instead of passing the
                // exception as a separate argument like the other methods.
                Log.WriteLog("Error in PrintDesign-AssignPIRSMFRequest:" + ex.ToString(), LogType.Error);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Applies the same two-stage flow to special structural wall designs and returns the
        /// result of InsertPIRSSW. Any exception or a rejected identifier gives false.
        /// </summary>
        public bool AssignPIRSSWRequest(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialStructuralWalls.SpecialStructuralWallBusinessObject SSWData, DALRONO.TORMEREX.Services.Request.DesignAnalyticsRequest ObjDesignAnalyticsModel, bool isSaveAs)
        {
            bool status = true;
            try
            {
                // File metadata comes from the wall object together with the shared
                // Globals.Default values.
                DALRONO.TORMEREX.Services.Request.FileDetailsAPI objFileDetailsAPI = new DALRONO.TORMEREX.Services.Request.FileDetailsAPI();
                objFileDetailsAPI.DesignFileName = SSWData.DesignName;
                objFileDetailsAPI.DesignMethod = SSWData.SelectedDesignMethod.Name.ToString();
                objFileDetailsAPI.DesignPreset = SSWData.SelectedDesignPreset.ToString();
                objFileDetailsAPI.DesignType = Globals.Default.DesignType.ToString();
                objFileDetailsAPI.DesignUnit = Globals.Default.CurrentDesignUnit.ToString();
                objFileDetailsAPI.VersionNumber = Globals.Default.ApplicationVersion.ToString();
                objFileDetailsAPI.UserID = SSWData.Email;

                string strFilesDetails = null;

                // Save-as creates a new file-details record, otherwise the record referenced by
                // ObjDesignAnalyticsModel is updated.
                if (isSaveAs)
                { 
                    //first save the the file details
                    strFilesDetails = InsertFileDetails(objFileDetailsAPI);
                }
                else
                {
                    strFilesDetails = UpdateFileDetails(objFileDetailsAPI, ObjDesignAnalyticsModel);
                }

                // The wall-specific request is built only for an identifier that IsGuid accepts.
                if (IsGuid(strFilesDetails))
                {
                    DALRONO.TORMEREX.Services.Request.PIRSSWRequest pIrSSWRequest = new DALRONO.TORMEREX.Services.Request.PIRSSWRequest();
                    pIrSSWRequest.Identity = strFilesDetails; 

                    var CalculationSummary = new ObservableCollection<DALRONO.TORMEREX.Services.Request.CalculationSummaryData>();

                    // These loops are not null-guarded. A missing result message or list throws,
                    // and the catch block returns false.
                    foreach (var item in SSWData.PirResultMessage.CalculationSummary)
                    {
                        CalculationSummary.Add(item);
                    }

                    pIrSSWRequest.CalculationSummary = CalculationSummary;

                    var ErrorsAndWarnings = new ObservableCollection<DALRONO.TORMEREX.Services.Request.WarningsData>();

                    foreach (var item in SSWData.PirResultMessage.ErrorsAndWarnings)
                    {
                        ErrorsAndWarnings.Add(item);
                    }

                    pIrSSWRequest.ErrorsAndWarnings = ErrorsAndWarnings;
                    // Walls carry LocationFactorYE where the moment-frame and shear-dowel requests
                    // carry LocationFactor. The business object is attached through
                    // pIRSSWBusinessObject.
                    pIrSSWRequest.LocationFactorYE = SSWData.LocationFactorYE;
                    pIrSSWRequest.PirResultMessage = SSWData.PirResultMessage;
                    pIrSSWRequest.pIRSSWBusinessObject = SSWData;
                    pIrSSWRequest.SelectedAnchor = SSWData.SelectedAnchor;
                    pIrSSWRequest.SelectedDesignMethod = SSWData.SelectedDesignMethod;
                    pIrSSWRequest.SelectedDrillBitType = SSWData.SelectedDrillBitType;
                    pIrSSWRequest.SelectedHoleCondition = SSWData.SelectedHoleCondition;
                    pIrSSWRequest.SelectedInsertMaterial = SSWData.SelectedInsertMaterial;
                    pIrSSWRequest.SelectedInsertSize = SSWData.SelectedInsertSize;
                    pIrSSWRequest.SelectedMaterial = SSWData.SelectedMaterial;
                    pIrSSWRequest.SelectedState = SSWData.SelectedState;
                    // Status comes from the wall insert. FileAnalyticsID is then set to the file
                    // identifier regardless of that status.
                    status = InsertPIRSSW(pIrSSWRequest);
                    ObjDesignAnalyticsModel.FileAnalyticsID = strFilesDetails;
                }
                else
                {
                    // Logged when no identifier is returned, and no wall details are sent.
                    Log.WriteLog("DesignID not generated for User : " + SSWData.Email, LogType.Error);
                    status = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the wall path is logged with the exception object and reported
                // as false.
                Log.WriteLog("Error in PrintDesign-AssignPIRSSWRequest:", LogType.Error, ex);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Applies the same two-stage flow to starter bar designs and returns the result of
        /// InsertPIRStarterBars. The design method is used in the file metadata, but it is not
        /// copied onto the starter bar request, and no location factor is set.
        /// </summary>
        public bool AssignPIRStaterBarsRequest(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars.StarterBarBusinessObject SBData, DALRONO.TORMEREX.Services.Request.DesignAnalyticsRequest ObjDesignAnalyticsModel, bool isSaveAs)
        {
            bool status = true;
            try
            {
                // File metadata is taken from the starter bar object and the shared
                // Globals.Default values.
                DALRONO.TORMEREX.Services.Request.FileDetailsAPI objFileDetailsAPI = new DALRONO.TORMEREX.Services.Request.FileDetailsAPI();
                objFileDetailsAPI.DesignFileName = SBData.DesignName;
                objFileDetailsAPI.DesignMethod = SBData.SelectedDesignMethod.Name.ToString();
                objFileDetailsAPI.DesignPreset = SBData.SelectedDesignPreset.ToString();
                objFileDetailsAPI.DesignType = Globals.Default.DesignType.ToString();
                objFileDetailsAPI.DesignUnit = Globals.Default.CurrentDesignUnit.ToString();
                objFileDetailsAPI.VersionNumber = Globals.Default.ApplicationVersion.ToString();
                objFileDetailsAPI.UserID = SBData.Email;

                string strFilesDetails = null;

                // Save-as inserts a new file-details record, while a plain save updates the
                // existing one.
                if (isSaveAs)
                { 
                    //first save the the file details
                    strFilesDetails = InsertFileDetails(objFileDetailsAPI);
                }
                else
                {
                    strFilesDetails = UpdateFileDetails(objFileDetailsAPI, ObjDesignAnalyticsModel);
                }

                // Detail data is sent only when the file-details call returned an identifier that
                // IsGuid accepts.
                if (IsGuid(strFilesDetails))
                {
                    DALRONO.TORMEREX.Services.Request.PIRStarterBarRequest pIRStarterBarRequest = new DALRONO.TORMEREX.Services.Request.PIRStarterBarRequest();
                    pIRStarterBarRequest.Identity = strFilesDetails; 

                    var CalculationSummary = new ObservableCollection<DALRONO.TORMEREX.Services.Request.CalculationSummaryData>();

                    // As in the other rebar paths, a null result message or list throws here and
                    // ends with false.
                    foreach (var item in SBData.PirResultMessage.CalculationSummary)
                    {
                        CalculationSummary.Add(item);
                    }

                    pIRStarterBarRequest.CalculationSummary = CalculationSummary;

                    var ErrorsAndWarnings = new ObservableCollection<DALRONO.TORMEREX.Services.Request.WarningsData>();

                    foreach (var item in SBData.PirResultMessage.ErrorsAndWarnings)
                    {
                        ErrorsAndWarnings.Add(item);
                    }

                    pIRStarterBarRequest.ErrorsAndWarnings = ErrorsAndWarnings;
                    pIRStarterBarRequest.PirResultMessage = SBData.PirResultMessage;
                    // The whole starter bar object is attached through pIRStaterBusinessObject,
                    // together with the individual selections copied below.
                    pIRStarterBarRequest.pIRStaterBusinessObject = SBData;
                    pIRStarterBarRequest.SelectedAnchor = SBData.SelectedAnchor;
                    pIRStarterBarRequest.SelectedDrillBitType = SBData.SelectedDrillBitType;
                    pIRStarterBarRequest.SelectedHoleCondition = SBData.SelectedHoleCondition;
                    pIRStarterBarRequest.SelectedInsertMaterial = SBData.SelectedInsertMaterial;
                    pIRStarterBarRequest.SelectedInsertSize = SBData.SelectedInsertSize;
                    pIRStarterBarRequest.SelectedMaterial = SBData.SelectedMaterial;
                    pIRStarterBarRequest.SelectedState = SBData.SelectedState;
                    // The insert result becomes the status. FileAnalyticsID is assigned afterwards
                    // either way.
                    status = InsertPIRStarterBars(pIRStarterBarRequest);
                    ObjDesignAnalyticsModel.FileAnalyticsID = strFilesDetails;
                }
                else
                {
                    // Without an identifier, the starter bar details are not sent and the method
                    // returns false.
                    Log.WriteLog("DesignID not generated for User : " + SBData.Email, LogType.Error);
                    status = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step, including the service calls, are logged and turned
                // into false.
                Log.WriteLog("Error in PrintDesign-AssignPIRStaterBarsRequest:", LogType.Error, ex);
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Applies the same two-stage flow to shear dowel designs and returns the result of
        /// InsertPIRShearDowels. A rejected identifier or any exception gives false.
        /// </summary>
        public bool AssignShearDowelsRequest(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.ShearDowelsBusinessObject shearDowels, DALRONO.TORMEREX.Services.Request.DesignAnalyticsRequest ObjDesignAnalyticsModel, bool isSaveAs)
        {
            bool status = true;
            try
            {
                // File metadata is taken from the shear dowel object, alongside the global design
                // type, unit and version.
                DALRONO.TORMEREX.Services.Request.FileDetailsAPI objFileDetailsAPI = new DALRONO.TORMEREX.Services.Request.FileDetailsAPI();
                objFileDetailsAPI.DesignFileName = shearDowels.DesignName;
                objFileDetailsAPI.DesignMethod = shearDowels.SelectedDesignMethod.Name.ToString();
                objFileDetailsAPI.DesignPreset = shearDowels.SelectedDesignPreset.ToString();
                objFileDetailsAPI.DesignType = Globals.Default.DesignType.ToString();
                objFileDetailsAPI.DesignUnit = Globals.Default.CurrentDesignUnit.ToString();
                objFileDetailsAPI.VersionNumber = Globals.Default.ApplicationVersion.ToString();
                objFileDetailsAPI.UserID = shearDowels.Email;

                string strFilesDetails = null;

                // Save-as inserts a new file-details record, otherwise the existing record is
                // updated.
                if (isSaveAs)
                { 
                    //first save the the file details
                    strFilesDetails = InsertFileDetails(objFileDetailsAPI);
                }
                else
                {
                    strFilesDetails = UpdateFileDetails(objFileDetailsAPI, ObjDesignAnalyticsModel);
                }

                // Only an identifier that IsGuid accepts leads to building and sending the dowel
                // request.
                if (IsGuid(strFilesDetails))
                {
                    DALRONO.TORMEREX.Services.Request.PIRShearDowelsRequest pIRShearDowelsRequest = new DALRONO.TORMEREX.Services.Request.PIRShearDowelsRequest();
                    pIRShearDowelsRequest.Identity = strFilesDetails; 

                    var CalculationSummary = new ObservableCollection<DALRONO.TORMEREX.Services.Request.CalculationSummaryData>();

                    // Not null-guarded: a missing result message or list throws, and the method
                    // returns false after the file record was saved.
                    foreach (var item in shearDowels.PirResultMessage.CalculationSummary)
                    {
                        CalculationSummary.Add(item);
                    }

                    pIRShearDowelsRequest.CalculationSummary = CalculationSummary;

                    var ErrorsAndWarnings = new ObservableCollection<DALRONO.TORMEREX.Services.Request.WarningsData>();

                    foreach (var item in shearDowels.PirResultMessage.ErrorsAndWarnings)
                    {
                        ErrorsAndWarnings.Add(item);
                    }

                    pIRShearDowelsRequest.ErrorsAndWarnings = ErrorsAndWarnings;
                    // The dowel object is attached through the ShearDowels property. Like the
                    // moment-frame request, this one carries LocationFactor.
                    pIRShearDowelsRequest.ShearDowels = shearDowels;
                    pIRShearDowelsRequest.SelectedMaterial = shearDowels.SelectedMaterial;
                    pIRShearDowelsRequest.SelectedState = shearDowels.SelectedState;
                    pIRShearDowelsRequest.SelectedDrillBitType = shearDowels.SelectedDrillBitType;
                    pIRShearDowelsRequest.SelectedHoleCondition = shearDowels.SelectedHoleCondition;

                    pIRShearDowelsRequest.LocationFactor = shearDowels.LocationFactor;
                    pIRShearDowelsRequest.SelectedAnchor = shearDowels.SelectedAnchor;
                    pIRShearDowelsRequest.SelectedInsertMaterial = shearDowels.SelectedInsertMaterial;
                    pIRShearDowelsRequest.SelectedInsertSize = shearDowels.SelectedInsertSize;
                    pIRShearDowelsRequest.PirResultMessage = shearDowels.PirResultMessage;
                    pIRShearDowelsRequest.SelectedDesignMethod = shearDowels.SelectedDesignMethod;

                    // The status reflects the dowel insert, and the file identifier is stored in
                    // the analytics model afterwards in either case.
                    status = InsertPIRShearDowels(pIRShearDowelsRequest);
                    ObjDesignAnalyticsModel.FileAnalyticsID = strFilesDetails;
                }
                else
                {
                    // No identifier came back, so the dowel details are not sent.
                    Log.WriteLog("DesignID not generated for User : " + shearDowels.Email, LogType.Error);
                    status = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the dowel path is logged with the exception object and reported
                // as false.
                Log.WriteLog("Error in PrintDesign-AssignShearDowelsRequest:", LogType.Error, ex);
                status = false;
            }

            return status;
        }

        #endregion
    }
}
