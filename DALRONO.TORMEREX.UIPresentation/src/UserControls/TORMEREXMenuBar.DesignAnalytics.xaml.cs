/*
 * Sends a user's design analytics to a remote service and packs the results of two design
 * calculations into requests for that service. SendDesignAnalyticsData and
 * UpdateDesignAnalyticsData each get a fresh access token from the stored profile credentials,
 * stamp the profile's user id onto the analytics request, make the call, and turn the HTTP reply
 * into a boolean. AssignCBPRequest and AssignSODMRequest first insert or update a file-details
 * record to get an identifier, and go on only if it parses as a GUID. They then copy the business
 * object's selections and calculation results into a request and pass it to an insert call. They
 * also write that identifier into the analytics request's FileAnalyticsID, so an analytics call
 * made afterwards with the same object carries it. The four request methods catch every exception,
 * log it and return false instead of throwing.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Logging;
using RestSharp;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for TORMEREXMenuBar.xaml
    /// </summary>
    public partial class TORMEREXMenuBar : UserControl
    {
        #region Design Analytics
        /// <summary>
        /// Returns the result of Guid.TryParse and discards the parsed value. A null, empty or
        /// malformed string such as "abc-123" gives false without throwing, so it serves as both a
        /// null check and a format check on the identifiers returned by the file-detail calls.
        /// </summary>
        public static bool IsGuid(string value)
        {
            Guid temp;
            return Guid.TryParse(value, out temp);
        }
        /// <summary>
        /// Reports true only when the reply is 200 OK and its body contains "SC6001". An OK reply
        /// without that token, any 400 reply, status 0, any other status such as 500, or an
        /// exception all return false. The caller's request object is modified: its UserId is
        /// overwritten.
        /// </summary>
        public bool SendDesignAnalyticsData(Services.Request.DesignAnalyticsRequest ObjDesignAnalyticsModel)
        {
            // Starting at false means any path that does not reach the explicit success branch
            // returns false, including status codes that none of the branches below handle.
            bool isSuccess = false;
            try
            {
                ApplicationProfile profiledata = new ApplicationProfile();
                RequestHandler requestHandler = new RequestHandler();
                // A new token is requested on every call, using the primary email and password
                // held in Globals.Default.ProfileInformation. Any exception from this call, or
                // from reading its result on the next lines, ends up in the catch below, and the
                // method returns false.
                profiledata = requestHandler.GetAccessToken(Globals.Default.ProfileInformation.PrimaryEmail, Globals.Default.ProfileInformation.Password);
                // The token has to be on this handler instance before the send, because the same
                // instance makes the analytics call.
                requestHandler.Access_Token = profiledata.access_token;
                // Replaces whatever UserId the caller set with the Id of the authenticated
                // profile, so the record is tied to the logged-in account.
                ObjDesignAnalyticsModel.UserId = profiledata.Id;
                IRestResponse response = requestHandler.SendDesignAnalyticInfo(ObjDesignAnalyticsModel);
                // Only three outcomes are told apart: 200, 400 and 0. Every other status leaves
                // isSuccess false and writes no log entry.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // The null check comes before Contains, which would throw on a null body. The
                    // token may appear anywhere in the body, because this is a substring match and
                    // no JSON is parsed.
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        isSuccess = true;
                        DALRONO.TORMEREX.Logging.Log.WriteLog("Design Analytic data sent Success", LogType.ERROR);
                    }
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                {
                    // A 400 reply logs only when the body contains "EC5006". A 400 with any other
                    // body returns false without logging.
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        isSuccess = false;
                        DALRONO.TORMEREX.Logging.Log.WriteLog("Design Analytic data sent Failed", LogType.ERROR);
                    }
                }
                else if (response.StatusCode == 0)
                {
                    // RestSharp reports status 0 when no HTTP response was received at all, for
                    // example when the connection could not be made. That case is logged
                    // separately from a server rejection.
                    isSuccess = false;
                    DALRONO.TORMEREX.Logging.Log.WriteLog("Design Analytic data sent Failed due to No InternetConnection", LogType.ERROR);
                }
            }
            catch (Exception exp)
            {
                // Exceptions from token retrieval, the request or reading the response are
                // absorbed here, so callers only ever see a false result.
                isSuccess = false;
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.FATAL, exp);
            }
            return isSuccess;
        }
        /// <summary>
        /// Follows the same token, user-id and response rules as SendDesignAnalyticsData, but calls
        /// UpdateDesignAnalyticInfo to change an existing analytics record. The two methods keep
        /// separate copies of the status handling, so a change to the success or failure rules has
        /// to be made in both.
        /// </summary>
        public bool UpdateDesignAnalyticsData(Services.Request.DesignAnalyticsRequest ObjDesignAnalyticsModel)
        {
            bool isSuccess = false;
            try
            {
                ApplicationProfile profiledata = new ApplicationProfile();
                RequestHandler requestHandler = new RequestHandler();
                // Gets a fresh token from the global profile credentials. A failure here is caught
                // below and the method returns false.
                profiledata = requestHandler.GetAccessToken(Globals.Default.ProfileInformation.PrimaryEmail, Globals.Default.ProfileInformation.Password);
                requestHandler.Access_Token = profiledata.access_token;
                // The caller's object is changed here as well: UserId becomes the authenticated
                // profile's Id before the update is sent.
                ObjDesignAnalyticsModel.UserId = profiledata.Id;
                IRestResponse response = requestHandler.UpdateDesignAnalyticInfo(ObjDesignAnalyticsModel);
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // Success requires both status 200 and the "SC6001" token in the body. A null
                    // body is guarded against before the substring search.
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        isSuccess = true;
                        DALRONO.TORMEREX.Logging.Log.WriteLog("Design Analytic data sent Success", LogType.ERROR);
                    }
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                {
                    // A 400 reply without "EC5006" in the body returns false and writes no log
                    // entry.
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        isSuccess = false;
                        DALRONO.TORMEREX.Logging.Log.WriteLog("Design Analytic data sent Failed", LogType.ERROR);
                    }
                }
                else if (response.StatusCode == 0)
                {
                    // Status 0 means no HTTP response came back, so this is logged as a
                    // connectivity failure rather than a rejection.
                    isSuccess = false;
                    DALRONO.TORMEREX.Logging.Log.WriteLog("Design Analytic data sent Failed due to No InternetConnection", LogType.ERROR);
                }
            }
            catch (Exception exp)
            {
                // Any exception, including one thrown while getting the token, makes the method
                // return false.
                isSuccess = false;
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.FATAL, exp);
            }
            return isSuccess;
        }
        /// <summary>
        /// Builds and stores the detailed record for a rectangular slab design. It returns true
        /// only when the file-details call yields a GUID and InsertCBPDetails returns true. When
        /// isSaveAs is true a new file-details record is inserted; otherwise the existing one is
        /// updated using the analytics request. On the GUID path the identifier is copied into
        /// ObjDesignAnalyticsModel.FileAnalyticsID.
        /// </summary>
        public bool AssignCBPRequest(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.RectangularSlabBusinessObject rectSlabObj, Services.Request.DesignAnalyticsRequest ObjDesignAnalyticsModel, bool isSaveAs)
        {
            // Starts at true, but every path below assigns it again, so this starting value never
            // reaches the caller.
            bool isSuccess = true;
            try
            {
                // The file-details payload mixes fields from the design (name, method, preset,
                // email) with global state (design type, current unit, application version). A
                // null SelectedDesignMethod or SelectedDesignPreset throws here, and the method
                // returns false through the catch.
                FileDetailsAPI objFileDetailsAPI = new FileDetailsAPI
                {
                    DesignFileName = rectSlabObj.DesignName,
                    DesignMethod = rectSlabObj.SelectedDesignMethod.Name.ToString(),
                    DesignPreset = rectSlabObj.SelectedDesignPreset.ToString(),
                    DesignType = Globals.Default.DesignType.ToString(),
                    DesignUnit = Globals.Default.CurrentDesignUnit.ToString(),
                    VersionNumber = Globals.Default.ApplicationVersion.ToString(),
                    UserID = rectSlabObj.Email
                };
                string AnchorID = null;
                // Save As creates a new file record and identifier. A normal save passes the
                // analytics request so the update can refer to the existing record.
                if (isSaveAs)
                {
                    AnchorID = InsertFileDetails(objFileDetailsAPI);
                }
                else
                {
                    AnchorID = UpdateFileDetails(objFileDetailsAPI, ObjDesignAnalyticsModel);
                }
                // A null or non-GUID identifier skips the whole detail upload, logs, and returns
                // false. FileAnalyticsID is left unchanged in that case.
                if (IsGuid(AnchorID))
                {
                    AnchorForceRequest anchor_objRequest = new AnchorForceRequest();
                    // The identifier is set as the request's Identity, which links the detail
                    // record to the file record just inserted or updated.
                    anchor_objRequest.Identity = AnchorID;
                    // Each cast converts a business-logic object into the matching Data type the
                    // service request expects. A few values come from CalculationResult instead of
                    // the current selections, so what is sent reflects the last calculation.
                    anchor_objRequest.AnchorForceData = (AnchorForceData)rectSlabObj.CalculationResult;
                    anchor_objRequest.SelectedInsertMaterialType = (InsertMaterialTypeData)rectSlabObj.SelectedInsertMaterialType;
                    anchor_objRequest.SelectedAnchorSize = (AnchorSizeData)rectSlabObj.SelectedAnchorSize;
                    anchor_objRequest.SelectedAnchorMaterial = (AnchorMaterialData)rectSlabObj.SelectedAnchorMaterial;
                    anchor_objRequest.SelectedBaseMaterialFormType = (BaseMaterialFormData)rectSlabObj.SelectedType;
                    anchor_objRequest.SelectedPlateShape = (PlateShapeData)rectSlabObj.SelectedPlateShape;
                    anchor_objRequest.SelectedAnchor = (AnchorFamilyData)rectSlabObj.SelectedAnchor;
                    anchor_objRequest.SelectedLoadState = (LoadStateData)rectSlabObj.SelectedLoadState;
                    anchor_objRequest.SelectedHnom = (HnomData)rectSlabObj.SelectedHnom;
                    anchor_objRequest.SelectedStandoffType = (StandoffTypeData)rectSlabObj.SelectedStandoffType;
                    // P_TYPE, hole condition and shear spacing are read from the calculation
                    // result, not from the slab's selections.
                    anchor_objRequest.P_TYPE = (ProfileTypeData)rectSlabObj.CalculationResult.P_TYPE;
                    anchor_objRequest.SelectedHoleCondition = (HoleConditionData)rectSlabObj.CalculationResult.SelectedHoleCondition;
                    anchor_objRequest.R_SpacingV = (SpacingShearData)rectSlabObj.CalculationResult.R_SpacingV;
                    anchor_objRequest.SelectedBaseMaterialType = (BaseMaterialTypeData)rectSlabObj.SelectedBaseMaterialType;
                    anchor_objRequest.SelectedState = (StateData)rectSlabObj.SelectedState;
                    // L_State is taken from the calculation result, while SelectedLoadState above
                    // comes from the user's selection, so the request carries both values.
                    anchor_objRequest.L_State = (LoadStateData)rectSlabObj.CalculationResult.L_State;
                    anchor_objRequest.L_SeismicN = (SeismicConditionNData)rectSlabObj.CalculationResult.L_SeismicN;
                    anchor_objRequest.L_SeismicV = (SeismicConditionVData)rectSlabObj.CalculationResult.L_SeismicV;
                    anchor_objRequest.L_Combination = (LoadCombinationData)rectSlabObj.CalculationResult.L_Combination;
                    anchor_objRequest.R_SpacingN = (SpacingTensionData)rectSlabObj.CalculationResult.R_SpacingN;
                    anchor_objRequest.SelectedEdge = (EdgeData)rectSlabObj.SelectedEdge;
                    anchor_objRequest.SelectedTemperatureRange = (TemperatureRangeData)rectSlabObj.CalculationResult.SelectedTemperatureRange;
                    anchor_objRequest.SelectedBaseCondition = (BaseConditionData)rectSlabObj.SelectedBaseCondition;
                    anchor_objRequest.SelectedDirection = (DirectionData)rectSlabObj.SelectedDirection;
                    anchor_objRequest.SelectedInsertFamilyType = (InsertFamilyTypeData)rectSlabObj.SelectedInsertFamilyType;
                    anchor_objRequest.SelectedInsertSize = (InsertSizeData)rectSlabObj.SelectedInsertSize;

                    anchor_objRequest.SelectedPatternType = (PatternTypeData)rectSlabObj.SelectedPatternType;
                    anchor_objRequest.SelectedProfileMember = (ProfileMemberData)rectSlabObj.SelectedProfileMember;
                    anchor_objRequest.SelectedDesignMethod = (DesignMethodData)rectSlabObj.SelectedDesignMethod;
                    // AnchorSpacings is iterated with no null check, unlike the collections that
                    // follow. A null list throws, and the method returns false through the catch.
                    ObservableCollection<AnchorSpacingData> anchorSpacings = new ObservableCollection<AnchorSpacingData>();

                    foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorSpacing item in rectSlabObj.CalculationResult.AnchorSpacings)
                    {
                        anchorSpacings.Add((AnchorSpacingData)item);
                    }
                    anchor_objRequest.AnchorSpacings = anchorSpacings;

                    // This variable is reused for three collections. Each block after the first
                    // creates a new instance before filling it, so Arr_Ixy, AnchorLocations and
                    // A_Coordinates_R end up as separate collections. A null source leaves the
                    // matching request property at its default.
                    var anchor_colArr = new ObservableCollection<AnchorLocationData>();
                    if (rectSlabObj.CalculationResult.Arr_Ixy != null)
                    {
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorLocation item in rectSlabObj.CalculationResult.Arr_Ixy)
                        {
                            anchor_colArr.Add((AnchorLocationData)item);
                        }
                        anchor_objRequest.Arr_Ixy = anchor_colArr;
                    }

                    if (rectSlabObj.CalculationResult.AnchorLocations != null)
                    {
                        // Without this new instance, AnchorLocations would be the same object as
                        // Arr_Ixy, and the items would be appended after the Arr_Ixy points.
                        anchor_colArr = new ObservableCollection<AnchorLocationData>();
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorLocation item in rectSlabObj.CalculationResult.AnchorLocations)
                        {
                            anchor_colArr.Add((AnchorLocationData)item);
                        }
                        anchor_objRequest.AnchorLocations = anchor_colArr;
                    }
                    if (rectSlabObj.CalculationResult.A_Coordinates_R != null)
                    {
                        anchor_colArr = new ObservableCollection<AnchorLocationData>();
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorLocation item in rectSlabObj.CalculationResult.A_Coordinates_R)
                        {
                            anchor_colArr.Add((AnchorLocationData)item);
                        }
                        anchor_objRequest.A_Coordinates_R = anchor_colArr;
                    }
                    // The moments are single points, not lists, so each one is converted with one
                    // cast.
                    anchor_objRequest.Moments = (AnchorLocationData)rectSlabObj.CalculationResult.Moments;
                    anchor_objRequest.Moments_R = (AnchorLocationData)rectSlabObj.CalculationResult.Moments_R;

                    // The three shear breakout results are copied one by one with no null checks.
                    // Whether a null converts depends on the BreakoutData cast.
                    anchor_objRequest.DCR_V_Breakout_1 = (BreakoutData)rectSlabObj.CalculationResult.DCR_V_Breakout_1;
                    anchor_objRequest.DCR_V_Breakout_2 = (BreakoutData)rectSlabObj.CalculationResult.DCR_V_Breakout_2;
                    anchor_objRequest.DCR_V_Breakout_F = (BreakoutData)rectSlabObj.CalculationResult.DCR_V_Breakout_F;
                    // Base plate point lists follow the same reuse pattern as the anchor
                    // locations: a new collection for each non-null source and no assignment when
                    // the source is null.
                    var anchor_plateArr = new ObservableCollection<BasePlatePointData>();
                    if (rectSlabObj.CalculationResult.BasePlatePoints != null)
                    {
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.BasePlatePoint item in rectSlabObj.CalculationResult.BasePlatePoints)
                        {
                            anchor_plateArr.Add((BasePlatePointData)item);
                        }
                        anchor_objRequest.BasePlatePoints = anchor_plateArr;
                    }

                    if (rectSlabObj.CalculationResult.B_Coordinates_R != null)
                    {
                        // A new collection is needed here, or B_Coordinates_R would share its
                        // instance and items with BasePlatePoints.
                        anchor_plateArr = new ObservableCollection<BasePlatePointData>();
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.BasePlatePoint item in rectSlabObj.CalculationResult.B_Coordinates_R)
                        {
                            anchor_plateArr.Add((BasePlatePointData)item);
                        }
                        anchor_objRequest.B_Coordinates_R = anchor_plateArr;
                    }

                    if (rectSlabObj.CalculationResult.B_Coordinates_Rx != null)
                    {
                        anchor_plateArr = new ObservableCollection<BasePlatePointData>();
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.BasePlatePoint item in rectSlabObj.CalculationResult.B_Coordinates_Rx)
                        {
                            anchor_plateArr.Add((BasePlatePointData)item);
                        }
                        anchor_objRequest.B_Coordinates_Rx = anchor_plateArr;
                    }

                    if (rectSlabObj.CalculationResult.B_Coordinates_Ry != null)
                    {
                        anchor_plateArr = new ObservableCollection<BasePlatePointData>();
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.BasePlatePoint item in rectSlabObj.CalculationResult.B_Coordinates_Ry)
                        {
                            anchor_plateArr.Add((BasePlatePointData)item);
                        }
                        anchor_objRequest.B_Coordinates_Ry = anchor_plateArr;
                    }
                    // Edge spacings are attached only when the calculation produced them;
                    // otherwise the request keeps its default value for that property.
                    ObservableCollection<EdgeSpacingData> edgeSpacings = new ObservableCollection<EdgeSpacingData>();
                    if (rectSlabObj.CalculationResult.EdgeSpacings != null)
                    {
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.EdgeSpacing item in rectSlabObj.CalculationResult.EdgeSpacings)
                        {
                            edgeSpacings.Add((EdgeSpacingData)item);
                        }
                        anchor_objRequest.EdgeSpacings = edgeSpacings;
                    }

                    // The whole slab object is also converted and attached, alongside the
                    // individual fields copied above.
                    anchor_objRequest.RectangularSlabBusinessObject = (RectangularSlabBusinessObjectData)rectSlabObj;

                    anchor_objRequest.OUTPUT = (OutputData)rectSlabObj.CalculationResult.OUTPUT;

                    anchor_objRequest.SelectedDesignMethod = (DesignMethodData)rectSlabObj.SelectedDesignMethod;
                    anchor_objRequest.SelectedMethod = (MethodData)rectSlabObj.SelectedMethod;

                    // The additional properties live on the selected insert size, so they are read
                    // only when one is selected. Without the check, a null SelectedInsertSize
                    // would throw, and the request properties would stay at their defaults.
                    if (rectSlabObj.SelectedInsertSize != null)
                    {
                        anchor_objRequest.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors = (InsertSizeAdditionalPropertiesForAdhesiveAnchorsData)rectSlabObj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForAdhesiveAnchors;
                        anchor_objRequest.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = (InsertSizeAdditionalPropertiesForCastInPlaceBoltData)rectSlabObj.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt;
                    }
                    // The same guard is applied to the anchor size before its mechanical and
                    // cast-in-place properties are read.
                    if (rectSlabObj.SelectedAnchorSize != null)
                    {
                        anchor_objRequest.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = (AnchorSizeAdditionalPropertiesForMechanicalAnchorsData)rectSlabObj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors;
                        anchor_objRequest.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = (AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsData)rectSlabObj.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors;
                    }
                    // Warnings and errors from the calculation are converted item by item and
                    // attached only when that list is present.
                    ObservableCollection<WarningsData> errorsAndWarnings = new ObservableCollection<WarningsData>();
                    if (rectSlabObj.CalculationResult.ErrorsAndWarnings != null)
                    {
                        foreach (DALRONO.TORMEREX.BusinessLogic.Models.Warnings item in rectSlabObj.CalculationResult.ErrorsAndWarnings)
                        {
                            errorsAndWarnings.Add((WarningsData)item);
                        }
                        anchor_objRequest.ErrorsAndWarnings = errorsAndWarnings;
                    }
                    // The anchor count is copied onto the AnchorForceData converted earlier, but
                    // only when it is positive. For example, 4 anchors sets NumberOfAnchors to 4,
                    // while 0 keeps whatever the conversion produced. A null AnchorForceData at
                    // this point would throw and be caught.
                    if (rectSlabObj.CalculationResult.NumberOfAnchors > 0)
                    {
                        anchor_objRequest.AnchorForceData.NumberOfAnchors = rectSlabObj.CalculationResult.NumberOfAnchors;
                    }
                    anchor_objRequest.SelectedAnchorSize = (AnchorSizeData)rectSlabObj.SelectedAnchorSize;
                    // The insert call's result becomes the method's result.
                    isSuccess = InsertCBPDetails(anchor_objRequest);
                    // FileAnalyticsID is set whenever the identifier was a valid GUID, even if
                    // InsertCBPDetails returned false. An exception thrown before this line leaves
                    // it unchanged.
                    ObjDesignAnalyticsModel.FileAnalyticsID = AnchorID;
                }
                else
                {
                    // The log entry includes the user's email so the failed identifier generation
                    // can be traced to an account.
                    DALRONO.TORMEREX.Logging.Log.WriteLog("DesignID not generated for User : " + rectSlabObj.Email, LogType.FATAL);
                    isSuccess = false;
                }
            }
            catch (Exception exp)
            {
                // Any exception during conversion or the service calls is logged as fatal, and the
                // method returns false.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error in PrintDesign-AssignCBPRequest:", LogType.FATAL, exp);
                isSuccess = false;
            }
            return isSuccess;
        }
        /// <summary>
        /// Does the same for a soffit-of-deck design: it gets a file identifier, checks that it is
        /// a GUID, converts selections and results into an SODMRequest, and inserts it with
        /// InsertSODMDetails. The file-details step, the isSaveAs choice and the FileAnalyticsID
        /// write-back match the slab version. The set of fields copied is different.
        /// </summary>
        public bool AssignSODMRequest(DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers.SoffitOfDeckMemberBusinessObject soffitData, Services.Request.DesignAnalyticsRequest ObjDesignAnalyticsModel, bool isSaveAs)
        {
            // Every path reassigns this value, so the starting true is not returned as it is.
            bool isSuccess = true;
            try
            {
                // The file-details payload is built the same way as for slabs. A null design
                // method or preset throws, and the method returns false.
                FileDetailsAPI objFileDetailsAPI = new FileDetailsAPI
                {
                    DesignFileName = soffitData.DesignName,
                    DesignMethod = soffitData.SelectedDesignMethod.Name.ToString(),
                    DesignPreset = soffitData.SelectedDesignPreset.ToString(),
                    DesignType = Globals.Default.DesignType.ToString(),
                    DesignUnit = Globals.Default.CurrentDesignUnit.ToString(),
                    VersionNumber = Globals.Default.ApplicationVersion.ToString(),
                    UserID = soffitData.Email
                };
                string AnchorID = null;
                if (isSaveAs)
                {
                    AnchorID = InsertFileDetails(objFileDetailsAPI);
                }
                else
                {
                    AnchorID = UpdateFileDetails(objFileDetailsAPI, ObjDesignAnalyticsModel);
                }
                // Without a GUID identifier nothing is uploaded, the failure is logged and false
                // is returned.
                if (IsGuid(AnchorID))
                {
                    SODMRequest anchor_objRequest = new SODMRequest();
                    anchor_objRequest.Identity = AnchorID;
                    // The entire soffit object is attached as Soffit, in addition to the
                    // individual fields below.
                    anchor_objRequest.Soffit = (SoffitOfDeckBusinessObjectData)soffitData;
                    anchor_objRequest.SelectedDesignMethod = (DesignMethodData)soffitData.SelectedDesignMethod;
                    anchor_objRequest.L_SeismicN = (SeismicConditionNData)soffitData.CalculationResult.L_SeismicN;
                    anchor_objRequest.L_SeismicV = (SeismicConditionVData)soffitData.CalculationResult.L_SeismicV;
                    // The spacings are first taken from the user's selections. The shear spacing
                    // is replaced further down by the calculation result's value, so that is the
                    // value sent.
                    anchor_objRequest.R_SpacingV = (SpacingShearData)soffitData.SelectedSpacingShear;
                    anchor_objRequest.R_SpacingN = (SpacingTensionData)soffitData.SelectedSpacingTension;
                    anchor_objRequest.SelectedMethod = (MethodData)soffitData.SelectedMethod;
                    anchor_objRequest.SelectedInsertMaterialType = (InsertMaterialTypeData)soffitData.SelectedInsertMaterialType;
                    anchor_objRequest.SelectedInsertFamilyType = (InsertFamilyTypeData)soffitData.SelectedInsertFamilyType;
                    anchor_objRequest.SelectedAnchor = (AnchorFamilyData)soffitData.SelectedAnchor;
                    anchor_objRequest.SelectedAnchorMaterial = (AnchorMaterialData)soffitData.SelectedAnchorMaterial;
                    anchor_objRequest.SelectedAnchorSize = (AnchorSizeData)soffitData.SelectedAnchorSize;
                    anchor_objRequest.SelectedBaseMaterialFormType = (BaseMaterialFormData)soffitData.SelectedBaseMaterialFormType;
                    anchor_objRequest.SelectedBaseMaterialType = (BaseMaterialTypeData)soffitData.SelectedBaseMaterialType;
                    anchor_objRequest.SelectedDirection = (DirectionData)soffitData.SelectedDirection;
                    anchor_objRequest.SelectedState = (StateData)soffitData.SelectedState;
                    anchor_objRequest.SelectedLoadState = (LoadStateData)soffitData.SelectedLoadState;
                    anchor_objRequest.L_Combination = (LoadCombinationData)soffitData.SelectedLoadcombination;
                    anchor_objRequest.SelectedInsertSize = (InsertSizeData)soffitData.SelectedInsertSize;
                    // AnchorForceData comes from the calculation result. Its anchor count may be
                    // adjusted near the end of the method.
                    anchor_objRequest.AnchorForceData = (AnchorForceData)soffitData.CalculationResult;
                    anchor_objRequest.SelectedHoleCondition = (HoleConditionData)soffitData.SelectedHoleCondition;
                    anchor_objRequest.SelectedLocation = (LocationData)soffitData.SelectedLocation;
                    // This replaces the selected hole condition assigned a few statements above,
                    // so the calculation result's hole condition is the one sent.
                    anchor_objRequest.SelectedHoleCondition = (HoleConditionData)soffitData.CalculationResult.SelectedHoleCondition;
                    anchor_objRequest.R_SpacingV = (SpacingShearData)soffitData.CalculationResult.R_SpacingV;
                    anchor_objRequest.SelectedState = (StateData)soffitData.SelectedState;
                    var anchor_colArr = new ObservableCollection<AnchorLocationData>();

                    // Arr_Ixy has no null check here, unlike in the slab method. A null list
                    // throws, and the method returns false through the catch.
                    foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorLocation item in soffitData.CalculationResult.Arr_Ixy)
                    {
                        anchor_colArr.Add((AnchorLocationData)item);
                    }
                    anchor_objRequest.Arr_Ixy = anchor_colArr;
                    // Each location list gets its own collection variable, so the request
                    // properties do not share instances.
                    var anchor_loc_colArr = new ObservableCollection<AnchorLocationData>();
                    if (soffitData.CalculationResult.AnchorLocations != null)
                    {
                        anchor_loc_colArr.Clear();
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorLocation item in soffitData.CalculationResult.AnchorLocations)
                        {
                            anchor_loc_colArr.Add((AnchorLocationData)item);
                        }
                        anchor_objRequest.AnchorLocations = anchor_loc_colArr;
                    }
                    var anchor_coordinates_colArr = new ObservableCollection<AnchorLocationData>();
                    if (soffitData.CalculationResult.A_Coordinates_R != null)
                    {
                        anchor_coordinates_colArr.Clear();
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorLocation item in soffitData.CalculationResult.A_Coordinates_R)
                        {
                            anchor_coordinates_colArr.Add((AnchorLocationData)item);
                        }
                        anchor_objRequest.A_Coordinates_R = anchor_coordinates_colArr;
                    }
                    // The output, design method and method are copied last. Design method and
                    // method match the values assigned at the start of the request.
                    anchor_objRequest.OUTPUT = (OutputData)soffitData.CalculationResult.OUTPUT;
                    anchor_objRequest.SelectedDesignMethod = (DesignMethodData)soffitData.SelectedDesignMethod;
                    anchor_objRequest.SelectedMethod = (MethodData)soffitData.SelectedMethod;

                    // This request sets only the cast-in-place bolt properties from the insert
                    // size. The adhesive anchor properties copied in the slab method are not set
                    // here.
                    if (soffitData.SelectedInsertSize != null)
                    {
                        anchor_objRequest.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = (InsertSizeAdditionalPropertiesForCastInPlaceBoltData)soffitData.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt;
                    }
                    if (soffitData.SelectedAnchorSize != null)
                    {
                        anchor_objRequest.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = (AnchorSizeAdditionalPropertiesForMechanicalAnchorsData)soffitData.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors;
                        anchor_objRequest.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = (AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsData)soffitData.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors;
                    }
                    // Edge spacings are converted and attached only when the calculation produced
                    // a list.
                    ObservableCollection<EdgeSpacingData> edgeSpacings = new ObservableCollection<EdgeSpacingData>();
                    if (soffitData.CalculationResult.EdgeSpacings != null)
                    {
                        foreach (DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.EdgeSpacing item in soffitData.CalculationResult.EdgeSpacings)
                        {
                            edgeSpacings.Add((EdgeSpacingData)item);
                        }
                        anchor_objRequest.EdgeSpacings = edgeSpacings;
                    }
                    // Errors and warnings are attached only when present; otherwise the request
                    // keeps its default.
                    ObservableCollection<WarningsData> errorsAndWarnings = new ObservableCollection<WarningsData>();
                    if (soffitData.CalculationResult.ErrorsAndWarnings != null)
                    {
                        foreach (DALRONO.TORMEREX.BusinessLogic.Models.Warnings item in soffitData.CalculationResult.ErrorsAndWarnings)
                        {
                            errorsAndWarnings.Add((WarningsData)item);
                        }
                        anchor_objRequest.ErrorsAndWarnings = errorsAndWarnings;
                    }
                    // Only a positive anchor count overrides the value already in the converted
                    // AnchorForceData.
                    if (soffitData.CalculationResult.NumberOfAnchors > 0)
                    {
                        anchor_objRequest.AnchorForceData.NumberOfAnchors = soffitData.CalculationResult.NumberOfAnchors;
                    }
                    // The insert result decides the return value. The identifier below is still
                    // written back even when this returns false.
                    isSuccess = InsertSODMDetails(anchor_objRequest);
                    ObjDesignAnalyticsModel.FileAnalyticsID = AnchorID;
                }
                else
                {
                    // Logs the user's email when no usable identifier came back, then reports
                    // failure.
                    DALRONO.TORMEREX.Logging.Log.WriteLog("DesignID not generated for User : " + soffitData.Email, LogType.FATAL);
                    isSuccess = false;
                }
            }
            catch (Exception exp)
            {
                // Any exception makes the method return false. Exceptions thrown before the
                // write-back leave FileAnalyticsID unchanged.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error", LogType.FATAL, exp);
                isSuccess = false;
            }
            return isSuccess;
        }
        #endregion  Design Analytics
    }
}
