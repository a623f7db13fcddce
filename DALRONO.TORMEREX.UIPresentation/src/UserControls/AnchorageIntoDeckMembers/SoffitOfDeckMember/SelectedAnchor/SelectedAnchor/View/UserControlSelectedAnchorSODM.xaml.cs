/*
 * Restores a saved anchor and insert selection into two child selector view models when the
 * control loads. It then offers a command that opens, or brings to the front, an "Anchors" results
 * tab in the main window. On load, when the global design preset is soffit of deck member, the
 * code reads the business object copy. It matches each saved selection against the lists the
 * selector view models hold and sets the matching item. Matching is done by IDs, diameters or
 * materials. The view model keeps an IsEnabled flag and the CalcAll command. Any exception in
 * either path is caught and logged.
 */
using System.Windows.Controls;
using System;
using System.Windows;

using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using devDept.Eyeshot;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.View;
using DALRONO.TORMEREX.BusinessLogic;
using System.Linq;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.InsertSelector.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.AnchorSelector.ViewModel;
using DevExpress.Xpf.Docking;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.SelectedAnchor.View
{
    /// <summary>
    /// Interaction logic for userControlSelectedAnchorSODM.xaml
    /// </summary>
    public partial class userControlSelectedAnchorSODM : UserControl
    {
        #region constructor

        public userControlSelectedAnchorSODM()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// WPF can raise Loaded more than once, for example when the control is re-added to the
        /// visual tree, and each time the selections are replayed from the copy.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            PopulateData(Shared.Globals.Default.SelectedDesignPreset);
        }

        private void PopulateData(Shared.DesignPresets designPresets)
        {
            try
            {
                // These are explicit casts: a DataContext of another type throws
                // InvalidCastException, which the catch below logs, and nothing is restored.
                var anchorVM = (userControlAnchorSelectorSODMViewModel)anchorSelector.DataContext;
                var insertVM = (userControlInsertSelectorSODMViewModel)userControlPostInstalledReinforcementBar.DataContext;
                if (designPresets == DesignPresets.SoffitOfDeckMember)
                {
                    var _soffitOfDeckMemberBusinessObject = TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject;
                    // The live business object is flagged not to calculate before the selections
                    // are replayed, and nothing in this method sets the flag back to true.
                    _soffitOfDeckMemberBusinessObject.CanCalculate = false;

                    // The saved values come from the copy, not from the live object just flagged.
                    var _businessObjectCopy = TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy;

                    #region Anchor

                    // Anchor
                    // Family
                    if (_businessObjectCopy.SelectedAnchor.AnchorGroupId == 1)
                    {
                        // Group 1 goes to SelectedMechanicalAnchor and any other group goes to
                        // SelectedAnchor. Both search the same Anchors list by family ID, and a
                        // miss sets null. If the copy's SelectedAnchor is null, this throws and
                        // the rest is skipped.
                        anchorVM.SelectedMechanicalAnchor= anchorVM.Anchors.Where(t => t.AnchorFamilyID == _businessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();
                    }
                    else
                    {
                        anchorVM.SelectedAnchor = anchorVM.Anchors.Where(t => t.AnchorFamilyID == _businessObjectCopy.SelectedAnchor.AnchorFamilyID).FirstOrDefault();
                    }
                    // Material
                    if (_businessObjectCopy.SelectedAnchorMaterial != null)
                    {
                        // Materials and sizes are looked up in the view model's lists as they
                        // stand after the family has been set above, so the order of these steps
                        // matters.
                        anchorVM.SelectedAnchorMaterial = anchorVM.AnchorMaterials.Where(t => t.MaterialID == _businessObjectCopy.SelectedAnchorMaterial.MaterialID).FirstOrDefault();
                    }

                    // Diameter
                    if (_businessObjectCopy.SelectedAnchorSize != null && _businessObjectCopy.SelectedAnchorSize != null)
                    {

                        if (_businessObjectCopy.SelectedAnchorSize.AnchorID != 0)
                        {
                            // A nonzero AnchorID must match both the ID and the diameter. When the
                            // ID is 0, the first size with that diameter in list order is taken.
                            anchorVM.SelectedAnchorSize = anchorVM.AnchorSizes.Where(t => t.AnchorID == _businessObjectCopy.SelectedAnchorSize.AnchorID && t.AnchorDiameter == _businessObjectCopy.SelectedAnchorSize.AnchorDiameter).FirstOrDefault();
                        }
                        else
                        {
                            anchorVM.SelectedAnchorSize = anchorVM.AnchorSizes.Where(t => t.AnchorDiameter == _businessObjectCopy.SelectedAnchorSize.AnchorDiameter).FirstOrDefault();
                        }
                    }
                    #endregion

                    #region Insert

                    // Insert Selections
                    if (_businessObjectCopy.SelectedInsertFamilyType != null)
                    {
                        insertVM.SelectedInsertFamilyType = insertVM.InsertFamilyTypes.Where(t => t.InsertFamilyId == _businessObjectCopy.SelectedInsertFamilyType.InsertFamilyId).FirstOrDefault();
                    }
                    if (_businessObjectCopy.SelectedInsertSize != null)
                    {
                        // The insert size is matched by priority. The anchor size's AnchorID comes
                        // first, then the insert size's own AnchorID, then the diameter alone when
                        // that ID is 0.
                        if (_businessObjectCopy.SelectedAnchorSize != null && _businessObjectCopy.SelectedAnchorSize.AnchorID != 0)
                        {
                            insertVM.SelectedInsertSize = insertVM.InsertSizes.Where(t => t.AnchorID == _businessObjectCopy.SelectedAnchorSize.AnchorID && t.DisplayNominalDiameter == _businessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();
                        }
                        else if (_businessObjectCopy.SelectedInsertSize != null && _businessObjectCopy.SelectedInsertSize.AnchorID != 0)
                        {
                            insertVM.SelectedInsertSize = insertVM.InsertSizes.Where(t => t.AnchorID == _businessObjectCopy.SelectedInsertSize.AnchorID && t.DisplayNominalDiameter == _businessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();
                        }
                        else if (_businessObjectCopy.SelectedInsertSize != null && _businessObjectCopy.SelectedInsertSize.AnchorID == 0)
                        {
                            insertVM.SelectedInsertSize = insertVM.InsertSizes.Where(t => t.DisplayNominalDiameter == _businessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();
                        }

                        if (insertVM.SelectedInsertSize == null)
                        {
                            // Fallback when the ID-based match found nothing. For example, if
                            // anchor ID 7 has no insert of the saved diameter, the first insert of
                            // that diameter under any anchor is chosen.
                            insertVM.SelectedInsertSize = insertVM.SelectedInsertSize = insertVM.InsertSizes.Where(t => t.DisplayNominalDiameter == _businessObjectCopy.SelectedInsertSize.DisplayNominalDiameter).FirstOrDefault();
                        }
                    }
                    // The material type is skipped when the view model has no list loaded yet, so
                    // a null list does not throw.
                    if (_businessObjectCopy.SelectedInsertMaterialType != null && insertVM.InsertMaterialTypes != null)
                    {
                        insertVM.SelectedInsertMaterialType = insertVM.InsertMaterialTypes.Where(t => t.ProductMaterial == _businessObjectCopy.SelectedInsertMaterialType.ProductMaterial).FirstOrDefault();
                    }

                    #endregion

                }
            }
            catch (Exception ex)
            {
                // Only the exception message goes to the file log, without the exception object.
                Log.WriteLog("Error in PopulateData " + ex.Message, LogType.FileLog);
            }
        }
    }
}

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.SelectedAnchor.ViewModel
{
    #region User Control ViewModel
    /// <summary>
    /// View model for the selected-anchor panel. It exposes the command that opens the shared
    /// calculate-all results tab.
    /// </summary>
    public class userControlSelectedAnchorViewModelSODM : System.ComponentModel.INotifyPropertyChanged
    {


        /// <summary>
        /// Starting the event with an empty delegate lets RaisePropertyChanged invoke it without a
        /// null check, even when there are no subscribers.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate { };

        public userControlSelectedAnchorViewModelSODM()
        {
            InitializeCommands();
        }

        #region ICOMMAND
        public System.Windows.Input.ICommand CalcAll { get; set; }
        private void InitializeCommands()
        {
            CalcAll = new Utility.CustomCommand(OnCalcAllClick, CanCalcAll);
        }
        /// <summary>
        /// Returns true for any argument.
        /// </summary>
        bool CanCalcAll(object obj)
        {
            return true;
        }
        private void OnCalcAllClick(object obj)
        {
            Log.WriteLog("CalculateAll button click", LogType.FileLog);
            try
            {
                Log.WriteLog("CalculateAll try block", LogType.FileLog);

                // An "as" cast is used here: if the first open window is not a MainWindow, the
                // result is null, the next line throws, and the catch logs the error.
                var _currentMainWindow = System.Windows.Application.Current.Windows[0] as MainWindow;
                // The lookup uses the panel Name, but activation below looks up the TabCaption.
                // The panel created in the else branch sets both, so the tab it made is found. A
                // matching Name with no "Anchors" caption makes FirstOrDefault return null and
                // throw.
                if (_currentMainWindow.DocumentConatainer.Items.Where(x => x.Name == "AnchorCalculateAll").ToList().Count > 0)
                {
                    _currentMainWindow.DocumentConatainer.Items.Where(p => p.TabCaption.ToString() == "Anchors").FirstOrDefault().IsActive = true;
                }
                else
                {
                    // The tab can be closed but not floated, so it stays docked in the document
                    // container.
                    var documentPanel_calculateAllResult = new DocumentPanel();
                    documentPanel_calculateAllResult.Caption = "Anchors";
                    documentPanel_calculateAllResult.Name = "AnchorCalculateAll";
                    documentPanel_calculateAllResult.IsActive = true;
                    documentPanel_calculateAllResult.ShowCloseButton = true;
                    documentPanel_calculateAllResult.AllowFloat = false;
                    documentPanel_calculateAllResult.FloatOnDoubleClick = false;
                    documentPanel_calculateAllResult.Appearance.Normal.TabBackgroundColor = System.Windows.Media.Color.FromRgb(0, 0, 0);
                    // The active tab gets RGB 28, 63, 148 and an inactive tab gets black.
                    documentPanel_calculateAllResult.Appearance.Active.TabBackgroundColor = System.Windows.Media.Color.FromRgb(28, 63, 148);

                    var frameContainer = new Frame();
                    frameContainer.BorderBrush = System.Windows.Media.Brushes.Black;
                    frameContainer.BorderThickness = new System.Windows.Thickness(2);
                    // Each new tab gets a fresh AnchorCalculateAllViewModel, so no calculation
                    // state carries over from a tab that was closed.
                    frameContainer.Content = new AnchorCalculate { DataContext = new AnchorCalculateAll.ViewModel.AnchorCalculateAllViewModel() };
                    documentPanel_calculateAllResult.Content = frameContainer;
                    _currentMainWindow.DocumentConatainer.Add(documentPanel_calculateAllResult);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while buttonCalcAll_Click", LogType.Error, ex);
            }
        }
        #endregion

        private bool _isEnabled;

        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                // PropertyChanged is raised on every set, even when the value is unchanged, so
                // bound views refresh on each assignment.
                if (value != _isEnabled)
                {
                    _isEnabled = value;

                }

                this.RaisePropertyChanged(nameof(IsEnabled));
            }
        }

        void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

    }
    #endregion

}
