using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Input;
using CustomControls;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.Utility;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    #region CrashReportViewModel
    /// <summary>
    /// View model for the crash dialog: saves the user's note with the crash dump to a local log,
    /// uploads the report on a background worker, and closes the active window when done.
    /// </summary>
    public class CrashReportViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region CrashReportViewModel()
        /// <summary>
        /// Default Constructor
        /// </summary>
        public CrashReportViewModel()
        {
            InitializeCommands();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Property to hold CloseButtonCommand
        /// </summary>
        public ICommand CloseButtonCommand { get; set; }

        /// <summary>
        /// Property to hold SendButtonCommand
        /// </summary>
        public ICommand SendButtonCommand { get; set; }

        /// <summary>
        /// Property to hold DragCommand
        /// </summary>
        public ICommand DragCommand { get; set; }

        private string _customInfo;
        #endregion

        #region private methods

        /// <summary>
        /// This function is used to initialize all commands
        /// </summary>
        private void InitializeCommands()
        {
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
            SendButtonCommand = new CustomCommand(OnSendButtonClick, CanSend);
            this.ProcessingVisibility = Visibility.Collapsed;
            // Starts the checkbox from the saved setting so the last choice is shown.
            this.isSendCarshReport = Properties.Settings.Default.SEND_CRASH_REPORT;
        }

        /// <summary>
        /// This function is used to check Close Command Can Execute
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanClose(object obj)
        {
            return true;
        }

        /// <summary>
        /// This function is used to  on close command button click
        /// </summary>
        /// <param name="obj"></param>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // Closes whichever window is active, not one tied to this view model. If no window
                // is active, nothing happens.
                Window crashWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (crashWindow == null)
                    return;
                crashWindow.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close crash report", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// This function is used to check Command Can Drag
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanDrag(object obj)
        {
            return true;
        }

        /// <summary>
        /// This function is used drag The Window.
        /// </summary>
        /// <param name="obj"></param>
        private void OnDragClick(object obj)
        {
            try
            {
                Window crashWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (crashWindow == null)
                    return;
                // DragMove throws unless the left mouse button is down. The left-click binding in
                // the view is the intended caller.
                crashWindow.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag crash report", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// This function is to check Command can send 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool CanSend(object obj)
        {
            return true;
        }

        /// <summary>
        /// This function is use to check send button is clicked
        /// </summary>
        /// <param name="obj"></param>
        private void OnSendButtonClick(object obj)
        {
            try
            {
                this.ProcessingVisibility = Visibility.Visible;
                this.ErrorMessage = "";

                // The checkbox choice is saved only when Send is clicked. Closing the dialog with
                // Don't Send keeps the stored value.
                Properties.Settings.Default.SEND_CRASH_REPORT = isSendCarshReport;
                Properties.Settings.Default.Save();

                // The file is written on the UI thread before the upload starts, so the log exists
                // even if the upload fails. On failure the path is null and the upload still runs.
                string carshDumpFile = CreateCarshDumpFile();

                BackgroundWorker sendCarshReportBackgroundWorker = new BackgroundWorker();
                sendCarshReportBackgroundWorker.DoWork += new DoWorkEventHandler(DoSendCarshReport);
                sendCarshReportBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnSendCarshReportCompleted);
                // The file path is passed as the worker argument and comes back as the result. The
                // upload call itself does not receive it.
                sendCarshReportBackgroundWorker.RunWorkerAsync(carshDumpFile);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while send button click", LogType.ERROR, ex);
                WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, LocalizedText.LoadingError,
                    WPFMessageBoxButtons.OK, WPFMessageBoxImage.Error);
            }
        }

        /// <summary>
        /// This function is used to send crash report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoSendCarshReport(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on a worker thread. ErrorMessage is set from here, so its PropertyChanged
                // event fires off the UI thread.
                RequestHandler requestHandler = new RequestHandler();
                RestSharp.IRestResponse response = requestHandler.SendCarshData();
                // A 200 or 400 reply with null content leaves ErrorMessage empty. 412 is treated
                // as no internet connection.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.Content != null)
                    {
                        ErrorMessage = "Success!";
                    }
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    if (response.Content != null)
                    {
                        ErrorMessage = "Unable to upload crash data!";
                    }
                }
                else if (response.StatusCode == HttpStatusCode.PreconditionFailed)
                    ErrorMessage = LocalizedText.InternetConnectionError;
                else
                    ErrorMessage = "Fail to upload crash data!";

                // If the upload throws, this line is skipped and Result stays null. The completed
                // handler still runs and closes the window.
                e.Result = (string) e.Argument;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while sending crash report process", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// This function is use to getting crash report send completed 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSendCarshReportCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                string carshDumpFile = (string)e.Result;

                // The window closes straight after the indicator is hidden, so any upload message
                // is shown only briefly, if at all.
                this.ProcessingVisibility = Visibility.Collapsed;
                // SingleOrDefault throws if more than one window reports IsActive. The catch logs
                // it, and the window stays open.
                Window crashWindow = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (crashWindow == null)
                    return;
                crashWindow.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while report sending completed", LogType.ERROR, ex);
            }
        }

        /// <summary>
        /// This function is use to create crash dump file 
        /// </summary>
        /// <returns></returns>
        private string CreateCarshDumpFile()
        {
            try
            {
                string reportDirectory = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners", "PDA", "CrashReports");
                string fileName = "";

                if (!System.IO.Directory.Exists(reportDirectory))
                    System.IO.Directory.CreateDirectory(reportDirectory);

                StringBuilder strBuilder = new StringBuilder();
                // File layout: a blank line, a header, the user's note, then the dump text. A null
                // note adds nothing.
                strBuilder.Append(Environment.NewLine);
                strBuilder.Append("-----------------------Custom Input from User-----------------------");
                strBuilder.Append(Environment.NewLine);
                strBuilder.Append(this.CustomInfo);
                strBuilder.Append(Environment.NewLine);
                strBuilder.Append(this.CrashDump);
                strBuilder.Append(Environment.NewLine);

                ApplicationProfile profileInfo = Globals.Default.ProfileInformation;
                if (profileInfo != null && profileInfo.LicenseKey != null)
                {
                    // The name uses the first 8 characters of the license key plus a random name.
                    // A key shorter than 8 characters makes Substring throw, and the catch returns
                    // null, so no file is written.
                    fileName = string.Format("{0}_CrashData_{1}.log", profileInfo.LicenseKey.Substring(0, 8).ToUpper(), System.IO.Path.GetRandomFileName().ToUpper());
                }
                else
                {
                    fileName = string.Format("{0}_CrashData.log", System.IO.Path.GetRandomFileName().ToUpper());
                }

                // WriteAllText overwrites an existing file. The random name makes a name clash
                // unlikely.
                System.IO.File.WriteAllText((reportDirectory + "\\" + fileName), strBuilder.ToString());

                return reportDirectory + "\\" + fileName;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while creating crash dump file", LogType.ERROR, ex);
                return null;
            }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// This property used set and get the Custum Info Text Message
        /// </summary>
        public string CustomInfo
        {
            get
            {
                return _customInfo;
            }
            set
            {
                // PropertyChanged is raised even when the value is unchanged. All setters below
                // follow this pattern.
                if (value != _customInfo)
                {
                    _customInfo = value;
                }
                RaisePropertyChanged("CustomInfo");
            }
        }

        /// <summary>
        /// This property is used to get Crash Dump Data
        /// </summary>
        public string CrashDump
        {
            // The getter always reads fresh dump data. A value set here is stored but never
            // returned.
            get { return Shared.Utilities.GetDumpData(); }
            set
            {
                if (value != _crashDump)
                {
                    _crashDump = value;
                }
                RaisePropertyChanged("CrashDump");
            }
        }

        /// <summary>
        /// This property is used for Error Message
        /// </summary>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                if (value != _errorMessage)
                {
                    _errorMessage = value;
                }
                RaisePropertyChanged("ErrorMessage");
            }
        }
        private string _crashDump;
        private string _errorMessage;
        private bool _isSendCarshReport;

        /// <summary>
        /// This property is used to check and uncheck to send crash report
        /// </summary>
        public bool isSendCarshReport
        {
            get
            {
                return _isSendCarshReport;
            }
            set
            {
                if (value != _isSendCarshReport)
                {
                    _isSendCarshReport = value;
                }
                RaisePropertyChanged("isSendCarshReport");
            }
        }

        /// <summary>
        /// This property is used to change the visibility of Processing Indicator
        /// </summary>
        public Visibility ProcessingVisibility
        {
            get
            {
                return _processingVisibility;
            }
            set
            {
                if (value != _processingVisibility)
                {
                    _processingVisibility = value;
                }
                RaisePropertyChanged("ProcessingVisibility");
            }
        }
        private Visibility _processingVisibility;

        /// <summary>
        /// This string used to bind dynamic message on Crash
        /// </summary>
        public string CrashLine
        {
            get
            {
                return _crashLine;
            }
            set
            {
                if (value != _crashLine)
                {
                    _crashLine = value;
                }
                RaisePropertyChanged("CrashLine");
            }
        }
        private string _crashLine;

        /// <summary>
        /// This string used to bind dynamic message on Crash
        /// </summary>
        public string CrashLine1
        {
            get
            {
                return _crashLine1;
            }
            set
            {
                if (value != _crashLine1)
                {
                    _crashLine1 = value;
                }
                RaisePropertyChanged("CrashLine1");
            }
        }
        private string _crashLine1;

        /// <summary>
        /// Tell More Text
        /// </summary>
        public string TellMore
        {
            get
            {
                return _tellMore;
            }
            set
            {
                if (value != _tellMore)
                {
                    _tellMore = value;
                }
                RaisePropertyChanged("TellMore");
            }
        }
        private string _tellMore;

        /// <summary>
        /// This property used set and get the Visibility status of Checkbox shown in CrashReport
        /// </summary>
        public Visibility CrashChkVisibility
        {
            get
            {
                return _crashChkVisibility;
            }
            set
            {
                if (value != _crashChkVisibility)
                {
                    _crashChkVisibility = value;
                }
                RaisePropertyChanged("CrashChkVisibility");
            }
        }
        private Visibility _crashChkVisibility;
        /// <summary>
        /// This property used set n d get the Heading n warning message of crash report
        /// </summary>
        public string CrashHeading
        {
            get
            {
                return _crashHeading;
            }
            set
            {
                if (value != _crashHeading)
                {
                    _crashHeading = value;
                }
                RaisePropertyChanged("CrashHeading");
            }
        }
        private string _crashHeading;

        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// This event is used to raise property changed event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        /// <summary>
        /// This function is used to notify the UI that the property value is changed and updates value to UI.
        /// </summary>
        /// <param name="propertyName">contains the property name</param>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region INotifyDataErrorInfo details

        /// <summary>
        /// This event is used to raise if any error is present during validation
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Nothing in this class adds entries, so GetErrors returns null and HasErrors is false.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// This function is used to get All Errors
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return (_PropertyErrors[propertyName]);
            }
            return null;
        }

        /// <summary>
        /// This property is used for check any errors are available
        /// </summary>
        public bool HasErrors
        {
            get
            {
                // Its result is discarded. Only PropertyErrorsPresent decides HasErrors, counting
                // any non-null list, even an empty one.
                ErrorsPresent();
                return (PropertyErrorsPresent());
            }
        }

        /// <summary>
        /// This function is used to check Errors Present inside the dictionary
        /// </summary>
        /// <returns></returns>
        private bool ErrorsPresent()
        {
            bool HasErrors = false;
            foreach (List<string> ErrorList in _PropertyErrors.Values)
            {
                if (ErrorList != null && ErrorList.Count > 0)
                {
                    HasErrors = true;
                    break;
                }
            }
            return HasErrors;
        }

        /// <summary>
        /// This function is used to check if any Property has errors
        /// </summary>
        /// <returns></returns>
        private bool PropertyErrorsPresent()
        {
            bool HasPropertyErrors = false;
            foreach (string key in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[key] != null)
                {
                    HasPropertyErrors = true;
                    break;
                }
            }
            return HasPropertyErrors;
        }
        #endregion
    }
    #endregion
}
