/*
 * Handles the menu bar's commands: compressing the selected anchor and insert images of the active
 * design preset, opening document panels and modal dialogs, switching the UI culture, closing the
 * host window or open panels, and checking in the background for a newer published version. Most
 * dialog handlers share one shape: build a borderless, centered, non-resizable window owned by the
 * application's main window, load its icon from the Images folder under the application folder,
 * and block on ShowDialog until the user closes it. State is shared through singletons: the
 * Instance business objects of each design preset, Globals.Default for the selected preset,
 * culture and custom-anchor flag, and the main window's DocumentConatainer for docked panels. The
 * handlers wrap their work in try/catch and write caught exceptions to the log, and some also show
 * a message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialMomentFrame;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Resources;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Xml;
    using SevenZip;
    using static DataAccess.Helper.LocalizedTexts;
    using Logging;
    using CustomControls;
    using DevExpress.Xpf.Docking;
    using AutoUpdate;
    using UIPresentation.UserControls.SpecificationText.View;
    using UIPresentation.UserControls.ReportSummary.View;
    using UIPresentation.UserControls.CBP.CalculationDummy.View;
    using UIPresentation.UserControls.CBP.CalculationDummy.Testing.View;
    using UIPresentation.UserControls.GeneralNotes.View;
    using System.Deployment.Application;

    /// <summary>
    /// Interaction logic for TORMEREXMenuBar.xaml
    /// </summary>
    public partial class TORMEREXMenuBar : UserControl
    {
        /// <summary>
        /// This method is used to save the anchor images on save
        /// </summary>
        private void SaveAnchorImages()
        {
            // Any exception in the switch is logged and swallowed, and the caller is not told.
            // This includes a preset whose SelectedAnchor or SelectedInsertMaterial is null, in
            // which case the remaining images of that preset are left untouched.
            try
            {
                // Only the business object of the currently selected preset is touched. A preset
                // with no case here leaves every stored image as it is.
                switch (Globals.Default.SelectedDesignPreset)
                {
                    case DesignPresets.LapSplice:

                        // A null image skips compression and keeps whatever SelectedAnchorImage
                        // already holds, rather than clearing it.
                        if (LapSplice.Instance._lapspliceBusinessObject.SelectedAnchor.Image != null)
                        {
                            MemoryStream myDataStream;
                            // Declared as Stream but created as a MemoryStream just below, which
                            // the cast before ToArray relies on.
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (LapSplice.Instance._lapspliceBusinessObject.SelectedAnchor.Image);
                            compressedStream = new MemoryStream();
                            // Compress reads the raw image bytes from myDataStream and writes
                            // LZMA-compressed data into compressedStream.
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            // ToArray copies only the bytes written to the compressed stream, not
                            // its whole internal buffer, so the stored array is exactly the
                            // compressed payload.
                            LapSplice.Instance._lapspliceBusinessObject.SelectedAnchorImage = ((MemoryStream)compressedStream).ToArray();
                        }
                        // The insert material image is handled independently of the anchor image,
                        // so either one can be refreshed while the other stays as it was.
                        if (LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertMaterial.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream(LapSplice.Instance._lapspliceBusinessObject.SelectedPIRInsertMaterial.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            // The compressed insert bytes are kept in their own field, apart from
                            // the compressed anchor bytes, on the same business object.
                            LapSplice.Instance._lapspliceBusinessObject.SelectedInsertImage = ((MemoryStream)compressedStream).ToArray();
                        }

                        break;

                    // Shear dowels, special moment frames, special structural walls and starter
                    // bars repeat the lap-splice steps: anchor image first, then insert material
                    // image, each compressed only when present. Unlike lap splice, they read
                    // SelectedInsertMaterial rather than SelectedPIRInsertMaterial.
                    case DesignPresets.ShearDowels:

                        if (ShearDowels.Instance._shearDowelsBusinessObject.SelectedAnchor.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (ShearDowels.Instance._shearDowelsBusinessObject.SelectedAnchor.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            ShearDowels.Instance._shearDowelsBusinessObject.SelectedAnchorImage = ((MemoryStream)compressedStream).ToArray();
                        }

                        if (ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertMaterial.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertMaterial.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            ShearDowels.Instance._shearDowelsBusinessObject.SelectedInsertImage = ((MemoryStream)compressedStream).ToArray();
                        }

                        break;

                    case DesignPresets.SpecialMomentFrame:

                        if (SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedAnchor.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream(SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedAnchor.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedAnchorImage = ((MemoryStream)compressedStream).ToArray();
                        }

                        if (SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertMaterial.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertMaterial.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            SpecialMomentFrame.Instance._specialMomentFrameBusinessObject.SelectedInsertImage = ((MemoryStream)compressedStream).ToArray();
                        }

                        break;

                    case DesignPresets.SpecialStructuralWall:

                        if (SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedAnchor.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedAnchor.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedAnchorImage = ((MemoryStream)compressedStream).ToArray();
                        }

                        if (SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertMaterial.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertMaterial.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            SpecialStructuralWall.Instance._specialStructuralWallBusinessObject.SelectedInsertImage = ((MemoryStream)compressedStream).ToArray();
                        }


                        break;

                    case DesignPresets.StarterBars:

                        if (StarterBar.Instance._starterBarBusinessObject.SelectedAnchor.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (StarterBar.Instance._starterBarBusinessObject.SelectedAnchor.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            StarterBar.Instance._starterBarBusinessObject.SelectedAnchorImage = ((MemoryStream)compressedStream).ToArray();
                        }

                        if (StarterBar.Instance._starterBarBusinessObject.SelectedInsertMaterial.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (StarterBar.Instance._starterBarBusinessObject.SelectedInsertMaterial.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            StarterBar.Instance._starterBarBusinessObject.SelectedInsertImage = ((MemoryStream)compressedStream).ToArray();
                        }

                        break;

                    //Added for CBP Rectangular Slab
                    case DesignPresets.RectangularSlab:

                        // The presets from here on compress only the anchor image. This method
                        // writes no SelectedInsertImage for them.
                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorImage = ((MemoryStream)compressedStream).ToArray();
                        }
                        break;

                    //Added for CBP Soffit of Deck Member
                    case DesignPresets.SoffitOfDeckMember:

                        if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchor.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedAnchorImage = ((MemoryStream)compressedStream).ToArray();
                        }
                        break;

                    //Added for CBP Composite Slab
                    case DesignPresets.TopOfDeckMember:

                        if (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchor.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedAnchorImage = ((MemoryStream)compressedStream).ToArray();
                        }
                        break;

                    //Added for CBP Base Mounted Equipment Anchor
                    case DesignPresets.BaseMounted:

                        if (DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.Image != null)
                        {
                            MemoryStream myDataStream;
                            Stream compressedStream;

                            //create a stream and wrap the byte[] in a MemoryStream
                            myDataStream = new MemoryStream
                                (DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchor.Image);
                            compressedStream = new MemoryStream();
                            SevenZip.Helper.Compress(myDataStream, compressedStream);

                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedAnchorImage = ((MemoryStream)compressedStream).ToArray();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The log text names the method but not the preset, so the logged exception is
                // what shows which image failed.
                Log.WriteLog("Error in SaveAnchorImages()", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Event raised when General Notes is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GeneralNotes_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Windows[0] is taken to be the main window. If the first open window is some
                // other type, the as cast yields null and the next line throws, which lands in the
                // catch below with a message box.
                MainWindow homeWindow = (Application.Current.Windows[0]) as MainWindow;
                // A panel named GeneralNotes means the notes are already open, so it is brought
                // forward instead of adding a second copy. The lookup is by Name and activation is
                // by caption; both are set together on creation below, which keeps the two lookups
                // pointing at the same panel.
                if (homeWindow.DocumentConatainer.Items.Where(x => x.Name == "GeneralNotes").ToList().Count > 0)
                {
                    homeWindow.DocumentConatainer.Items.FirstOrDefault(p => p.TabCaption.ToString() == "General Notes").IsActive = true;
                }
                else
                {
                    // The panel is docked only: floating is disabled and it stretches to fill its
                    // container. It scrolls vertically when the content is taller, and its tab is
                    // black when idle and blue when active.
                    DocumentPanel panel = new DocumentPanel();
                    panel.Caption = "General Notes";
                    panel.Name = "GeneralNotes";
                    panel.IsActive = true;
                    panel.ShowCloseButton = true;
                    panel.AllowFloat = false;
                    panel.FloatOnDoubleClick = false;
                    panel.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    panel.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    panel.VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Auto;
                    panel.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;
                    panel.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch;
                    panel.Appearance.Normal.TabBackgroundColor = System.Windows.Media.Color.FromRgb(0, 0, 0);
                    panel.Appearance.Active.TabBackgroundColor = System.Windows.Media.Color.FromRgb(28, 63, 148);
                    // The notes view is hosted in a Frame, and the Frame becomes the panel's
                    // content.
                    Frame frame = new Frame();
                    frame.Content = new GeneralNotes.View.GeneralNotes("GeneralNotes.docx");
                    frame.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    frame.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    panel.Content = frame;
                    homeWindow.DocumentConatainer.Add(panel);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while general notes click", LogType.Error, ex);
                // Unlike most handlers in this class, this failure is also shown to the user,
                // together with the exception text.
                WPFMessageBox.Show(LocalizedText.GeneralNotesHeading, LocalizedText.GeneralNotesError, ex.Message.ToString(), WPFMessageBoxButtons.Ok);
            }
        }

        /// <summary>
        /// Event raised when SpecificationText is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpecificationText_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The application folder is joined with /Images/Icon.jpg to form the absolute file
                // URI for the window icon. Any exception while building or showing the window is
                // logged and swallowed.
                string currentApplicationDirectoryPath = Utilities.GetApplicationFolder();
                // WindowStyle.None removes the system title bar and its close button.
                // SizeToContent lets the hosted view decide the window size, and Owner keeps the
                // dialog tied to the main window.
                Window window = new Window
                {
                    Content = new SpecificationText.View.SpecificationText(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(currentApplicationDirectoryPath + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Specification Text"
                };
                // ShowDialog blocks this handler until the window closes and disables the
                // application's other windows meanwhile, so a second specification window cannot
                // be opened from the menu at the same time.
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while specificationText click", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Event raised when PrintDesign is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintDesign_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Builds the same modal shell as the specification text dialog, this time hosting
                // a new design report view on each click.
                string currentApplicationDirectoryPath = Utilities.GetApplicationFolder();
                Window window = new Window
                {
                    Content = new PrintDesignReport(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(currentApplicationDirectoryPath + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Print Design"
                };
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while printDesign click", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Event raised when PrintProject is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintProject_Click(object sender, RoutedEventArgs e)
        {
            // Here the folder lookup runs before the try, so an exception from it goes to the
            // caller instead of to the log and message box below.
            string currentApplicationDirectoryPath = Utilities.GetApplicationFolder();
            try
            {
                Window window = new Window
                {
                    Content = new PrintProjectReport(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(currentApplicationDirectoryPath + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Print Project"
                };
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while PrintProject click", LogType.Error, ex);
                // A failure also shows a generic loading error box, without the exception text
                // that the general notes handler includes.
                CustomControls.WPFMessageBox.Show(LocalizedText.Error, LocalizedText.LoadingError, WPFMessageBoxButtons.Ok);

            }
        }

        /// <summary>
        /// Event raised when AboutTORMEREX is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AboutTORMEREX_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same modal shell; a new About view is created on each click, so nothing from an
                // earlier opening is reused.
                string currentApplicationDirectoryPath = Utilities.GetApplicationFolder();
                Window window = new Window
                {
                    Content = new About(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(currentApplicationDirectoryPath + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "About PDA"
                };
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while AboutTORMEREX click", LogType.Error, ex);
            }
        }



        /// <summary>
        /// Gets the selected culture item from menubar and sets the current culture
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleCulture_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The clicked item's header text chooses the culture: exactly "Chinese" selects
                // Chinese, and any other header, including "English", falls back to English. A
                // sender that is not a MenuItem throws here and leaves the culture unchanged.
                switch (((MenuItem)sender).Header.ToString())
                {
                    case "Chinese":
                        Globals.Default.CurrentCulture = Cultures.Chinese;
                        break;
                    default:
                        Globals.Default.CurrentCulture = Cultures.English;
                        break;
                }
                var texts = LocalizedText.IsPipeConnectionDoubler;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while HandleCulture click", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Event raised when Exit is clicked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Exit(object sender, RoutedEventArgs e)
        {
            try
            {
                // GetWindow walks up from this control to the window that hosts it, so this closes
                // whatever window contains the menu bar. If the control is not in a window,
                // GetWindow returns null and the resulting exception is logged.
                Window.GetWindow(this).Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while Exit", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Closes every document panel except the Visual Model tab. When a custom anchor is active,
        /// it also removes the panel named CustomAnchor from the container.
        /// </summary>
        public void closePanel()
        {
            try
            {
                BaseLayoutItemCollection items = Form.DocumentConatainer.Items;
                try
                {
                    // The loop runs over a ToList snapshot because Remove changes the live Items
                    // collection, which would otherwise break the enumeration.
                    foreach (BaseLayoutItem item in items.ToList())
                    {
                        // Contains is checked again because an earlier pass of the loop may
                        // already have removed this item from the container.
                        if (!item.TabCaption.Equals("Visual Model") && Form.DocumentConatainer.Items.Contains(item))
                        {
                            // The item is found again by caption and marked closed. When two
                            // panels share a caption, each pass closes the first one with that
                            // caption.
                            Form.DocumentConatainer.Items.FirstOrDefault(p => p.TabCaption == item.TabCaption).Closed = true;
                        }



                        // This check sits inside the loop, so it runs once for each item in the
                        // snapshot, not once per call.
                        if (Globals.Default.IsCustomAnchorActive)
                        {
                            var element = Form.DocumentConatainer.Items.FirstOrDefault(p => p.Name == "CustomAnchor");
                            Form.DocumentConatainer.Items.Remove(element);
                        }
                    }
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                // Only failures outside the inner try, such as reading Form.DocumentConatainer,
                // reach this handler. They are logged and reported in a reports error box with the
                // exception text.
                Log.WriteLog("Error while closing in TORMEREXMenuBar", LogType.Error, ex);
                WPFMessageBox.Show(LocalizedText.Reports, LocalizedText.ReportCloseError, ex.Message.ToString(), WPFMessageBoxButtons.Ok);
            }
        }

        /// <summary>
        /// Event raised when ReportSummary is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportSummary_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same modal shell; each click builds a new ReportSummary view instance.
                string currentApplicationDirectoryPath = Utilities.GetApplicationFolder();
                Window window = new Window
                {
                    Content = new ReportSummary.View.ReportSummary(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(currentApplicationDirectoryPath + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Report"
                };
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while reportSummary click", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Event raised when CalculateCBP is clicked
        /// </summary>
        private void CalculateCBP_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string currentApplicationDirectoryPath = Utilities.GetApplicationFolder();
                // The view model is set on the window rather than on the view, so the Calculate
                // content receives it through WPF's inherited DataContext unless it sets its own.
                Window window = new Window
                {
                    Content = new Calculate(),
                    DataContext = new CBP.CalculationDummy.ViewModel.CalculateViewModel(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(currentApplicationDirectoryPath + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Calculate"
                };
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while CalculateCBP click", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Event raised when TestCBP is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TestCBP_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string currentApplicationDirectoryPath = Utilities.GetApplicationFolder();
                // Same modal shell and the same Calculate title as the calculate dialog. No
                // DataContext is set here, unlike the calculate handler.
                Window window = new Window
                {
                    Content = new CBPTesting(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(currentApplicationDirectoryPath + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Calculate"
                };
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in TestCBP_Click", LogType.Error, ex);
            }
        }
        /// <summary>
        /// Event raised when ActivationTORMEREX is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ActivationTORMEREX_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Event raised when CrashReport is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CrashReport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string currentApplicationDirectoryPath = Utilities.GetApplicationFolder();
                // Errors from this handler are logged under the text ShowCrashReportInfo, so
                // search the log for that rather than for the handler's name.
                Window window = new Window
                {
                    Content = new CrashReport("sendreport"),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(currentApplicationDirectoryPath + "/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Crash Report"
                };
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error occurred during ShowCrashReportInfo", LogType.Error, ex);
            }
        }


        /// <summary>
        /// Starts a delayed update check and returns at once without waiting for it. It must be
        /// called on the UI thread, because the continuation that changes ImgUpdateIndicator is
        /// scheduled on the caller's synchronization context.
        /// </summary>
        public void ShowAppUpdateIndicator()
        {


            try
            {
                // The first task only sleeps for 10000 ms, ten seconds, on a thread-pool thread,
                // so the UI thread stays free during the wait.
                Task.Factory.StartNew(() =>
                {
                    Thread.Sleep(10000);
                })
                    .ContinueWith((t) =>
                    {
                        // This inner try is needed because the continuation runs after the method
                        // has returned, so its exceptions can never reach the outer catch.
                        try
                        {
                            XmlDocument xmlDoc = new XmlDocument();
                            // The feed location comes from the UpdateCheckURL app setting.
                            // XmlDocument.Load fetches it synchronously, here on the UI thread,
                            // and a missing setting or an unreachable address throws and is logged
                            // below.
                            xmlDoc.Load(ConfigurationManager.AppSettings["UpdateCheckURL"]);

                            // SelectNodes with the relative path item searches the document node's
                            // element children, so it matches only a root element named item. Each
                            // match that has a version child overwrites LatestVersion, so the last
                            // one wins.
                            foreach (XmlNode node in xmlDoc.SelectNodes("item"))
                            {
                                XmlNode versionNode = node.SelectSingleNode("version");
                                if (versionNode != null)
                                {

                                    // Version parses dotted numbers such as 2.1.0. Malformed text
                                    // throws FormatException, which is logged and leaves both the
                                    // indicator and the flag unchanged.
                                    LatestVersion = new Version(versionNode.InnerText);
                                }
                            }
                            // Version compares component by component, so 2.10.0 is greater than
                            // 2.9.5. If no version node was found, LatestVersion keeps whatever
                            // value it held before this check.
                            if (LatestVersion > CurrentVersion)
                            {
                                // Setting Visibility is allowed here because this continuation
                                // runs on the UI thread through the synchronization context
                                // captured when the method was called.
                                ImgUpdateIndicator.Visibility = Visibility.Visible;

                                _isUpdateAvailable = true;

                            }
                            else
                            {

                                // An equal or older published version clears the flag. The
                                // indicator image is not hidden again in this branch.
                                _isUpdateAvailable = false;
                            }

                        }
                        catch (Exception ex)
                        {
                            Log.WriteLog("Error occurred during Check For Update", LogType.Error, ex);
                        }
                    }, TaskScheduler.FromCurrentSynchronizationContext());

            }
            catch (Exception ex)
            {

                // Only synchronous failures reach this catch, such as
                // FromCurrentSynchronizationContext throwing when the calling thread has no
                // synchronization context.
                Log.WriteLog("Error occurred during Check For Update", LogType.Error, ex);
            }

        }

    }
}
