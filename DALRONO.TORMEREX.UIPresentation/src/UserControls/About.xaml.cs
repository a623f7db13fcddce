/*
 * Sets the About view's version text and handles three link clicks: opening the privacy policy
 * address, showing the end user license PDF as a tab in the main window, and starting a support
 * email. The version comes from the ClickOnce deployment when the app is network-deployed, and
 * from the stored application setting otherwise. The privacy and license handlers close the
 * hosting window only after they succeed. On failure those two handlers log the error and show a
 * message box, while the email handler only logs it.
 */
using CustomControls;
using DevExpress.Xpf.Docking;
using devDept.Eyeshot.Entities;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Line = System.Windows.Shapes.Line;
using DevExpress.Xpf.DocumentViewer;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About
    {
        public virtual Stream PdfStream { get; set; }

        /// <summary>
        /// PrivacyPolicy_Click passes this address to Process.Start. Because it is a public field,
        /// other code can replace it before the click happens.
        /// </summary>
        public String urlPrivacyPolicy = "http://vendor.example/legal/privacy_policy.php";

        public About()
        {
            InitializeComponent();
            try
            {
                //Get the Version
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    // CurrentVersion.ToString() gives all four components of the deployed version.
                    textBlockVersion.Text = "Version " + System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                }
                else
                {
                    // Outside a network deployment, the version string from the Globals settings
                    // is shown unchanged.
                    textBlockVersion.Text = "Version " + Globals.Default.ApplicationVersion;
                }

            }
            catch (Exception ex)
            {
                // Only log errors; the user need not be burdened with the exceptions here
                Log.WriteLog("Error in AboutTORMEREX Constructor", LogType.Error, ex);
            }
        }

        public void PrivacyPolicy_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The default shell handler opens the address. The About window closes only if
                // this call does not throw.
                Process.Start(urlPrivacyPolicy);
                Window.GetWindow(this).Close();


            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while displaying privacypolicy.pdf", LogType.Error, ex);

                // The message box shows the exception message under the localized privacy policy
                // title, and the window stays open.
                CustomControls.WPFMessageBox.Show(LocalizedText.PrivacyPolicy, LocalizedText.DocLoadError, ex.Message.ToString(), CustomControls.WPFMessageBoxButtons.OK);
                return;
            }


        }
        private void EndUserLicense_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                string path = Utilities.GetApplicationFolder() + @"\Resources\Documents\LicenseE.pdf";


                // This line assumes the first open window is the MainWindow. If it is not, win is
                // null, and the next line throws into the outer catch.
                var win = System.Windows.Application.Current.Windows[0] as MainWindow;
                // The lookup finds an existing panel by Name, so a second click reuses that tab
                // instead of adding a duplicate.
                var checker = ((LayoutGroup)win.DocumentConatainer).Items.Where(x => x.Name == "EndUserLicense").ToList();
                // The existing tab is activated by matching its caption, which depends on the
                // caption set below staying "End User License".
                if (checker.Count > 0)
                {
                    ((LayoutGroup)win.DocumentConatainer).Items.Where(p => p.TabCaption.ToString() == "End User License").FirstOrDefault().IsActive = true;
                }
                else
                {
                    // The new panel can be closed but cannot float, not even by double-clicking
                    // its tab.
                    var documentPanel = new DocumentPanel();

                    documentPanel.Caption = "End User License";
                    documentPanel.Name = "EndUserLicense";
                    documentPanel.IsActive = true;
                    documentPanel.ShowCloseButton = true;
                    documentPanel.AllowFloat = false;
                    documentPanel.FloatOnDoubleClick = false;

                    // Inactive tabs are black, and the active tab is dark blue (28, 63, 148).
                    documentPanel.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    documentPanel.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);

                    
                    var frame = new Frame();
                    
                    try
                    {
                        // The built-in PDF viewer is tried first. If creating it or opening the
                        // file throws, a WebBrowser navigates to the same file path instead.
                        var newpdfviewer = new PDFViewer.PDFDocumentViewer();
                        newpdfviewer.pdfViewer.OpenDocument(path);
                        frame.Content = newpdfviewer;
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error while displaying privacypolicy.pdf", LogType.Error, ex);
                        var webrowswer = new WebBrowser();
                        webrowswer.Navigate(new Uri(path));
                        frame.Content = webrowswer;
                    }
                    // The frame holds whichever viewer succeeded, and the panel is then added to
                    // the main window's document group.
                    documentPanel.Content = frame;
                    ((LayoutGroup)win.DocumentConatainer).Add(documentPanel);

                }

                // The window closes only after the tab is shown or activated. Any earlier
                // exception leaves it open.
                Window.GetWindow(this).Close();


            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while displaying Licence.pdf", LogType.Error, ex);
                CustomControls.WPFMessageBox.Show(LocalizedText.EndUserLicence, LocalizedText.DocLoadError, ex.Message.ToString(), CustomControls.WPFMessageBoxButtons.OK);
                return;
            }


        }


        private void SupportEmail_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This starts the default mail client. A failure is only logged, with no message
                // to the user.
                System.Diagnostics.Process.Start("mailto:engineering@vendor.example");

            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while Support Email Click", LogType.Error, ex);
            }



        }
    }
}
