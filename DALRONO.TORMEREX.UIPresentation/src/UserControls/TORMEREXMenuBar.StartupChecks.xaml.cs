/*
 * Runs the menu bar's startup and maintenance work: update checks, licence revalidation, a delayed
 * entry check against the service, and opening tabs in the main window's docking container. The
 * update path starts AutoUpdater on its own STA thread. The licence path uses a one-shot
 * DispatcherTimer that revalidates the stored key once it is older than LicCheckIntervalinDays,
 * and shuts the application down when the service reports the key cancelled. The entry check waits
 * ten seconds, then sends version, system and optional licence data on the UI context, and sets
 * ImgUpdateIndicator and _isUpdateAvailable from the reply or from the update feed. The tab
 * handlers look up a DocumentPanel by Name and either activate the existing one or build a new
 * panel that hosts a Frame.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml;

using CustomControls;
using DevExpress.Xpf.Docking;
using Microsoft.Win32;
using Newtonsoft.Json;
using RestSharp;
using DALRONO.TORMEREX.AutoUpdate;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Services;
using DALRONO.TORMEREX.Services.Request;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Helpers.SerializeObjectToXML;
using DALRONO.TORMEREX.UIPresentation.UserControls.CustomAnchor.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.GeneralNotes.View;
using DALRONO.TORMEREX.UIPresentation.Utility;

using Application = System.Windows.Application;
using System.ComponentModel;
using DevExpress.Xpf.DocumentViewer;

using HorizontalAlignment = System.Windows.HorizontalAlignment;
using VerticalAlignment = System.Windows.VerticalAlignment;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using RestSharp;
using System.Net;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for TORMEREXMenuBar.xaml
    /// </summary>
    public partial class TORMEREXMenuBar : UserControl
    {
        /// <summary>
        /// Auto update methods
        /// </summary>
        public void CheckForUpdate()
        {
            // Any exception from the connection check or from creating and starting the thread is
            // logged, not shown; exceptions raised later inside the updater thread are not caught
            // here.
            try
            {
                // Without a connection the user gets an error box and no updater thread is
                // created.
                if (Utilities.IsActiveInternetConnection())
                {
                    // The updater runs off the UI thread, so the menu bar stays responsive while
                    // the feed at the UpdateCheckURL app setting is fetched.
                    Thread updateThread = new Thread(delegate ()
                    {
                        //Start the Updater in another thread. This way your application doesnt slow down
                        AutoUpdater.Start(ConfigurationManager.AppSettings["UpdateCheckURL"]);
                        // These options are assigned on the updater thread right after Start
                        // returns; they turn off skip and remind-later choices and turn on error
                        // reporting.
                        AutoUpdater.ShowSkipButton = false;
                        AutoUpdater.ShowRemindLaterButton = false;
                        AutoUpdater.ReportErrors = true;
                        AutoUpdater.LetUserSelectRemindLater = false;
                        // RemindLaterTimeSpan and RemindLaterAt together give a two-day interval,
                        // though remind-later is not offered to the user with the settings above.
                        AutoUpdater.RemindLaterTimeSpan = RemindLaterFormat.Days;
                        AutoUpdater.RemindLaterAt = 2;
                    });

                    // WPF windows can only be created on an STA thread, so the apartment must be
                    // set before Start; setting it afterwards throws.
                    updateThread.SetApartmentState(ApartmentState.STA);
                    updateThread.Start();
                }
                else
                {
                    // Shown on the calling thread, so it blocks until the user dismisses it.
                    WPFMessageBox.Show(LocalizedText.Error, LocalizedText.InternetConnectionError, WPFMessageBoxButtons.Ok);
                }
            }
            catch (Exception ex)
            {
                // The message here matches the one in the entry check's feed fallback, so log
                // readers cannot tell the two apart by message alone.
                Log.WriteLog("Error occurred during Check For Update", LogType.UIError, ex);
            }
        }

        /// <summary>
        /// Menu entry that runs the same update check as the toolbar indicator.
        /// </summary>
        private void CheckUpdateItem_Click(object sender, RoutedEventArgs e)
        {
            CheckForUpdate();
        }

        /// <summary>
        /// Update button in tool bar click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImgUpdateIndicator_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key pressed while the indicator has focus starts a check; the key is not
            // inspected.
            CheckForUpdate();
        }

        /// <summary>
        /// anchor specification text click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AnchorSpecificationMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Errors are logged and shown with the exception message under the anchor
            // specification heading.
            try
            {
                // Assumes the first open window is the MainWindow; if it is not, aWindow is null
                // and the exception is reported by the catch below.
                MainWindow aWindow = Application.Current.Windows[0] as MainWindow;
                // Only one specification tab may exist; a second click brings the existing tab
                // forward instead of adding a duplicate.
                if (((LayoutGroup)aWindow.DocumentConatainer).Items.Where(x => x.Name == "AnchorSpecificationText").ToList().Count > 0)
                {
                    ((LayoutGroup)aWindow.DocumentConatainer).Items.Where(p => p.TabCaption.ToString() == "Anchor Specification").FirstOrDefault().IsActive = true;
                }
                else
                {
                    // New panel: closable, but it cannot float and does not detach on
                    // double-click.
                    DocumentPanel newDoc = new DocumentPanel();
                    newDoc.Caption = "Anchor Specification";
                    newDoc.Name = "AnchorSpecificationText";
                    newDoc.IsActive = true;
                    newDoc.ShowCloseButton = true;
                    newDoc.AllowFloat = false;
                    newDoc.FloatOnDoubleClick = false;

                    // Stretching the panel and its content lets the hosted document fill the whole
                    // tab area, with vertical scrolling when it is taller.
                    newDoc.HorizontalAlignment = HorizontalAlignment.Stretch;
                    newDoc.VerticalAlignment = VerticalAlignment.Stretch;
                    newDoc.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                    newDoc.VerticalContentAlignment = VerticalAlignment.Stretch;
                    newDoc.HorizontalContentAlignment = HorizontalAlignment.Stretch;

                    // Inactive tabs are black; the active tab is RGB (28, 63, 148), the same
                    // active colour used for the custom anchor tab.
                    newDoc.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    newDoc.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);



                    // A Frame hosts the GeneralNotes view, which is given the document name to
                    // display.
                    Frame frame = new Frame();
                    frame.Content = new GeneralNotes.View.GeneralNotes("SpecificationText.docx");
                    frame.HorizontalAlignment = HorizontalAlignment.Stretch;
                    frame.VerticalAlignment = VerticalAlignment.Stretch;

                    // The panel becomes visible only when it is added to the container on the next
                    // line.
                    newDoc.Content = frame;

                    ((LayoutGroup)aWindow.DocumentConatainer).Add(newDoc);
                }
            }
            catch (Exception exception)
            {
                // Logged first, then shown, so the log entry exists even if the message box fails.
                Log.WriteLog("Error while loading Anchor Specification - AnchorSpecificationMenuItem_Click()", LogType.UIError, exception);
                WPFMessageBox.Show(LocalizedText.AnchorSpecificationHeading, LocalizedText.SpecificationTextLoadingError, exception.Message.ToString(), WPFMessageBoxButtons.Ok);
            }
        }
        /// <summary>
        /// HelpPdf text click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HelpPDFMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Follows the same find-or-create pattern as the anchor specification handler, with
            // its own panel name and heading.
            try
            {
                // Same first-window assumption as the specification handler.
                MainWindow aWindow = Application.Current.Windows[0] as MainWindow;
                // The existence check uses the panel Name, while the activation below matches on
                // TabCaption.
                if (((LayoutGroup)aWindow.DocumentConatainer).Items.Where(x => x.Name == "HelpPDFText").ToList().Count > 0)
                {
                    ((LayoutGroup)aWindow.DocumentConatainer).Items.Where(p => p.TabCaption.ToString() == "Help PDF").FirstOrDefault().IsActive = true;
                }
                else
                {
                    // Unlike the specification tab, the caption comes from the localized text
                    // resource.
                    DocumentPanel newDoc = new DocumentPanel();
                    newDoc.Caption = LocalizedText.HelpPDFMenuItem;
                    newDoc.Name = "HelpPDFText";
                    newDoc.IsActive = true;
                    newDoc.ShowCloseButton = true;
                    newDoc.AllowFloat = false;
                    newDoc.FloatOnDoubleClick = false;

                    newDoc.HorizontalAlignment = HorizontalAlignment.Stretch;
                    newDoc.VerticalAlignment = VerticalAlignment.Stretch;
                    newDoc.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                    newDoc.VerticalContentAlignment = VerticalAlignment.Stretch;
                    newDoc.HorizontalContentAlignment = HorizontalAlignment.Stretch;

                    newDoc.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    // Active tab colour here is RGB (254, 189, 23), distinct from the blue used by
                    // the other tabs.
                    newDoc.Appearance.Active.TabBackgroundColor = Color.FromRgb(254, 189, 23);

                    Frame frame = new Frame();
                    // The Frame hosts a GeneralNotes view given a document file name, as in the
                    // specification handler.
                    frame.Content = new GeneralNotes.View.GeneralNotes("SpecificationText.docx");
                    frame.HorizontalAlignment = HorizontalAlignment.Stretch;
                    frame.VerticalAlignment = VerticalAlignment.Stretch;

                    newDoc.Content = frame;

                    ((LayoutGroup)aWindow.DocumentConatainer).Add(newDoc);
                }
            }
            catch (Exception exception)
            {
                // Errors are logged and reported with the Help heading and the exception message.
                Log.WriteLog("Error while loading Help PDF - HelpPDFMenuItem_Click()", LogType.UIError, exception);
                WPFMessageBox.Show(LocalizedText.HelpPDFHeading, LocalizedText.HelpPDFLoadingError, exception.Message.ToString(), WPFMessageBoxButtons.Ok);
            }
        }

        /// <summary>
        /// Validate the licence key
        /// </summary>
        public void ValidateLicenceKey()
        {
            // The outer catch only covers creating and starting the timer; work done in the tick
            // has its own handling.
            try
            {
                // A DispatcherTimer raises Tick on the dispatcher of the thread that created it,
                // so the check runs on the UI thread 60 seconds after the call.
                DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(60) };

                // The handler ends with Stop, so the timer fires once per call to
                // ValidateLicenceKey rather than every 60 seconds.
                timer.Tick += (a, b) =>
                {
                    // Works on the shared global profile, so fields changed below are visible to
                    // the rest of the application.
                    ApplicationProfile details = Globals.Default.ProfileInformation;
                    // A profile without a licence key skips validation entirely and only stops the
                    // timer.
                    if (!string.IsNullOrEmpty(details.LicenseKey))
                    {
                            //License key validation check for every 15 days
                            if (DateTime.Now.Subtract(details.LastLicenseKeyCheck).Days > LicCheckIntervalinDays)
                        {
                            // Network or parsing failures are logged and the timer is still
                            // stopped; LastLicenseKeyCheck is not moved, so the next call retries.
                            try
                            {
                                //get token
                                ApplicationProfile profile = new ApplicationProfile();

                                // A fresh handler gets a token from the stored email and password,
                                // and that token authorises the validation call.
                                RequestHandler request = new RequestHandler();
                                // If the token call returns null, reading access_token below
                                // throws and the catch logs it.
                                profile = request.GetAccessToken(details.PrimaryEmail, details.Password);

                                // The token must be set on the handler before ValidateLicenseKey
                                // so the request is authorised.
                                request.Access_Token = profile.access_token;
                                // The key is validated together with the confirmation code and the
                                // CPU id, so the service checks it against this machine.
                                LicenseKeyValidateRequest obj = new LicenseKeyValidateRequest();
                                obj.ConfirmationCode = details.ConfirmationCode;
                                obj.MACId = Utilities.GetCpuId();
                                obj.LicenseKey = details.LicenseKey;

                                // The result is judged by HTTP status plus a code found in the
                                // response body text.
                                IRestResponse entryResponse = request.ValidateLicenseKey(obj);
                                // A 200 without SC4003 in the body changes nothing, so the check
                                // time stays old and the key is checked again on the next run.
                                if (entryResponse.StatusCode == HttpStatusCode.OK)
                                {
                                    // On SC4003 the check time is reset and access is marked
                                    // authorised, which postpones the next check by the full
                                    // interval.
                                    if (entryResponse.Content != null && entryResponse.Content.Contains("SC4003"))
                                    {
                                        // Persisting with SetApplicationProfileInformation keeps
                                        // the new check time across restarts.
                                        details.LastLicenseKeyCheck = DateTime.Now;
                                        details.IsUnAuthorizedAccess = false;
                                        request.SetApplicationProfileInformation(details, null);
                                    }
                                }
                                else if (entryResponse.StatusCode == HttpStatusCode.BadRequest)
                                {
                                    // Other 400 bodies are ignored and leave the profile
                                    // unchanged.
                                    if (entryResponse.Content != null)
                                    {
                                        // The matching is a plain substring search, so EC4005
                                        // anywhere in the body triggers the shutdown path.
                                        if (entryResponse.Content.Contains("EC4005"))
                                        {
                                            //LicenseKey cancelled from backend
                                            details.LastLicenseKeyCheck = DateTime.Now;
                                            // The unauthorised flag and check time are saved
                                            // before the shutdown prompt, so the state survives
                                            // even if shutdown follows immediately.
                                            details.IsUnAuthorizedAccess = true;
                                            request.SetApplicationProfileInformation(details, null);
                                            // Shows the expiry prompt and ends the application
                                            // when the user confirms.
                                            ExitApplication();
                                        }
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                // Only the inner validation errors reach this log; the timer is
                                // still stopped afterwards.
                                Log.WriteLog(@"Error while calling api check licence key.", LogType.UIError, ex);
                            }

                        }
                        
                    }
                    // Stopping here, after both branches, makes the timer one-shot whether or not
                    // a check happened.
                    timer.Stop();
                };
                // Starting the timer returns at once; the check itself happens on a later
                // dispatcher tick.
                timer.Start();
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error while Validating licence key.", LogType.UIError, exception);
            }
        }

        /// <summary>
        /// Blocks on a modal message box, then shuts down only when the result is OK.
        /// </summary>
        private void ExitApplication()
        {
            // The message text is fixed in English here, while the caption comes from the
            // localized resources.
            var value = WPFMessageBox.Show(LocalizedText.BraterioDesignAssist, "Your software license has expired, please uninstall and then install latest version of the application", WPFMessageBoxButtons.Ok, WPFMessageBoxImage.Exclamation);
            if (value == WPFMessageBoxResult.OK)
            {
                // The global closeAnyway flag is set before Shutdown so close handling that reads
                // it sees the forced exit.
                Globals.Default.closeAnyway = true;
                System.Windows.Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// With no connection the method does nothing and shows no message, unlike CheckForUpdate.
        /// </summary>
        private void ApplicationGetKeeper()
        {
            // The outer catch covers the connection check and scheduling;
            // TaskScheduler.FromCurrentSynchronizationContext throws if the caller has no
            // synchronization context, and that lands here.
            try
            {
                if (Utilities.IsActiveInternetConnection())
                {
                    // The first task only waits; the real work is in the continuation scheduled on
                    // the caller's context.
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        // A 10-second pause on a thread-pool thread delays the entry check after
                        // startup.
                        System.Threading.Thread.Sleep(10000);
                    }).ContinueWith((t) =>
                    {
                        // Every failure in the continuation is logged and ends the check; nothing
                        // is shown to the user.
                        try
                        {
                            #region ApiLogic
                            // The profile used here is the one returned by the token call, not the
                            // global profile, and it may be null.
                            ApplicationProfile profile = new ApplicationProfile();

                            RequestHandler request = new RequestHandler();
                            // Credentials come from the global profile; a null result leaves the
                            // handler without a token and the request model with defaults.
                            profile = request.GetAccessToken(Globals.Default.ProfileInformation.PrimaryEmail, Globals.Default.ProfileInformation.Password);

                            // Each null check below lets a failed token call still send the
                            // version and system data.
                            if (profile != null)
                            {
                                request.Access_Token = profile.access_token;
                            }
                            // Request model built field by field: id, current version, launch
                            // count, last use, system data and an optional licence key.
                            ApplicationRequestCheckPointModel obj = new ApplicationRequestCheckPointModel();
                            if (profile != null)
                            {
                                obj.ApplicationId = profile.ApplicationId;
                            }

                            obj.CurrentApplicationVerison = CurrentVersion.ToString();

                            if (profile != null)
                            {
                                obj.NumberOfLaunches = profile.NoOfLaunches;
                            }

                            if (profile != null)
                            {
                                obj.LastDateOfUse = profile.LastDateOfUse;
                            }

                            // A missing key in the system information dictionary throws here and
                            // is logged by the catch below.
                            obj.SystemInformation = BuildSystemInformation();

                            //License key validation check for every 15 days
                            if (profile != null)
                            {
                                // Days is the whole-day part of the elapsed time, so 15 days and
                                // 23 hours counts as 15; the key is sent only when that count is
                                // greater than LicCheckIntervalinDays.
                                if (DateTime.Now.Subtract(profile.LastLicenseKeyCheck).Days > LicCheckIntervalinDays)
                                {
                                    obj.LicenseKey = profile.LicenseKey;
                                }
                                else
                                {
                                    // A null key tells the later branch not to judge licence
                                    // validity from the response.
                                    obj.LicenseKey = null;
                                }
                            }
                            else
                            {
                                // Without a profile there is no key to send.
                                obj.LicenseKey = null;
                            }

                            // The request runs on the continuation's context, which is the UI
                            // thread when ApplicationGetKeeper is called from it.
                            IRestResponse entryResponse = request.ApplicationEntryCheck(obj);
                            if (entryResponse.StatusCode == HttpStatusCode.OK)
                            {
                                // Runs on every 200 reply, before the body is read; its bool
                                // result is not used here.
                                UpdateUserVersion(CurrentVersion, request);
                                if (entryResponse.Content != null)
                                {
                                    #region sucess
                                    // The 200 body is read as an
                                    // ApplicationEntryCheckPointResponse carrying the update and
                                    // licence flags.
                                    var response = JsonConvert.DeserializeObject<ApplicationEntryCheckPointResponse>(entryResponse.Content);
                                    // The indicator is only ever made visible here; a false flag
                                    // clears _isUpdateAvailable but leaves the indicator as it
                                    // was.
                                    if (response.IsApplicationUpdateAvailable)
                                    {
                                        // Setting Visibility is allowed because the continuation
                                        // runs on the captured UI context.
                                        ImgUpdateIndicator.Visibility = Visibility.Visible;
                                        _isUpdateAvailable = true;
                                    }
                                    else
                                    {
                                        _isUpdateAvailable = false;
                                    }

                                    // The licence verdict is only applied when a key was sent,
                                    // i.e. when the last check was older than the interval.
                                    if (obj.LicenseKey != null)
                                    {
                                        // On a valid key the check time is reset and access is
                                        // marked authorised, then the profile is saved.
                                        if (response.IsValidLicenseKey)
                                        {
                                            //License Key is Valid so no issue
                                            profile.LastLicenseKeyCheck = DateTime.Now;
                                            profile.IsUnAuthorizedAccess = false;
                                            request.SetApplicationProfileInformation(profile, null);
                                        }
                                        else
                                        {
                                            // On an invalid key the profile is saved as
                                            // unauthorised with the current time, then the user is
                                            // prompted and the application exits.
                                            profile.LastLicenseKeyCheck = DateTime.Now;
                                            profile.IsUnAuthorizedAccess = true;
                                            request.SetApplicationProfileInformation(profile, null);
                                            // Shutdown happens only after the user accepts the
                                            // prompt.
                                            ExitApplication();
                                        }
                                    }
                                    #endregion

                                }

                            }
                            else if (entryResponse.StatusCode == HttpStatusCode.BadRequest)
                            {
                                // For 400 replies only EC5006 is logged; other 400 bodies are
                                // ignored.
                                if (entryResponse.Content != null)
                                {
                                    // Substring match on the raw body, as in the licence
                                    // validation.
                                    if (entryResponse.Content.Contains("EC5006"))
                                    {
                                        Log.WriteLog("Error while application entry check", LogType.UIError, null);
                                        // record not present
                                    }
                                }
                            }
                            else
                            {
                                // Any status other than 200 or 400 falls back to reading the
                                // update feed directly to decide whether to show the indicator.
                                try
                                {
                                    // The feed is loaded from the same UpdateCheckURL app setting
                                    // that AutoUpdater uses.
                                    XmlDocument doc = new XmlDocument();
                                    // A null resolver keeps external entity and DTD references in
                                    // the feed from being resolved.
                                    doc.XmlResolver = null;
                                    doc.Load(ConfigurationManager.AppSettings["UpdateCheckURL"]);
                                    // SelectNodes("item") on the document matches only a root
                                    // element named item; if several version nodes are found, the
                                    // last one wins.
                                    foreach (XmlNode node in doc.SelectNodes("item"))
                                    {
                                        XmlNode versionNode = node.SelectSingleNode("version");
                                        if (versionNode != null)
                                        {
                                            // A version string that Version cannot parse throws,
                                            // skips the comparison and is logged below.
                                            LatestVersion = new Version(versionNode.InnerText);
                                        }
                                    }

                                    // Version compares component by component, so 2.10.0 is
                                    // greater than 2.9.0; if no version node was found,
                                    // LatestVersion keeps its earlier value.
                                    if (LatestVersion > CurrentVersion)
                                    {
                                        ImgUpdateIndicator.Visibility = Visibility.Visible;
                                        _isUpdateAvailable = true;
                                    }
                                    else
                                    {
                                        _isUpdateAvailable = false;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Feed errors leave the indicator and _isUpdateAvailable
                                    // unchanged.
                                    Log.WriteLog("Error occurred during Check For Update", LogType.UIError, ex);
                                }
                            }
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            // Covers token, request, parsing and profile-saving failures in the
                            // entry check.
                            Log.WriteLog("Error occurred during application entry check", LogType.UIError, ex);
                        }
                        
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
                
            }
            catch (Exception exception)
            {
                // Reached when scheduling fails, not when the delayed check itself fails.
                Log.WriteLog("Error occurred during application entry check", LogType.UIError, exception);
            }
        }

        /// <summary>
        /// Builds System Information Data
        /// </summary>
        /// <returns></returns>
        public string BuildSystemInformation()
        {
            // Returns an empty string when no system information is available, so callers send an
            // empty value rather than null.
            StringBuilder sb = new StringBuilder();
            // Each of the ten keys read below must be in the dictionary; a missing key throws
            // KeyNotFoundException to the caller.
            Dictionary<string, string> systemInfoDictionary = UIPresentation.Utility.SystemInfo.GetSystemInformation();
            if (systemInfoDictionary != null)
            {
                // Values are inserted as-is between tags, giving for example
                // "<xml><OSName>…</OSName>…<DisplayResolution>…</DisplayResolution></xml>".
                sb.Append("<xml>");
                sb.Append("<OSName>" + systemInfoDictionary["OSName"].ToString() + "</OSName>");
                sb.Append("<Version>" + systemInfoDictionary["Version"].ToString() + "</Version>");
                sb.Append("<Manufacturer>" + systemInfoDictionary["Manufacturer"].ToString() + "</Manufacturer>");
                sb.Append("<Model>" + systemInfoDictionary["Model"].ToString() + "</Model>");
                sb.Append("<SystemType>" + systemInfoDictionary["SystemType"].ToString() + "</SystemType>");
                sb.Append("<SystemProcessor>" + systemInfoDictionary["SystemProcessor"].ToString() + "</SystemProcessor>");
                sb.Append("<TimeZone>" + systemInfoDictionary["TimeZone"].ToString() + "</TimeZone>");
                sb.Append("<InstalledPhysicalMemory>" + systemInfoDictionary["InstalledPhysicalMemory"].ToString() + "</InstalledPhysicalMemory>");
                sb.Append("<NumberOfDisplays>" + systemInfoDictionary["NumberOfDisplays"].ToString() + "</NumberOfDisplays>");
                sb.Append("<DisplayResolution>" + systemInfoDictionary["DisplayResolution"].ToString() + "</DisplayResolution>");
                sb.Append("</xml>");
            }
            return sb.ToString();
        }

        #region Import Custom Anchor
        /// <summary>
        /// Lets the user pick a .ddac file and replaces the current anchor tabs with a custom
        /// anchor tab built from it.
        /// </summary>
        private void ImportCustomAnchor_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The dialog opens in the custom anchor settings folder and lists only .ddac
                // files.
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = Globals.Default.CAAppSettingsFolderPath;
                dlg.Filter = "TORMEREX files(.ddac) | *.ddac";
                // The dialog result is not checked; if the user cancels, FileName is empty,
                // ReadAllText throws and the catch logs it.
                dlg.ShowDialog(System.Windows.Window.GetWindow(this));

                // The file text is deserialized into the slab business object that the custom
                // anchor view is built from.
                RectangularSlabBusinessObject objHSR = Serialize.DeserializeObject<RectangularSlabBusinessObject>(File.ReadAllText(dlg.FileName));
                // The existing Anchors and CustomAnchor panels are looked up before removal;
                // either may be null if absent.
                var anchor = Form.DocumentConatainer.Items.FirstOrDefault(p => p.Name == "Anchors");
                var customAnchor = Form.DocumentConatainer.Items.FirstOrDefault(p => p.Name == "CustomAnchor");
                // Removing the old CustomAnchor panel is what lets LoadCustomAnchor create a fresh
                // one, since it only activates a panel that already exists.
                Form.DocumentConatainer.Items.Remove(anchor);
                Form.DocumentConatainer.Items.Remove(customAnchor);
                // false marks this as an import rather than a new design, and the file path
                // becomes the tab caption source.
                LoadCustomAnchor(objHSR, dlg.FileName, false);
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error while Import CustomAnchor click", LogType.UIError, exception);
            }

        }

        /// <summary>
        /// setting custom ancor form when opening new design
        /// </summary>
        /// <param name="obj"></param>
        private void SetCustomAnchorForm(RectangularSlabBusinessObject obj)
        {
            try
            {
                // true marks a new design, and the file name stored on the object supplies the
                // caption.
                LoadCustomAnchor(obj, obj.CustomAnchorFileName, true);
            }
            catch (Exception exception)
            {
                // Shares its log message with the import handler.
                Log.WriteLog("Error while Import CustomAnchor click", LogType.UIError, exception);
            }
        }

        /// <summary>
        /// To Load Custom Anchors
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="fileCaption"></param>
        /// <param name="isNewDesign"></param>
        private void LoadCustomAnchor(RectangularSlabBusinessObject obj, string fileCaption, bool isNewDesign)
        {
            // Errors are only logged; the user sees no message if the tab cannot be built.
            try
            {
                // Uses the first application window as the MainWindow, like the other tab
                // handlers.
                MainWindow aWindow = Application.Current.Windows[0] as MainWindow;
                // If a CustomAnchor panel already exists it is only activated; obj, fileCaption
                // and isNewDesign are not applied to it.
                if (((LayoutGroup)aWindow.DocumentConatainer).Items.Where(x => x.Name == "CustomAnchor").ToList().Count > 0)
                {
                    ((LayoutGroup)aWindow.DocumentConatainer).Items.Where(p => p.Name == "CustomAnchor").FirstOrDefault().IsActive = true;
                }
                else
                {
                    string title = "CustomAnchor";
                    // The initial "CustomAnchor" title is always replaced; "C:\Designs\Slab1.ddac"
                    // becomes "Slab1", and a null fileCaption gives a null caption.
                    title = Path.GetFileNameWithoutExtension(fileCaption);

                    // Unlike the specification and help tabs, this panel cannot be closed, hidden
                    // or floated, so it stays in the container until removed in code.
                    DocumentPanel newDoc = new DocumentPanel();
                    newDoc.Caption = title;
                    newDoc.Name = "CustomAnchor";
                    newDoc.IsActive = true;
                    newDoc.ShowCloseButton = false;
                    newDoc.AllowFloat = false;
                    newDoc.FloatOnDoubleClick = false;
                    newDoc.AllowHide = false;
                    newDoc.ShowHideButton = false;
                    newDoc.AllowClose = false;
                    newDoc.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    // Same colour scheme as the specification tab: black when inactive, RGB (28,
                    // 63, 148) when active.
                    newDoc.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);

                    newDoc.HorizontalAlignment = HorizontalAlignment.Stretch;
                    newDoc.VerticalAlignment = VerticalAlignment.Stretch;
                    newDoc.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
                    // Both scroll bars are automatic because the anchor view can be wider as well
                    // as taller than the tab.
                    newDoc.HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
                    newDoc.VerticalContentAlignment = VerticalAlignment.Stretch;
                    newDoc.HorizontalContentAlignment = HorizontalAlignment.Stretch;

                    // The Frame gets a 2-unit black border and hosts the CustomAnchor view built
                    // from the slab object, file path and new-design flag.
                    Frame frame = new Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2);
                    // The full fileCaption path is passed to the view, not the shortened title.
                    frame.Content = new CustomAnchor.View.CustomAnchor(obj, fileCaption, isNewDesign);
                    frame.HorizontalAlignment = HorizontalAlignment.Stretch;
                    frame.VerticalAlignment = VerticalAlignment.Stretch;

                    newDoc.Content = frame;
                    ((LayoutGroup)aWindow.DocumentConatainer).Add(newDoc);
                }
            }
            catch (Exception exception)
            {
                Log.WriteLog("Error while LoadCustomAnchor in MenuBar", LogType.UIError, exception);
            }

        }
        #endregion

        #region Private Methode
        /// <summary>
        /// To update userversion in api
        /// </summary>
        /// <param name="currentVersion"></param>
        /// <param name="Request"></param>
        /// <returns></returns>
        private bool UpdateUserVersion(Version currentVersion, RequestHandler Request)
        {
            // The stored profile is decrypted through the Repository rather than taken from the
            // globals.
            Repository r = new Repository();
            // Becomes true only when an update request has been sent, not when the server confirms
            // it.
            bool successResponse = false;
            UpdateUserVersionRequestModel requestModel = new UpdateUserVersionRequestModel();
            // The profile is read from RestCaller.xml under LocalApplicationData\Northwind
            // Fasteners\PDA. The email stored there is used rather than the one in the global
            // profile.
            string path = Path.Combine(Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Northwind Fasteners"), "PDA"), "RestCaller.xml");
            // A missing or unreadable file gives an exception that propagates to the entry check's
            // catch.
            ApplicationProfile restCaller = r.DecryptProfile<ApplicationProfile>(path);
            // The stored version is read for the email from the decrypted profile.
            IRestResponse entryResponse = Request.GetUserVersion(restCaller.PrimaryEmail);

            // Only a 200 reply leads to a possible update; other statuses are logged by the
            // branches below.
            if (entryResponse.StatusCode == HttpStatusCode.OK)
            {
                if (entryResponse.Content != null)
                {
                    // The reply is read into the same model type that is sent back as the update
                    // request.
                    UpdateUserVersionRequestModel dbUserVersion = JsonConvert.DeserializeObject<UpdateUserVersionRequestModel>(entryResponse.Content);

                    Version dbCurrentVersion = null;
                    string currentdbVersion = dbUserVersion.CurrentApplicationVerison;
                    // TryParse leaves dbCurrentVersion null when the stored string is null or
                    // malformed.
                    Version.TryParse(currentdbVersion, out dbCurrentVersion);

                    // The outgoing model always carries the running version, the stored email and
                    // the fixed software name "PDA".
                    requestModel.CurrentApplicationVerison = currentVersion.ToString();
                    requestModel.UserEmail = restCaller.PrimaryEmail;
                    requestModel.SoftwareName = "PDA";

                    if (dbUserVersion.SoftwareName == null ||
                       currentdbVersion == null ||
                       currentVersion != dbCurrentVersion)
                    {
                        // The update call's response is not inspected.
                        Request.UpdateUserVersion(requestModel);
                        successResponse = true;
                    }
                }
            }
            else if (entryResponse.StatusCode == HttpStatusCode.BadRequest)
            {
                if (entryResponse.Content != null)
                {
                    // EC5004 is found by substring search and logged; other 400 bodies are
                    // ignored.
                    if (entryResponse.Content.Contains("EC5004"))
                    {
                        Log.WriteLog("UpdateUserVersion method :: Unable to update version", LogType.UIError, null);
                        // record not present
                    }
                }
            }
            else if (entryResponse.StatusCode == HttpStatusCode.Unauthorized)
            {
                // A 401 here is logged; the entry check goes on regardless.
                Log.WriteLog("UpdateUserVersion method :: Unauthorized Access!", LogType.UIError, null);
            }
            else if (entryResponse.StatusCode == HttpStatusCode.PreconditionFailed)
            {
                // A 412 reply is logged with the localized internet connection error text.
                Log.WriteLog(LocalizedText.InternetConnectionError, LogType.UIError, null);
            }
            else
            {
                Log.WriteLog("UpdateUserVersion method :: Unable to update version", LogType.UIError, null);
            }
            // The entry check ignores this value; it reports whether an update request was issued.
            return successResponse;
        }
        #endregion

    }
}
