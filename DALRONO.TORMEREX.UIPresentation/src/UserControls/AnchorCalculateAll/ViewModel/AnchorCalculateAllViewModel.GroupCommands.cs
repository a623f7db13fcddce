/*
 * Builds a two-row footer table for DevExpress reports, turns byte arrays into images, runs a
 * fixed sequence of anchor dataset loads, and opens a PDF in a docking tab of the main window. The
 * footer reads three flags in Shared.Globals.Default and clears them. GenerateCalcallFiles assigns
 * dsAnchorTree and AnchorSize (or MasterAnchorSizeForSODM) before each group of load calls, so
 * each lookup must stay ahead of the loads it pairs with. ExpandCommand and CollapseCommand walk a
 * GridControl's group-row tree recursively. They compare the grouped column at each row's level
 * with a field name, then expand or collapse the matching rows.
 */
using BusinessObjects.BusinessObjects;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Threading;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.PDFViewer;
using DALRONO.TORMEREX.UIPresentation.Utility;
using DataTable = System.Data.DataTable;
using Color = System.Windows.Media.Color;
using Brushes = System.Windows.Media.Brushes;
using FontStyle = System.Drawing.FontStyle;
using Image = System.Drawing.Image;
using Frame = System.Windows.Controls.Frame;
using WebBrowser = System.Windows.Controls.WebBrowser;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    /// <summary>
    /// AnchorCalculateAllViewModel view model class
    /// </summary>
    public partial class AnchorCalculateAllViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Get XR Control as Footer notest
        /// </summary>
        /// <returns>XR Control</returns>
        public XRTable GetFooterNotes()
        {
            // Any exception is logged and the method returns null instead of a table, so callers
            // must handle a null footer.
            try
            {

                // DevExpress PaddingInfo takes left, right, top and bottom in that order, so cells
                // get 5 units at the sides, 1 above and 3 below.
                var padding = new PaddingInfo(5, 5, 1, 3);

                // The table has no borders, uses a 7.5 pt Times New Roman font, and sits 10 units
                // below the top of its container.
                var footerCell = new XRTable
                {
                    Borders = BorderSide.None,
                    Font = new Font("Times New Roman", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 0),
                    LocationF = new PointF(0, 10f)
                };
                // BeginInit defers layout while both rows are built; it is paired with EndInit
                // after AdjustSize further down.
                footerCell.BeginInit();

                var xrTableRow1 = new XRTableRow
                {
                    HeightF = 5
                };

                // The cell and its label are both 650 wide, so the disclaimer label fills the
                // cell's width.
                var xrTableRowCell1 = new XRTableCell() { Padding = padding, WidthF = 650 };
                xrTableRowCell1.Controls.Add(new XRLabel { WidthF = 650, BorderWidth = 0, Text = "Input data and results must be checked for agreement with the existing conditions, the standards and guidelines and must be checked for plausibility" });
                xrTableRow1.Cells.Add(xrTableRowCell1);
                footerCell.Rows.Add(xrTableRow1);

                var xrTableRow2 = new XRTableRow
                {
                    HeightF = 5
                };

                // Row two is always added; only its label text depends on the flags below.
                var xrTableRowCell2 = new XRTableCell() { Padding = padding, WidthF = 650 };
                XRLabel lbl = new XRLabel { WidthF = 650, BorderWidth = 0 };

                // If any of the three cover-page flags is set, this footer gets the trademark line
                // and all three flags are cleared. The next footer built gets a blank label unless
                // some code sets a flag again.
                if (Shared.Globals.Default.IsEltezaFooteronCoverPage1 || Shared.Globals.Default.IsEltezaFooteronCoverPage2 || Shared.Globals.Default.IsEltezaFooteronCoverPage3)
                {
                    lbl.Text = "Elteza® is a registered trademark of Elteza Aktiengesellschaft (“Elteza AG”)";
                    Shared.Globals.Default.IsEltezaFooteronCoverPage1 = false;
                    Shared.Globals.Default.IsEltezaFooteronCoverPage2 = false;
                    Shared.Globals.Default.IsEltezaFooteronCoverPage3 = false;
                }
                else
                {
                    // A single space is assigned instead of leaving the text unset, so row two
                    // carries a label in both branches.
                    lbl.Text = " ";
                }

                xrTableRowCell2.Controls.Add(lbl);

                xrTableRow2.Cells.Add(xrTableRowCell2);

                footerCell.Rows.Add(xrTableRow2);

                // AdjustSize runs after both rows are in place, so the table's size reflects all
                // of its content before EndInit.
                footerCell.AdjustSize();

                footerCell.EndInit();

                return footerCell;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in GetFooterNotes() from Compare report", LogType.Error, ex);
            }
            return null;
        }

        /// <summary>
        /// Converting Byte Array to Image
        /// </summary>
        /// <param name="byteArrayIn"></param>
        /// <returns></returns>
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            // A null array makes the MemoryStream constructor throw, and unreadable image data
            // makes Image.FromStream throw. Both are caught here, logged, and turned into a null
            // result.
            try
            {
                // The stream is not disposed, because Image.FromStream needs its stream to stay
                // open for as long as the image is used.
                MemoryStream ms = new MemoryStream(byteArrayIn);
                return Image.FromStream(ms);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error in byteArrayToImage", LogType.Error, ex);
            }
            return null;
        }

        /// <summary>
        /// Runs every load step one after another, awaiting each, and disables the calculate button
        /// for the whole run.
        /// </summary>
        public async Task GenerateCalcallFiles()
        {
            try
            {
                // The finally block resets these two values even when a step throws, so the UI
                // never stays locked after a failure.
                ShowLoadingPanel = true;
                CalculateButtonIsEnable = false;


                // Each block overwrites dsAnchorTree and AnchorSize with a fresh lookup and then
                // awaits its loads. Moving a load call into another block changes which AnchorSize
                // is current when it runs.
                dsAnchorTree = (LoadLookupValues.GetAnchorTreeDataForRectangularSlabAndTopOfDeck(2, 2, 2, 1, false));
                // Only the first table of the returned DataSet is converted into the collection.
                AnchorSize = dsAnchorTree.Tables[0].ToObservableCollection<AnchorData>();
                await LoadAnchorDatasets(1, 21);
                await LoadAnchorDatasets(2, 21);

                dsAnchorTree = (LoadLookupValues.GetAnchorTreeDataForRectangularSlabAndTopOfDeck(1, 3, 2, 1, false));
                AnchorSize = dsAnchorTree.Tables[0].ToObservableCollection<AnchorData>();
                await LoadAnchorDatasets(2, 3);

                dsAnchorTree = (LoadLookupValues.GetAnchorTreeDataForRectangularSlabAndTopOfDeck(1, 38, 2, 1, false));
                AnchorSize = dsAnchorTree.Tables[0].ToObservableCollection<AnchorData>();
                await LoadAnchorDatasets(2, 38);

                // This lookup passes true as its last argument and is followed by the TODM loads
                // rather than the plain anchor loads.
                dsAnchorTree = (LoadLookupValues.GetAnchorTreeDataForRectangularSlabAndTopOfDeck(1, 2, 2, 3, true));
                AnchorSize = dsAnchorTree.Tables[0].ToObservableCollection<AnchorData>();
                await LoadTODMDatasets(1, 2);
                await LoadTODMDatasets(2, 2);

                dsAnchorTree = (LoadLookupValues.GetAnchorTreeDataForRectangularSlabAndTopOfDeck(1, 2, 3, 1, false));
                AnchorSize = dsAnchorTree.Tables[0].ToObservableCollection<AnchorData>();
                await LoadBMEAnchorDatasets(1, 2);
                await LoadBMEAnchorDatasets(2, 2);

                // The soffit step uses its own lookup and fills MasterAnchorSizeForSODM, leaving
                // AnchorSize as the previous block set it.
                dsAnchorTree = (LoadLookupValues.GetSoffitAnchorData(2));
                MasterAnchorSizeForSODM = dsAnchorTree.Tables[0].ToObservableCollection<AnchorData>();

                await LoadSoffitDatasets(1);
                await LoadSoffitDatasets(2);
            }
            catch (Exception ex)
            {
                // A failure in any step skips all the steps after it; the error is logged and not
                // rethrown.
                Log.WriteLog("Error occurred in GenerateCalcallFiles():", LogType.Error, ex);
            }
            finally
            {
                ShowLoadingPanel = false;
                CalculateButtonIsEnable = true;
            }

        }

        #region Open Compare PDF

        /// <summary>
        /// Opens an user controller window which contains a web browser to show pdf.
        /// </summary>
        private void OpenDocumentContainerPDF(string documentPath)
        {
            // The first application window is taken as the MainWindow that holds the docking
            // container.
            var win = Application.Current.Windows[0] as MainWindow;

            // If a tab named CompareAnchorsView exists, the item captioned Compare is closed, so a
            // new PDF replaces the old compare tab rather than adding a second one.
            var anchortabs = (from p in ((LayoutGroup)win.DocumentConatainer).Items
                              where p.Name == "CompareAnchorsView"
                              select p).ToList();

            if (anchortabs.Count > 0)
            {
                ((from p in ((LayoutGroup)win.DocumentConatainer).Items
                  where p.TabCaption.ToString() == "Compare"
                  select p).FirstOrDefault()).Closed = true;
            }
            // The tab is black when inactive and RGB(28, 63, 148) when active. It cannot float and
            // is made active when added.
            var documentPanel = new DocumentPanel
            {
                Caption = "Compare",
                Name = "CompareAnchorsView",
                IsActive = true,
                ShowCloseButton = true,
                AllowFloat = false,
                FloatOnDoubleClick = false,
                Appearance = { Normal = { TabBackgroundColor = Color.FromRgb(0, 0, 0) }, Active = { TabBackgroundColor = Color.FromRgb(28, 63, 148) } }
            };


            var framecalcall = new Frame
            {
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(0)
            };
            // The DevExpress PDF viewer with a ribbon command bar is tried first. If creating or
            // opening it throws, the file path is shown in a WebBrowser instead.
            try
            {
                PDFDocumentViewer viewerAnchor = new PDFDocumentViewer();
                viewerAnchor.pdfViewer.CommandBarStyle = DevExpress.Xpf.DocumentViewer.CommandBarStyle.Ribbon;
                viewerAnchor.pdfViewer.OpenDocument(documentPath);
                framecalcall.Content = viewerAnchor;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while opening Compare PDF File", LogType.Error, ex);
                var webBrowserCalc = new WebBrowser();
                webBrowserCalc.Navigate(new Uri(documentPath));
                framecalcall.Content = webBrowserCalc;
            }

            // The panel is added only after its content is set, so the tab appears already filled.
            documentPanel.Content = framecalcall;
            ((LayoutGroup)win.DocumentConatainer).Add(documentPanel);
        }

        #endregion
        #region Property Changed Events

        /// <summary>
        /// Property Changed Event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChangedEvent event for a property
        /// </summary>
        /// <param name="propertyName">Name of the property i.e. argument name</param>
        private void RaisePropertyChanged(string propertyName)
        {
            // The null-conditional call means raising a change with no subscribers does nothing
            // instead of throwing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }

    /// <summary>
    /// Class implements ICommand and has expand childrens
    /// </summary>
    internal partial class ExpandCommand : ICommand
    {
        /// <summary>
        /// Function to check if comand has ability to execute
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns> Always true.</returns>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Occurs when changes occur that affect whether the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Method to expand all grid rows that are equal to the fieldNameparameter
        /// </summary>
        /// <param name="groupRowHandle">The group row handle.</param>
        /// <param name="grid">The grid.</param>
        /// <param name="fieldName">Name of the field.</param>
        public void ExpandRows(int groupRowHandle, GridControl grid, string fieldName)
        {
            try
            {
                // An invalid handle ends this call without any change, which also stops recursion
                // on bad input.
                if (!grid.IsValidRowHandle(groupRowHandle))
                    return;

                // GroupedColumns is indexed by group level: level 0 is the first grouped column,
                // level 1 the second, and so on.
                var view = grid.View as TableView;

                // The child count is read again on each pass, and only group rows among the
                // children are visited.
                for (var i = 0; i < grid.GetChildRowCount(groupRowHandle); i++)
                {
                    var rowHandle = grid.GetChildRowHandle(groupRowHandle, i);

                    if (!grid.IsGroupRowHandle(rowHandle)) continue;

                    var level = grid.GetRowLevelByRowHandle(rowHandle);

                    // For example, with the grid grouped by Type and then Size and fieldName
                    // "Size", a level-0 Type row does not match and is recursed into. Its level-1
                    // Size children match, so they are expanded along with their ancestors.
                    if (view.GroupedColumns[level].FieldName == fieldName)
                    {
                        grid.ExpandGroupRow(rowHandle);
                        // The matching row is expanded and its ancestors are opened too, so it is
                        // visible. Rows below a match are not searched further.
                        ExpandParents(rowHandle, grid);
                    }
                    else
                        ExpandRows(rowHandle, grid, fieldName);
                }
            }
            catch (Exception ex)
            {
                // The exception is appended to the message text and swallowed, so a failure
                // part-way leaves some rows expanded.
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }

        /// <summary>
        /// Method to expand all grids that have children
        /// </summary>
        /// <param name="groupRowHandle">The group row handle.</param>
        /// <param name="grid">The grid.</param>
        private void ExpandParents(int groupRowHandle, GridControl grid)
        {
            try
            {
                // The climb stops once the parent handle is no longer valid, which happens above
                // the top group level.
                int parent = grid.GetParentRowHandle(groupRowHandle);
                if (grid.IsValidRowHandle(parent))
                {
                    grid.ExpandGroupRow(parent);
                    ExpandParents(parent, grid);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }

        /// <summary>
        /// Method to expand all parent grids thats related to the grid
        /// </summary>
        /// <param name="groupRowHandle">The group row handle.</param>
        /// <param name="grid">The grid.</param>
        public void ExpandParentRows(int groupRowHandle, GridControl grid)
        {
            // Only the given row is expanded, with no ancestors or children, and an invalid handle
            // is ignored.
            if (grid.IsValidRowHandle(groupRowHandle))
            {
                grid.ExpandGroupRow(groupRowHandle);
            }
        }
    }

    /// <summary>
    /// Implements ICommand interface
    /// </summary>
    internal partial class CollapseCommand : ICommand
    {
        /// <summary>
        /// Method to determine whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Always true.</returns>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Occurs when changes occur that affect whether the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Method to collapse all grid rows that are equal to the fieldNameparameter
        /// </summary>
        /// <param name="groupRowHandle">The group row handle.</param>
        /// <param name="grid">The grid.</param>
        /// <param name="fieldName">Name of the field.</param>
        public void CollapseRows(int groupRowHandle, GridControl grid, string fieldName)
        {
            try
            {
                if (!grid.IsValidRowHandle(groupRowHandle))
                    return;


                // This uses the same level-to-grouped-column matching as ExpandRows.
                var view = grid.View as TableView;

                for (var i = 0; i < grid.GetChildRowCount(groupRowHandle); i++)
                {
                    var rowHandle = grid.GetChildRowHandle(groupRowHandle, i);

                    if (!grid.IsGroupRowHandle(rowHandle)) continue;

                    var level = grid.GetRowLevelByRowHandle(rowHandle);

                    // A matching row is collapsed and so are its direct child group rows, so
                    // re-expanding it later shows them closed. Deeper levels keep their state.
                    if (view.GroupedColumns[level].FieldName == fieldName)
                    {
                        grid.CollapseGroupRow(rowHandle);
                        CollapseChildren(rowHandle, grid);
                    }
                    else
                        CollapseRows(rowHandle, grid, fieldName);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }

        /// <summary>
        /// Method to colapse all childen in grid 
        /// </summary>
        /// <param name="groupRowHandle">The group row handle.</param>
        /// <param name="grid">The grid.</param>
        public void CollapseChildren(int groupRowHandle, GridControl grid)
        {
            try
            {
                // The child count is read once before the loop, unlike in CollapseRows.
                int count = grid.GetChildRowCount(groupRowHandle);
                for (var i = 0; i < count; i++)
                {
                    var rowHandle = grid.GetChildRowHandle(groupRowHandle, i);
                    // The loop returns at the first invalid child handle, leaving any later
                    // children untouched.
                    if (grid.IsValidRowHandle(rowHandle))
                        grid.CollapseGroupRow(rowHandle);
                    else
                        return;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error" + ex, LogType.Error);
            }
        }

        /// <summary>
        /// Method to collapse all parent rows in grid
        /// </summary>
        /// <param name="groupRowHandle">The group row handle.</param>
        /// <param name="grid">The grid.</param>
        public void CollapseParentRows(int groupRowHandle, GridControl grid)
        {
            // Only the given row is collapsed, and an invalid handle is ignored.
            if (grid.IsValidRowHandle(groupRowHandle))
                grid.CollapseGroupRow(groupRowHandle);
        }
    }
}
