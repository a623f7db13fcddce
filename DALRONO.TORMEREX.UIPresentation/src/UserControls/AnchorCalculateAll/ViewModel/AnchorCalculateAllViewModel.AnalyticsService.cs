/*
 * Sends design analytics from this partial view model to the server through RequestHandler.
 * AssignSODMRequest registers the design file with InsertFileDetails first and uses the response
 * body as the record identity only when it parses as a GUID. It then copies the soffit business
 * object and its calculation results into an SODMRequest, sends it with InsertSODMDetails, and
 * stores the identity on the caller's DesignAnalyticsRequest. Each send method creates its own
 * RequestHandler and reads the response: OK with SC6001 is logged as success, BadRequest with
 * EC5006 as failure, and most of them log status 0 as no connection. Exceptions are caught and
 * logged, and the method returns false or the empty string instead.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Net;
using System.Windows;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorageIntoDeckMembers;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Assigns all the SODM proeprties of BusinessObjects to Request model
        /// </summary>
        /// <param name="soffitData"></param>
        /// <param name="ObjDesignAnalyticsModel"></param>
        public bool AssignSODMRequest(SoffitOfDeckMemberBusinessObject soffitData, DesignAnalyticsRequest ObjDesignAnalyticsModel)
        {
            // Starts true and changes only in three places: the missing-ID branch, the catch, and
            // the result of InsertSODMDetails. A false return therefore means either no GUID came
            // back, the SODM send failed, or something threw.
            bool isSucces = true;
            try
            {
                // The file-details call must come first because its response body becomes the
                // Identity of the SODM record. If SelectedDesignMethod or SelectedDesignPreset is
                // null, these ToString calls throw, and the catch returns false before anything is
                // sent.
                FileDetailsAPI objfileDetailsRequest = new FileDetailsAPI();
                objfileDetailsRequest.DesignFileName = soffitData.DesignName;
                objfileDetailsRequest.DesignMethod = soffitData.SelectedDesignMethod.Name.ToString();
                objfileDetailsRequest.DesignPreset = soffitData.SelectedDesignPreset.ToString();
                objfileDetailsRequest.DesignType = Globals.Default.DesignType.ToString();
                objfileDetailsRequest.DesignUnit = Globals.Default.CurrentDesignUnit.ToString();
                objfileDetailsRequest.VersionNumber = Globals.Default.ApplicationVersion.ToString();
                objfileDetailsRequest.UserID = soffitData.Email;
               
                // This returns the raw response body for any status, an empty string after an
                // exception, and null when the body is null. Whether the call succeeded is decided
                // only by the GUID test below, not by the status code.
                string ID = InsertFileDetails(objfileDetailsRequest);

                // Error text such as a body containing EC5006, an empty string and null all fail
                // Guid.TryParse, so no SODM data is sent for them and the else branch logs
                // instead.
                if (IsGuid(ID))
                {
                    SODMRequest sodmData = new SODMRequest();
                    sodmData.Identity = ID;
                    // Each explicit cast converts a business-object value into the matching data
                    // type that the SODM request carries. The values are grouped by source: user
                    // selections come from soffitData, and results come from CalculationResult.
                    sodmData.Soffit = (SoffitOfDeckBusinessObjectData)soffitData;
                    sodmData.SelectedDesignMethod = (DesignMethodData)soffitData.SelectedDesignMethod;
                    // CalculationResult is dereferenced here without a check. If it is null, this
                    // throws and the method returns false through the catch.
                    sodmData.L_SeismicN = (SeismicConditionNData)soffitData.CalculationResult.L_SeismicN;
                    sodmData.L_SeismicV = (SeismicConditionVData)soffitData.CalculationResult.L_SeismicV;
                    sodmData.R_SpacingV = (SpacingShearData)soffitData.SelectedSpacingShear;
                    sodmData.R_SpacingN = (SpacingTensionData)soffitData.SelectedSpacingTension;
                    sodmData.SelectedMethod = (MethodData)soffitData.SelectedMethod;
                    sodmData.SelectedInsertMaterialType = (InsertMaterialTypeData)soffitData.SelectedInsertMaterialType;
                    sodmData.SelectedInsertFamilyType = (InsertFamilyTypeData)soffitData.SelectedInsertFamilyType;
                    sodmData.SelectedAnchor = (AnchorFamilyData)soffitData.SelectedAnchor;
                    sodmData.SelectedAnchorMaterial = (AnchorMaterialData)soffitData.SelectedAnchorMaterial;
                    sodmData.SelectedAnchorSize = (AnchorSizeData)soffitData.SelectedAnchorSize;
                    sodmData.SelectedBaseMaterialFormType = (BaseMaterialFormData)soffitData.SelectedBaseMaterialFormType;
                    sodmData.SelectedBaseMaterialType = (BaseMaterialTypeData)soffitData.SelectedBaseMaterialType;
                    sodmData.SelectedDirection = (DirectionData)soffitData.SelectedDirection;
                    sodmData.SelectedState = (StateData)soffitData.SelectedState;
                    sodmData.SelectedLoadState = (LoadStateData)soffitData.SelectedLoadState;
                    sodmData.L_Combination = (LoadCombinationData)soffitData.SelectedLoadcombination;
                    sodmData.SelectedInsertSize = (InsertSizeData)soffitData.SelectedInsertSize;
                    // AnchorForceData is built from the whole calculation result. Its
                    // NumberOfAnchors may be overwritten further down when the result holds a
                    // positive count.
                    sodmData.AnchorForceData = (AnchorForceData)soffitData.CalculationResult;
                    sodmData.SelectedHoleCondition = (HoleConditionData)soffitData.SelectedHoleCondition;
                    sodmData.SelectedLocation = (LocationData)soffitData.SelectedLocation;
                    // SelectedHoleCondition and R_SpacingV are assigned a second time here. The
                    // later assignment wins, so the request carries the values from
                    // CalculationResult rather than the ones set earlier from the soffit
                    // selections.
                    sodmData.SelectedHoleCondition = (HoleConditionData)soffitData.CalculationResult.SelectedHoleCondition;
                    sodmData.R_SpacingV = (SpacingShearData)soffitData.CalculationResult.R_SpacingV;
                    sodmData.SelectedState = (StateData)soffitData.SelectedState;
                    // Arr_Ixy is copied item by item into a new collection without a null test. A
                    // null Arr_Ixy throws in the loop, and the method ends with false.
                    ObservableCollection<AnchorLocationData> Arr_Ixyitem = new ObservableCollection<AnchorLocationData>();
                    foreach (AnchorLocation item in soffitData.CalculationResult.Arr_Ixy)
                    {
                        Arr_Ixyitem.Add((AnchorLocationData)item);
                    }
                    sodmData.Arr_Ixy = Arr_Ixyitem;

                    ObservableCollection<AnchorLocationData> AnchorLocationsItem = new ObservableCollection<AnchorLocationData>();
                    // When AnchorLocations is null, the request property is left unset and the
                    // empty collection made above is not assigned. A_Coordinates_R, EdgeSpacings
                    // and ErrorsAndWarnings below follow the same rule.
                    if (soffitData.CalculationResult.AnchorLocations != null)
                    {

                        AnchorLocationsItem.Clear();
                        foreach (AnchorLocation item in soffitData.CalculationResult.AnchorLocations)
                        {
                            AnchorLocationsItem.Add((AnchorLocationData)item);
                        }
                        sodmData.AnchorLocations = AnchorLocationsItem;
                    }
                    ObservableCollection<AnchorLocationData> A_CoordinatesRItem = new ObservableCollection<AnchorLocationData>();
                    if (soffitData.CalculationResult.A_Coordinates_R != null)
                    {
                        A_CoordinatesRItem.Clear();
                        foreach (AnchorLocation item in soffitData.CalculationResult.A_Coordinates_R)
                        {
                            A_CoordinatesRItem.Add((AnchorLocationData)item);
                        }
                        sodmData.A_Coordinates_R = A_CoordinatesRItem;
                    }
                    // OUTPUT, SelectedDesignMethod and SelectedMethod are set again from the same
                    // sources as before, so the values stay the same.
                    sodmData.OUTPUT = (OutputData)soffitData.CalculationResult.OUTPUT;
                    sodmData.SelectedDesignMethod = (DesignMethodData)soffitData.SelectedDesignMethod;
                    sodmData.SelectedMethod = (MethodData)soffitData.SelectedMethod;
                    // The additional insert-size properties are read only when an insert size is
                    // selected. Otherwise the property access would throw, so the request field is
                    // left unset instead.
                    if (soffitData.SelectedInsertSize != null)
                    {
                        sodmData.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt = (InsertSizeAdditionalPropertiesForCastInPlaceBoltData)soffitData.SelectedInsertSize.SelectedInsertSizeAdditionalPropertiesForCastInPlaceBolt;
                    }
                    // Both anchor-size property sets are copied whenever an anchor size is
                    // selected. Each is cast as it stands, whether the anchor is mechanical or
                    // cast-in-place.
                    if (soffitData.SelectedAnchorSize != null)
                    {
                        sodmData.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors = (AnchorSizeAdditionalPropertiesForMechanicalAnchorsData)soffitData.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForMechanicalAnchors;
                        sodmData.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors = (AnchorSizeAdditionalPropertiesForCastInPlaceAnchorsData)soffitData.SelectedAnchorSize.SelectedAnchorSizeAdditionalPropertiesForCastInPlaceAnchors;

                    }
                    // The collection is built and assigned only when the source list exists. An
                    // empty list still gives an empty collection, unlike a null list.
                    ObservableCollection<EdgeSpacingData> EdgeSpacingItem = new ObservableCollection<EdgeSpacingData>();
                    if (soffitData.CalculationResult.EdgeSpacings != null)
                    {
                        foreach (EdgeSpacing item in soffitData.CalculationResult.EdgeSpacings)
                        {
                            EdgeSpacingItem.Add((EdgeSpacingData)item);
                        }
                        sodmData.EdgeSpacings = EdgeSpacingItem;
                    }
                    ObservableCollection<WarningsData> ErrorAndWarnings = new ObservableCollection<WarningsData>();
                    if (soffitData.CalculationResult.ErrorsAndWarnings != null)
                    {
                        foreach (Warnings item in soffitData.CalculationResult.ErrorsAndWarnings)
                        {
                            ErrorAndWarnings.Add((WarningsData)item);
                        }
                        sodmData.ErrorsAndWarnings = ErrorAndWarnings;
                    }
                    // Only a positive count overwrites the value that came from the
                    // AnchorForceData cast. For example, with 4 anchors the request carries 4,
                    // while with 0 it keeps whatever the cast produced.
                    if (soffitData.CalculationResult.NumberOfAnchors > 0)
                    {
                        sodmData.AnchorForceData.NumberOfAnchors = soffitData.CalculationResult.NumberOfAnchors;
                    }

                    // The method's return value is the SODM send result. It is true for OK, and
                    // also for BadRequest without EC5006, as InsertSODMDetails shows.
                    isSucces = InsertSODMDetails(sodmData);
                    
                    // The identity is stored even when the SODM send returned false. The caller's
                    // analytics request is still linked to the file record that the first call
                    // created.
                    ObjDesignAnalyticsModel.FileAnalyticsID = ID;
                }
                else
                {
                    // The error is logged with the user's email appended, and false is returned
                    // without any SODM request being built.
                    Log.WriteLog("DesignID not generated"+ soffitData.Email, LogType.ERROR);
                    isSucces = false;
                }
            }


            catch (Exception ex)
            {
                // Every failure in the mapping or sending, including null references and cast
                // errors, ends here. The caller sees only false and nothing is rethrown.
                Log.WriteLog("Error", LogType.ERROR, ex);
                isSucces = false;
            }
            return isSucces;
        }

        /// <summary>
        /// A null or empty value, or text in no format that Guid.TryParse accepts, gives false
        /// without throwing. The parsed value is thrown away.
        /// </summary>
        public static bool IsGuid(string value)
        {

            Guid outVal;
            // Only the success flag is used, so callers still work with the original string as the
            // identity.
            return Guid.TryParse(value, out outVal);
        }

       



        /// <summary>
        /// MEthod to send the dtaa to TORMEREX Server Sends the data to TORMEREX server
        /// </summary>
        /// <param name="ObjDesignAnalyticsModel"></param>
        public void SendDesignAnalyticsData(DesignAnalyticsRequest ObjDesignAnalyticsModel)
        {
            try
            {
                // This new profile is replaced at once by the object that GetAccessToken returns.
                ApplicationProfile objApplicationProfile = new ApplicationProfile();
                RequestHandler objRequestHandler = new RequestHandler();
                // A token is fetched on every call, using the stored profile email and password.
                // The token has to be set on the handler before the send, and the profile Id
                // overwrites any UserId already on the request.
                objApplicationProfile = objRequestHandler.GetAccessToken(Globals.Default.ProfileInformation.PrimaryEmail, Globals.Default.ProfileInformation.Password);
                objRequestHandler.Access_Token = objApplicationProfile.access_token;
                ObjDesignAnalyticsModel.UserId = objApplicationProfile.Id;
                // The request is sent with the token set on the handler just above.
                var objResponse = objRequestHandler.SendDesignAnalyticInfo(ObjDesignAnalyticsModel);

                // Outcomes are only logged and the method returns nothing. OK without SC6001,
                // BadRequest without EC5006, and every other status, including 0, pass without a
                // log entry.
                if (objResponse.StatusCode == HttpStatusCode.OK)
                {
                    if (objResponse.Content != null && objResponse.Content.Contains("SC6001"))
                    {
                        //Design Analytic data sent Success
                        Log.WriteLog("Design Analytic data sent Success", LogType.INFORMATION);
                    }
                }
                else if (objResponse.StatusCode == HttpStatusCode.BadRequest && objResponse.Content != null && objResponse.Content.Contains("EC5006"))
                {
                    //Design Analytic data sent Failed
                    Log.WriteLog("Design Analytic data sent Failed", LogType.INFORMATION);
                }
            }
            catch (Exception exc)
            {
                //Error occurred during SendDesignAnalyticsData
                Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.ERROR, exc);
            }
        }

        /// <summary>
        /// Method to send design file values to Server
        /// </summary>
        /// <param name="ObjfileDetailsRequest"></param>
        public string InsertFileDetails(FileDetailsAPI ObjfileDetailsRequest)
        {
            // This stays empty only if the request throws. Otherwise it is replaced by the
            // response body.
            string id = string.Empty;
            try
            {
                // Unlike SendDesignAnalyticsData, no access token is set on this handler before
                // the call.
                RequestHandler objRequestHandler = new RequestHandler();

                // The file-details request is posted, and its response content is used below as
                // the file identity.
                var objResponse = objRequestHandler.InsertFileInfo(ObjfileDetailsRequest);
                // The content is taken before any status check, so an error body or null is
                // returned as well. The caller's GUID test is what tells a real identity apart
                // from these.
                id = objResponse.Content;
                // The branches below only log, so the returned id is the same whichever branch
                // runs.
                if (objResponse.StatusCode == HttpStatusCode.OK)
                {
                    if (objResponse.Content != null && objResponse.Content.Contains("SC6001"))
                    {
                        //Design Analytic data sent Success
                        Log.WriteLog("Design Analytic data sent Success", LogType.INFORMATION);
                    }
                }
                else if (objResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    // Only a BadRequest whose body contains EC5006 is logged. Other BadRequest
                    // bodies pass silently.
                    if (objResponse.Content != null && objResponse.Content.Contains("EC5006"))
                    {
                        //Design Analytic data sent Failed
                        Log.WriteLog("Design Analytic data sent Failed", LogType.INFORMATION);
                    }
                }
                else if (objResponse.StatusCode == 0)
                {
                    //Internet connection not available
                    Log.WriteLog("Design Analytic data sent Failed due to No InternetConnection", LogType.INFORMATION);

                }
            }
            catch (Exception exc)
            {
                //Error occurred during SendDesignAnalyticsData
                Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.ERROR, exc);
            }
            // The returned string may be empty, null, a GUID or an error body, as traced above.
            return id;
        }


        /// <summary>
        /// Method to send CBP Analytics data to Server
        /// </summary>
        /// <param name="ObjfileDetailsRequest"></param>

        public bool InsertCBPDetails(AnchorForceRequest ObjfileDetailsRequest)
        {
            // The method starts true, so two cases also return true: OK without SC6001, and
            // BadRequest without EC5006. For example, a 400 response whose body lacks EC5006
            // matches neither inner test and returns true.
            bool isSucces = true;
            try
            {
                // A fresh handler is used for each call, with no token set on it before sending.
                RequestHandler objRequestHandler = new RequestHandler();

                // The CBP request is posted, and its status and content decide the result below.
                var objResponse = objRequestHandler.SendCBPInfo(ObjfileDetailsRequest);
                // OK returns true, whether or not the body holds SC6001. The inner test only
                // controls the success log.
                if (objResponse.StatusCode == HttpStatusCode.OK)
                {
                    if (objResponse.Content != null && objResponse.Content.Contains("SC6001"))
                    {
                        //CBP Analytic data sent Success
                        Log.WriteLog("CBP Analytic data sent Success", LogType.INFORMATION);
                        // This repeats the starting value, so the return value for OK does not
                        // depend on the body.
                        isSucces = true;
                    }
                }
                else if (objResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    // Only a body containing EC5006 turns a BadRequest into false.
                    if (objResponse.Content != null && objResponse.Content.Contains("EC5006"))
                    {
                        //CBP Analytic data sent Failed
                        Log.WriteLog("CBP Analytic data sent Failed", LogType.INFORMATION);
                        // This is the one place where BadRequest yields false.
                        isSucces = false;
                    }
                }
                else
                {
                    // Any status other than OK or BadRequest returns false. Status 0 also writes
                    // the no-connection log entry.
                    isSucces = false;
                    if (objResponse.StatusCode == 0)
                    {
                        //Internet connection not available
                        Log.WriteLog("CBP Analytic data sent Failed due to No InternetConnection", LogType.INFORMATION);

                    }
                }
            }
            catch (Exception exc)
            {
                //Error occurred while sending CBP data
                Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.ERROR, exc);
                // An exception during the send returns false after being logged.
                isSucces = false;
            }
            // The result is true for OK, false for other statuses, and depends on the body for
            // BadRequest.
            return isSucces;
        }



        /// <summary>
        /// Method to send BME Analytics data to server
        /// </summary>
        /// <param name="ObjfileDetailsRequest"></param>

        public bool InsertBMEDetails(BMEAnchorForceRequest ObjfileDetailsRequest)
        {
            // This uses the same outcome rules as InsertCBPDetails. It starts true, so OK and
            // BadRequest without EC5006 both return true.
            bool isSucces = true;
            try
            {
                // A new handler is created for this single BME send.
                RequestHandler objRequestHandler = new RequestHandler();

                // The BME request is posted, and its status is mapped to the result below.
                var objResponse = objRequestHandler.SendBMEInfo(ObjfileDetailsRequest);
                if (objResponse.StatusCode == HttpStatusCode.OK)
                {
                    // The SC6001 test only chooses whether to log success, since the result is
                    // already true.
                    if (objResponse.Content != null && objResponse.Content.Contains("SC6001"))
                    {
                        //BME Analytic data sent Success
                        Log.WriteLog("BME FileAnalytic data sent Success", LogType.INFORMATION);
                        // This matches the starting value, so OK always returns true here.
                        isSucces = true;
                    }
                }
                else if (objResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    // A BadRequest returns false only when its body contains EC5006.
                    if (objResponse.Content != null && objResponse.Content.Contains("EC5006"))
                    {
                        //BME Analytic data sent Failed
                        Log.WriteLog("BME FileAnalytic data sent Failed", LogType.INFORMATION);
                        // This is the BadRequest failure case, marked by EC5006.
                        isSucces = false;
                    }
                }
                else
                {
                    // Any other status, such as 500 or 0, returns false, and status 0 also logs no
                    // connection.
                    isSucces = false;
                    if (objResponse.StatusCode == 0)
                    {
                        //Internet connection not available
                        Log.WriteLog("BME Analytic data sent Failed due to No InternetConnection", LogType.INFORMATION);

                    }
                }
            }
            catch (Exception exc)
            {
                //Error occurred during InsertBMEDetails
                Log.WriteLog("Error occurred during InsertBMEDetails", LogType.ERROR, exc);
                // An exception is logged and turned into false instead of reaching
                // AssignSODMRequest or other callers.
                isSucces = false;
            }
            // The result follows the same three-way mapping as the CBP send.
            return isSucces;
        }

        /// <summary>
        /// MEthod to send SODM analytics data to server
        /// </summary>
        /// <param name="ObjfileDetailsRequest"></param>
        public bool InsertSODMDetails(SODMRequest ObjfileDetailsRequest)
        {
            // This uses the same outcome rules. AssignSODMRequest returns this value directly, so
            // a BadRequest without EC5006 counts as success there.
            bool isSucces = true;
            try
            {
                // A new handler is created per send, with no access token set on it.
                RequestHandler objRequestHandler = new RequestHandler();

                // The SODM request built by AssignSODMRequest is posted here.
                var objResponse = objRequestHandler.SendSODMInfo(ObjfileDetailsRequest);
                if (objResponse.StatusCode == HttpStatusCode.OK)
                {
                    // Success is logged only when the OK body contains SC6001, but the result is
                    // true either way.
                    if (objResponse.Content != null && objResponse.Content.Contains("SC6001"))
                    {
                        //SODM Analytic data sent Success
                        Log.WriteLog("SODM Analytic data sent Success", LogType.INFORMATION);
                        // This repeats the starting value, so the return stays true.
                        isSucces = true;
                    }
                }
                else if (objResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    // EC5006 in a BadRequest body is the only BadRequest that yields false.
                    if (objResponse.Content != null && objResponse.Content.Contains("EC5006"))
                    {
                        //SODM Analytic data sent Failed
                        Log.WriteLog("SODM Analytic data sent Failed", LogType.INFORMATION);
                        // Failure is recorded for this coded BadRequest.
                        isSucces = false;
                    }
                }
                else
                {
                    // Any status other than OK or BadRequest fails, for example 503 or 0, and 0
                    // adds the no-connection log entry.
                    isSucces = false;
                    if (objResponse.StatusCode == 0)
                    {
                        //Internet connection not available
                        Log.WriteLog("SODM Analytic data sent Failed due to No InternetConnection", LogType.INFORMATION);

                    }
                }
            }
            catch (Exception exc)
            {
                //Error occurred while sending SODM data
                Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.ERROR, exc);
                // An exception is logged, and false goes back to AssignSODMRequest.
                isSucces = false;
            }
            // The return value follows the same mapping as the other send methods.
            return isSucces;
        }



        /// <summary>
        /// Method to Send Compare AnchorDetails To the Server
        /// </summary>
        /// <param name="ObjfileDetailsRequest"></param>
        public bool InsertAnchorDetails(CompareAnchorDetails ObjfileDetailsRequest)
        {
            // This uses the same outcome rules for comparing anchor details. For example, a 200
            // response with any body gives true, while a 404 gives false.
            bool isSucces = true;
            try
            {
                // A new handler is created for this single send.
                RequestHandler objRequestHandler = new RequestHandler();

                // The comparison details are posted, and their status decides the result.
                var objResponse = objRequestHandler.SendAnchorDetails(ObjfileDetailsRequest);
                if (objResponse.StatusCode == HttpStatusCode.OK)
                {
                    // The SC6001 test only affects logging, so the result for OK stays true.
                    if (objResponse.Content != null && objResponse.Content.Contains("SC6001"))
                    {
                        //Compare AnchorDetails data sent Success
                        Log.WriteLog("Compare AnchorDetails data sent Success", LogType.INFORMATION);
                        // This matches the starting value, so OK returns true.
                        isSucces = true;
                    }
                }
                else if (objResponse.StatusCode == HttpStatusCode.BadRequest)
                {
                    // Only a BadRequest containing EC5006 becomes false.
                    if (objResponse.Content != null && objResponse.Content.Contains("EC5006"))
                    {
                        //Compare AnchorDetails data sent Failed
                        Log.WriteLog("Compare AnchorDetails data sent Failed", LogType.INFORMATION);
                        // This is the BadRequest failure case, marked by EC5006.
                        isSucces = false;
                    }
                }
                else
                {
                    // Any status other than OK or BadRequest returns false.
                    isSucces = false;
                    // Status 0 is logged as no connection, on top of the false result.
                    if (objResponse.StatusCode == 0)
                    {
                        //Internet connection not available
                        Log.WriteLog("Compare AnchorDetails data sent Failed due to No InternetConnection", LogType.INFORMATION);

                    }
                }
            }
            catch (Exception exc)
            {
                //Error occurred while sending compare anchor details
                Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.ERROR, exc);
                // Any exception is logged and reported as false.
                isSucces = false;
            }
            // The result is true for OK, false for other statuses, and depends on EC5006 for
            // BadRequest.
            return isSucces;

        }

    }
}
