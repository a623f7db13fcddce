/*
 * Sends design analytics to a remote service through RequestHandler and captures a compressed
 * snapshot of the active 3D view for the current design. AssignLapSliceRequest first registers or
 * updates the file record with InsertFileDetails or UpdateFileDetails. It continues only when
 * IsGuid accepts the returned body, then posts the lap splice payload through InsertPIRLapSplice
 * and writes the identifier back into the analytics model. The bool Insert* senders each wrap one
 * RequestHandler call and turn the HTTP status and marker codes in the body into a result.
 * SaveVisualModel picks a capture routine by the global design preset, renders the viewport,
 * compresses the bitmap with SevenZip.Helper and stores the bytes in the VisualImage of the
 * matching singleton business object.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Windows.Interop;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.LapSplice;
using System.Windows.Threading;
using DALRONO.TORMEREX.Logging;
using System.Net.NetworkInformation;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Services;
using RestSharp;

using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling;

using devDept.Eyeshot;

using SevenZip;
using System.Drawing;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    public partial class TORMEREXMenuBar : UserControl
    {
        /// <summary>
        /// Registers the lap splice design with the analytics service and then uploads its inputs
        /// and results. It returns true only when a design identifier came back and
        /// InsertPIRLapSplice reported success. It returns false when no identifier came back or
        /// anything threw. On success it also sets ObjDesignAnalyticsModel.FileAnalyticsID, so
        /// later non-Save-As calls can use UpdateFileDetails against the same record.
        /// </summary>
        public bool AssignLapSliceRequest(LapSpliceBusinessObject lapSlice, DesignAnalyticsRequest ObjDesignAnalyticsModel, bool isSaveAs)
        {
            bool result = true;
            try
            {
                // The file record mixes values from the lap splice object with process-wide
                // globals for design type, unit and application version. The email doubles as the
                // user id sent to the service.
                FileDetailsAPI fileDetailsRequest = new FileDetailsAPI();
                fileDetailsRequest.DesignFileName = lapSlice.DesignName;
                fileDetailsRequest.DesignMethod = lapSlice.SelectedDesignMethod.Name.ToString();
                fileDetailsRequest.DesignPreset = lapSlice.SelectedDesignPreset.ToString();
                fileDetailsRequest.DesignType = Shared.Globals.Default.DesignType.ToString();
                fileDetailsRequest.DesignUnit = Shared.Globals.Default.CurrentDesignUnit.ToString();
                fileDetailsRequest.VersionNumber = Shared.Globals.Default.ApplicationVersion.ToString();
                fileDetailsRequest.UserID = lapSlice.Email;
                string designId = null;

                // Save As creates a new server record. Any other save updates the record described
                // by ObjDesignAnalyticsModel. Both calls return the raw response body, or an empty
                // string if they threw.
                if (isSaveAs)
                {
                    designId = InsertFileDetails(fileDetailsRequest);
                }
                else
                {
                    designId = UpdateFileDetails(fileDetailsRequest, ObjDesignAnalyticsModel);
                }

                // The whole response body is treated as the design id. An error body, an empty
                // string or a null body does not pass this check, and the upload is skipped.
                if (IsGuid(designId))
                {
                    PIRLapsliceRequest ObjlapSlice = new PIRLapsliceRequest();
                    ObjlapSlice.Identity = designId;
                    ObjlapSlice.Lapslice = lapSlice;
                    // Results are copied item by item into new ObservableCollections of the
                    // request's element types instead of assigning the source lists. An empty
                    // summary or warning list gives an empty collection, not null.
                    ObservableCollection<CalculationSummaryData> list = new ObservableCollection<CalculationSummaryData>();
                    foreach (BusinessLogic.Models.CalculationSummary obj in lapSlice.PirResultMessage.CalculationSummary)
                    {
                        list.Add(obj);
                    }
                    ObjlapSlice.CalculationSummary = list;
                    ObservableCollection<WarningsData> list_ = new ObservableCollection<WarningsData>();
                    foreach (Warnings obj in lapSlice.PirResultMessage.ErrorsAndWarnings)
                    {
                        list_.Add(obj);
                    }
                    ObjlapSlice.ErrorsAndWarnings = list_;
                    ObjlapSlice.SelectedMaterial = lapSlice.SelectedMaterial;
                    ObjlapSlice.SelectedState = lapSlice.SelectedState;
                    ObjlapSlice.SelectedDrillBitType = lapSlice.SelectedDrillBitType;
                    ObjlapSlice.SelectedHoleCondition = lapSlice.SelectedHoleCondition;
                    ObjlapSlice.SelectedRPILocationFactor = lapSlice.SelectedRPILocationFactor;
                    ObjlapSlice.SelectedAnchor = lapSlice.SelectedAnchor;
                    ObjlapSlice.SelectedPIRInsertMaterial = lapSlice.SelectedPIRInsertMaterial;
                    ObjlapSlice.PirResultMessage = lapSlice.PirResultMessage;
                    ObjlapSlice.SelectedPIRInsertSize = lapSlice.SelectedPIRInsertSize;
                    ObjlapSlice.SelectedCIPInsertSize = lapSlice.SelectedCIPInsertSize;
                    ObjlapSlice.SelectedDesignMethod = lapSlice.SelectedDesignMethod;
                    // The upload result becomes the method's result. FileAnalyticsID is set on the
                    // next line whatever that result is, because the file record already exists on
                    // the server by then.
                    result = InsertPIRLapSplice(ObjlapSlice);
                    ObjDesignAnalyticsModel.FileAnalyticsID = designId;
                }
                else
                {
                    // No identifier means nothing further is sent. FileAnalyticsID keeps its
                    // previous value.
                    Log.WriteLog("DesignID not generated for User :  " + lapSlice.Email, LogType.ERROR);
                    result = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a null SelectedDesignMethod, PirResultMessage or
                // ObjDesignAnalyticsModel, is logged and reported as false instead of reaching the
                // menu bar's caller.
                Log.WriteLog("Error in PrintDesign-AssignLapSliceRequest:", LogType.ERROR, ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Posts CBP anchor force data and maps the reply to a bool. A 200 whose body contains
        /// SC6001 is logged as success. A 400 whose body contains EC5006 is logged and gives false.
        /// Any other status gives false. The SODM, BME and PIR senders below follow exactly this
        /// shape and differ only in the RequestHandler call and the log text.
        /// </summary>
        public bool InsertCBPDetails(AnchorForceRequest ObjfileDetailsRequest)
        {
            bool status = true;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.SendCBPInfo(ObjfileDetailsRequest);

                // The success marker only controls logging. The flag was already initialised to
                // true.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("CBP Analytic data sent Success", LogType.INFORM);
                        status = true;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("CBP Analytic data sent Failed", LogType.INFORM);
                        status = false;
                    }
                }
                else
                {
                    status = false;
                    // RestSharp reports a status of 0 when no HTTP response arrived at all, for
                    // example when the host cannot be reached. That is the only case logged as a
                    // connectivity failure. Other statuses fail silently.
                    if (response.StatusCode == 0)
                    {
                        Log.WriteLog("CBP Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown while building or sending the request are logged and turned
                // into false, so callers only ever see a bool.
                Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.ERROR, ex);
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Sends SODM request data with the same status and marker mapping as InsertCBPDetails.
        /// </summary>
        public bool InsertSODMDetails(SODMRequest ObjfileDetailsRequest)
        {
            bool status = true;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.SendSODMInfo(ObjfileDetailsRequest);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("SODM Analytic data sent Success", LogType.INFORM);
                        status = true;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("SODM Analytic data sent Failed", LogType.INFORM);
                        status = false;
                    }
                }
                else
                {
                    status = false;
                    if (response.StatusCode == 0)
                    {
                        Log.WriteLog("SODM Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.ERROR, ex);
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Sends BME anchor force data with the same status and marker mapping as InsertCBPDetails.
        /// </summary>
        public bool InsertBMEDetails(BMEAnchorForceRequest ObjfileDetailsRequest)
        {
            bool status = true;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.SendBMEInfo(ObjfileDetailsRequest);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("BME FileAnalytic data sent Success", LogType.INFORM);
                        status = true;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("BME FileAnalytic data sent Failed", LogType.INFORM);
                        status = false;
                    }
                }
                else
                {
                    status = false;
                    if (response.StatusCode == 0)
                    {
                        Log.WriteLog("BME Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during InsertBMEDetails", LogType.ERROR, ex);
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Sends PIR special structural wall data with the shared mapping: 200 plus SC6001
        /// succeeds, 400 plus EC5006 or any other non-200, non-400 status fails.
        /// </summary>
        public bool InsertPIRSSW(PIRSSWRequest pIRSSWRequest)
        {
            bool status = true;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.SendPIRSSWInfo(pIRSSWRequest);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("PIRSSW Analytic data sent Success", LogType.INFORM);
                        status = true;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("PIRSSW Analytic data sent Failed", LogType.INFORM);
                        status = false;
                    }
                }
                else
                {
                    status = false;
                    if (response.StatusCode == 0)
                    {
                        Log.WriteLog("PIRSSW Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during PIRSSW", LogType.ERROR, ex);
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Sends PIR special moment frame data using the same pattern as the other senders.
        /// </summary>
        public bool InsertPIRSMF(PIRSMFRequest pIRSMFRequest)
        {
            bool status = true;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.SendPIRSMFInfo(pIRSMFRequest);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("PIRSMF Analytic data sent Success", LogType.INFORM);
                        status = true;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("PIRSMF Analytic data sent Failed", LogType.INFORM);
                        status = false;
                    }
                }
                else
                {
                    status = false;
                    if (response.StatusCode == 0)
                    {
                        Log.WriteLog("PIRSMF Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during PIRSMF", LogType.ERROR, ex);
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Sends PIR starter bar data using the same pattern as the other senders.
        /// </summary>
        public bool InsertPIRStarterBars(PIRStarterBarRequest pIRRequest)
        {
            bool status = true;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.SendPIRStarterBarsInfo(pIRRequest);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("PIRStarterBars Analytic data sent Success", LogType.INFORM);
                        status = true;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("PIRStarterBars Analytic data sent Failed", LogType.INFORM);
                        status = false;
                    }
                }
                else
                {
                    status = false;
                    if (response.StatusCode == 0)
                    {
                        Log.WriteLog("PIRStarterBars Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during PIRStarterBars", LogType.ERROR, ex);
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Sends PIR shear dowel data. The parameter name is shared with the moment frame sender,
        /// but the request type is PIRShearDowelsRequest.
        /// </summary>
        public bool InsertPIRShearDowels(PIRShearDowelsRequest pIRSMFRequest)
        {
            bool status = true;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.SendPIRShearDowelsInfo(pIRSMFRequest);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("PIRShearDowels Analytic data sent Success", LogType.INFORM);
                        status = true;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("PIRShearDowels Analytic data sent Failed", LogType.INFORM);
                        status = false;
                    }
                }
                else
                {
                    status = false;
                    if (response.StatusCode == 0)
                    {
                        Log.WriteLog("PIRShearDowels Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during PIRShearDowels", LogType.ERROR, ex);
                status = false;
            }
            return status;
        }

        /// <summary>
        /// AssignLapSliceRequest calls this after the file record has been created or updated, so
        /// the request already carries the server-issued identity.
        /// </summary>
        public bool InsertPIRLapSplice(PIRLapsliceRequest pIRSMFRequest)
        {
            bool status = true;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.SendPIRLapSpliceInfo(pIRSMFRequest);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("PIRLapSplice Analytic data sent Success", LogType.INFORM);
                        status = true;
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("PIRLapSplice Analytic data sent Failed", LogType.INFORM);
                        status = false;
                    }
                }
                else
                {
                    status = false;
                    if (response.StatusCode == 0)
                    {
                        Log.WriteLog("PIRLapSplice Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during PIRLapSplice", LogType.ERROR, ex);
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Creates a new analytics file record and returns the response body unchanged. The body is
        /// expected to carry the new design id. Unlike the bool senders, this method decides
        /// nothing: status and marker checks only choose what to log.
        /// </summary>
        public string InsertFileDetails(FileDetailsAPI ObjfileDetailsRequest)
        {
            string result = string.Empty;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.InsertFileInfo(ObjfileDetailsRequest);
                // The body is captured before any status check, so error replies are returned too.
                // Callers must validate the content themselves, as AssignLapSliceRequest does with
                // IsGuid.
                result = response.Content;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("Design Analytic data sent Success", LogType.INFORM);
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("Design Analytic data sent Failed", LogType.INFORM);
                    }
                }
                else if (response.StatusCode == 0)
                {
                    Log.WriteLog("Design Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                }
            }
            catch (Exception ex)
            {
                // On an exception the method returns the initial empty string, which the caller's
                // identifier check rejects.
                Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.ERROR, ex);
            }
            return result;
        }

        /// <summary>
        /// Same contract as InsertFileDetails, but updates the existing record that
        /// designAnalyticsRequest identifies instead of creating one. The raw body is returned for
        /// the caller to validate.
        /// </summary>
        public string UpdateFileDetails(FileDetailsAPI ObjfileDetailsRequest, DesignAnalyticsRequest designAnalyticsRequest)
        {
            string result = string.Empty;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.UpdateFileInfo(ObjfileDetailsRequest, designAnalyticsRequest);
                result = response.Content;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("Design Analytic data sent Success", LogType.INFORM);
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("Design Analytic data sent Failed", LogType.INFORM);
                    }
                }
                else if (response.StatusCode == 0)
                {
                    Log.WriteLog("Design Analytic data sent Failed due to No InternetConnection", LogType.INFORM);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during SendDesignAnalyticsData", LogType.ERROR, ex);
            }
            return result;
        }

        /// <summary>
        /// Fetches the server's file details for designAnalyticsRequest and returns the raw body,
        /// or an empty string if the call threw. The status branches only log. A 400 without EC5006
        /// or an unexpected status still returns whatever body arrived.
        /// </summary>
        public string GetDesignFileDetails(DesignAnalyticsRequest designAnalyticsRequest)
        {
            string result = string.Empty;
            try
            {
                RequestHandler requestHandler = new RequestHandler();
                IRestResponse response = requestHandler.GetDesignFileInfo(designAnalyticsRequest);
                result = response.Content;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null && response.Content.Contains("SC6001"))
                    {
                        Log.WriteLog("DesignFileID info received", LogType.INFORM);
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null && response.Content.Contains("EC5006"))
                    {
                        Log.WriteLog("DesignFileID info not received due to bad request", LogType.INFORM);
                    }
                }
                else if (response.StatusCode == 0)
                {
                    Log.WriteLog("Receiving Failed due to No InternetConnection", LogType.INFORM);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during GetDesignFileDetails", LogType.ERROR, ex);
            }
            return result;
        }

        /// <summary>
        /// Builds a "MM/dd/yyyy HH:mm:ss zzz" string from the separate parts. The slashes, colons
        /// and spaces come from the format template, so they do not follow the current culture's
        /// separators. The hour uses the 24-hour clock.
        /// </summary>
        public string ConvertData(DateTime datetimeInfo)
        {
            DateTime datetime = datetimeInfo;
            string month = datetime.ToString("MM");
            string day = datetime.ToString("dd");
            string year = datetime.ToString("yyyy");
            string hour = datetime.ToString("HH");
            string minute = datetime.ToString("mm");
            string second = datetime.ToString("ss");
            // The "zzz" specifier gives the signed UTC offset in hours and minutes, for example
            // "+05:30". For a DateTime of kind Local or Unspecified, .NET takes it from the local
            // time zone.
            string milisecond = datetime.ToString("zzz");
            return string.Format("{0}/{1}/{2} {3}:{4}:{5} {6}", month, day, year, hour, minute, second, milisecond);
        }

        /// <summary>
        /// Recalculates the rectangular slab held by the RectangularSlab singleton. The argument
        /// plays no part: the flag and the calculation both act on the singleton's own business
        /// object. Errors are logged and swallowed, so a failed calculation is not reported to the
        /// caller.
        /// </summary>
        public void CallCalculations(RectangularSlabBusinessObject rectangularSlabBusinessObject)
        {
            try
            {
                // CanCalculate is set before the call because the calculation reads that flag on
                // the same object. Setting it afterwards would leave the calculation to run with
                // the previous value.
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.CanCalculate = true;
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance.CalculateRectangularSlab();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error CallCalsCustomAnchor:", LogType.ERROR, ex);
            }
        }

        public void SaveVisualModel()
        {
            // The preset decides which layout singleton holds the viewport and which business
            // object receives the image. Each capture routine reads the preset again where it
            // needs to choose a target.
            switch (Shared.Globals.Default.SelectedDesignPreset)
            {
                case Shared.DesignPresets.LapSplice:
                case Shared.DesignPresets.ShearDowels:
                case Shared.DesignPresets.SpecialMomentFrame:
                case Shared.DesignPresets.SpecialStructuralWall:
                case Shared.DesignPresets.StarterBars:
                    GetVisualModel();
                    break;
                case Shared.DesignPresets.RectangularSlab:
                // TopOfDeckMember shares the CBP capture path. The image therefore lands on the
                // rectangular slab business object for both presets.
                case Shared.DesignPresets.TopOfDeckMember:
                    Get3DModel();
                    break;
                case Shared.DesignPresets.SoffitOfDeckMember:
                    GetDeck3DModel();
                    break;
                case Shared.DesignPresets.BaseMounted:
                    GetBME3DModel();
                    break;
                default:
                    // Presets not listed here store no image, and any earlier VisualImage stays as
                    // it was.
                    break;
            }
        }

        /// <summary>
        /// Captures the PIR layout viewport as an 800x800 PNG, compresses it and stores it on the
        /// business object of the current PIR preset. Unlike the 3D routines, it leaves the camera
        /// alone and renders from whatever view the user currently has.
        /// </summary>
        public void GetVisualModel()
        {
            PIR_Layout pIR_Layout = PIR_Layout.Instance;
            // Relies on the layout's Content being a Grid whose second child is the Eyeshot
            // ViewportLayout. Changing the child order in that layout would break the capture.
            ViewportLayout devView = (pIR_Layout.Content as System.Windows.Controls.Grid).Children[1] as ViewportLayout;
            // A fixed square size keeps stored PIR images the same dimensions whatever the
            // on-screen size of the viewport.
            Bitmap dllBitmap = devView.RenderToBitmap(new System.Drawing.Size(800, 800));
            if (dllBitmap != null)
            {
                MemoryStream imagefinal = new MemoryStream();
                dllBitmap.Save(imagefinal, System.Drawing.Imaging.ImageFormat.Png);
                byte[] imageFinalByte = imagefinal.ToArray();
                if (imageFinalByte != null)
                {
                    MemoryStream imagefinal1; ;
                    // The PNG bytes are wrapped in a new stream starting at position 0, so the
                    // compressor reads from the beginning. The first stream's position sits at its
                    // end after Save.
                    imagefinal1 = new MemoryStream(imageFinalByte);
                    Stream compressed = new MemoryStream();
                    SevenZip.Helper.Compress(imagefinal1, compressed);
                    byte[] imageCompressedFinalByte = ((MemoryStream)compressed).ToArray();
                    // Only the five PIR presets assign a target. Any other preset reaching this
                    // method renders and compresses an image but stores nothing.
                    switch (Shared.Globals.Default.SelectedDesignPreset)
                    {
                        case Shared.DesignPresets.LapSplice:
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice.LapSplice.Instance._lapspliceBusinessObject.VisualImage = imageCompressedFinalByte;
                            break;
                        case Shared.DesignPresets.ShearDowels:
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels.ShearDowels.Instance._shearDowelsBusinessObject.VisualImage = imageCompressedFinalByte;
                            break;
                        case Shared.DesignPresets.SpecialMomentFrame:
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame.SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.VisualImage = imageCompressedFinalByte;
                            break;
                        case Shared.DesignPresets.SpecialStructuralWall:
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall.SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.VisualImage = imageCompressedFinalByte;
                            break;
                        case Shared.DesignPresets.StarterBars:
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar.StarterBar.Instance._starterBarBusinessObject.VisualImage = imageCompressedFinalByte;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Renders the CBP viewport from a fixed viewing direction for a repeatable snapshot, then
        /// puts the user's camera back. The compressed BMP bytes go to the rectangular slab
        /// business object.
        /// </summary>
        public void Get3DModel()
        {
            CBP_Layout cBP_Layout = CBP_Layout.Instance;
            ViewportLayout devView = (cBP_Layout.Content as System.Windows.Controls.Grid).Children[1] as ViewportLayout;
            // The camera is cloned, not just referenced, because SetView, RotateUp and ZoomFit
            // change the live camera. Keeping a reference would restore the modified view.
            devDept.Eyeshot.Camera storecam = (devDept.Eyeshot.Camera)devView.Camera.Clone();
            // The direction vector, the RotateUp of 10 and the fit to all entities together set a
            // standard framing, so saved images do not depend on how the user left the view.
            devView.SetView(new devDept.Geometry.Vector3D(9, -9, 18),true, 0, false);
            devView.RotateUp(10);
            devView.ZoomFit(devView.Entities, false, UpdateCheckDealyinSec);
            devView.Invalidate();
            // Output size follows the control's current WPF ActualWidth and ActualHeight,
            // truncated to int, so the image dimensions vary with window size.
            Bitmap dllBitmap = devView.RenderToBitmap(new System.Drawing.Size((int)devView.ActualWidth, (int)devView.ActualHeight));
            // The original camera is restored and the view invalidated immediately after
            // rendering, so the user never keeps the temporary snapshot view.
            devView.Camera = storecam;
            devView.Invalidate();
            if (dllBitmap != null)
            {
                MemoryStream imagefinal = new MemoryStream();
                // The BMP is uncompressed, and the SevenZip step below is what shrinks it before
                // storage.
                dllBitmap.Save(imagefinal, System.Drawing.Imaging.ImageFormat.Bmp);
                MemoryStream imagefinal1;
                imagefinal1 = new MemoryStream(imagefinal.ToArray());

                Stream compressed = new MemoryStream();
                SevenZip.Helper.Compress(imagefinal1, compressed);
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab.Instance._rectangularSlabBusinessObject.VisualImage = ((MemoryStream)compressed).ToArray();
            }

        }
        /// <summary>
        /// Same capture sequence as Get3DModel, applied to the soffit of deck member 3D control
        /// with its own view direction. The result goes to the SoffitOfDeckMember business object.
        /// </summary>
        public void GetDeck3DModel()
        {
            userControl3DSODM userControl3DSODM = userControl3DSODM.Instance;
            ViewportLayout devView = (userControl3DSODM.Content as System.Windows.Controls.Grid).Children[1] as ViewportLayout;

            devDept.Eyeshot.Camera storecam = (devDept.Eyeshot.Camera)devView.Camera.Clone();
            // The negative Z component points the view from below, unlike the CBP capture.
            devView.SetView(new devDept.Geometry.Vector3D(7.5, -7, -4), true, 0, false);
            devView.RotateUp(10);
            devView.ZoomFit(devView.Entities, false, UpdateCheckDealyinSec);
            devView.Invalidate();

            Bitmap dllBitmap = devView.RenderToBitmap(new System.Drawing.Size((int)devView.ActualWidth, (int)devView.ActualHeight));

            devView.Camera = storecam;
            devView.Invalidate();
            if (dllBitmap != null)
            {
                MemoryStream imagefinal = new MemoryStream();
                dllBitmap.Save(imagefinal, System.Drawing.Imaging.ImageFormat.Bmp);
                MemoryStream imagefinal1;
                imagefinal1 = new MemoryStream(imagefinal.ToArray());

                Stream compressed = new MemoryStream();
                SevenZip.Helper.Compress(imagefinal1, compressed);
                // The stored bytes are 7-Zip compressed BMP data, not a plain image, and need
                // decompressing before display.
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.VisualImage = ((MemoryStream)compressed).ToArray();
            }

        }
        /// <summary>
        /// Captures the base mounted equipment 3D control the same way. It uses the library's
        /// trimetric preset instead of an explicit direction vector, then restores the saved
        /// camera. The compressed image goes to the BaseMounted business object.
        /// </summary>
        private void GetBME3DModel()
        {
            userControl3DBME userControl3DBME = userControl3DBME.Instance;
            ViewportLayout devView = (userControl3DBME.Content as System.Windows.Controls.Grid).Children[1] as ViewportLayout;
            devDept.Eyeshot.Camera storecam = (devDept.Eyeshot.Camera)devView.Camera.Clone();
            // The trimetric preset still passes through RotateUp and ZoomFit below, so the final
            // framing differs from the bare preset.
            devView.SetView(devDept.Eyeshot.viewType.Trimetric);
            devView.RotateUp(10);
            devView.ZoomFit(devView.Entities, false, UpdateCheckDealyinSec);
            devView.Invalidate();
            Bitmap dllBitmap = devView.RenderToBitmap(new System.Drawing.Size((int)devView.ActualWidth, (int)devView.ActualHeight));
            devView.Camera = storecam;
            devView.Invalidate();
            if (dllBitmap != null)
            {
                MemoryStream imagefinal = new MemoryStream();
                dllBitmap.Save(imagefinal, System.Drawing.Imaging.ImageFormat.Bmp);
                MemoryStream imagefinal1;
                imagefinal1 = new MemoryStream(imagefinal.ToArray());

                Stream compressed = new MemoryStream();
                SevenZip.Helper.Compress(imagefinal1, compressed);
                // This overwrites any earlier snapshot on the BaseMounted singleton. If the render
                // returns null, nothing is assigned and the old image stays.
                DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.VisualImage = ((MemoryStream)compressed).ToArray();
            }

        }
    }
}
