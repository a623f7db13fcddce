/*
 * Holds the load and installation-condition inputs of a rectangular slab screen and keeps each
 * value in step with the 3D layout values and, under the RectangularSlab or TopOfDeckMember
 * presets, with the shared rectangular slab business object. The constructor fills the option
 * lists for the current design method, decides which input groups are visible, and subscribes to
 * messenger tokens for load wizard results, 3D layout edits, the selected anchor and moment
 * revalidation. Each setter stores its value and mirrors it to CBP_Layout.Instance._valuesTo3D and
 * the business object, some of them on background tasks. Several setters also validate the value
 * and publish the result through INotifyDataErrorInfo and Utilities.SendWarningsAndErrorMessages.
 * Calculations start from OnSourceUpdate, which the view reaches through the OnSourceUpdated
 * command, and from the load wizard handler, which clears the business object's CanCalculate flag
 * while it writes a whole load set.
 */
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP._3DVisualModel.RectangularSlab.View;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Interfaces.RectangularSlab;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using RectangularSlabBusinessObject = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.RectangularSlab;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.Actions.RectangularSlab
{
    /// <summary>
    /// Class defines the properties and commands which is required for the view to display.
    /// </summary>
    public class userControlRectangularslabActionsViewModel : INotifyPropertyChanged, INotifyDataErrorInfo, IuserControlRectangularslabActionsViewModel
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public userControlRectangularslabActionsViewModel()
        {
            // The command properties are plain auto-properties that raise no PropertyChanged, so
            // they are created first and already hold their objects when the view binds.
            InitializeCommands();

            // LoadValues reads Globals.Default.SelectedDesignMethod to build the combination and
            // seismic lists. Its CombinationSet assignment already goes through the setter, so it
            // reaches the 3D values and, under a matching preset, the business object.
            LoadValues();

            // Design methods 3 and 38 use the displacement layout. The force, seismic, torque and
            // cover inputs are collapsed there, and the displacement, filled-hole and alpha inputs
            // are shown. Every other method shows the reverse set.
            if (Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.CEN || Globals.Default.SelectedDesignMethod.Value == BusinessObject.DesignMethod.EN1992_4)
            {
                #region For Displacement based Method

                // Visibility is held as text, so each property receives the exact name Visible or
                // Collapsed. Apart from IsPercentageVisible and IsAlphaSusVisible, which are
                // auto-properties, each assignment raises PropertyChanged even when the text is
                // unchanged.
                IsDesignLoadsVisible = "Collapsed";
                IsSeismicConditionVVisible = "Collapsed";
                IsShorttermLoadingVisible = "Collapsed";
                IsTorquedanchorVisible = "Collapsed";
                IsBaseconditionVisible = "Collapsed";
                IsCoverbaseVisible = "Collapsed";
                IsCoveredgeVisible = "Collapsed";

                IsDisplacementVVisible = "Visible";
                IsDisplacementNVisible = "Visible";
                IsFilledHolesVisible = "Visible";
                // IsPercentageVisible has a private auto-setter with no notification, so the value
                // written here is the one a binding reads when it first attaches.
                IsPercentageVisible = "Collapsed";

                IsSustainedLoadNVisible = "Collapsed";
                // Like IsPercentageVisible, this assignment raises no PropertyChanged.
                IsAlphaSusVisible = "Visible";
                IsHelpHoverTextVisible = "Collapsed";

                #endregion For Displacement based Method
            }
            else
            {
                #region For Not Displacement based Method

                IsDesignLoadsVisible = "Visible";
                IsSeismicConditionVVisible = "Visible";
                IsShorttermLoadingVisible = "Visible";
                IsTorquedanchorVisible = "Visible";
                IsBaseconditionVisible = "Visible";
                IsCoverbaseVisible = "Visible";
                IsCoveredgeVisible = "Visible";
                IsDisplacementVVisible = "Collapsed";
                IsDisplacementNVisible = "Collapsed";
                IsFilledHolesVisible = "Collapsed";
                // In this layout the displacement and filled-hole inputs are collapsed but keep
                // their values. Their setters write to the business object only under the
                // TopOfDeckMember preset.
                IsPercentageVisible = "Visible";

                IsSustainedLoadNVisible = "Visible";
                IsAlphaSusVisible = "Collapsed";
                IsHelpHoverTextVisible = "Visible";

                #endregion For Not Displacement based Method
            }

            // The maximum input length depends on the current design unit: 7 characters for unit 1
            // and 4 for any other unit.
            if (Globals.Default.CurrentDesignUnit == 1)
            {
                // The field starts at 0, and one of these two branches always runs, so after
                // construction MaxLoadLength is 7 or 4.
                MaxLoadLength = 7;
            }
            else
            {
                MaxLoadLength = 4;
            }

            // The load wizard popup sends its result under this token.
            // OnLoadWizardLoadValuesReceived applies it.
            Shared.Utility.Messenger.Default.Register<LoadWizardModel>("LoadWizardLoadValues", OnLoadWizardLoadValuesReceived);

            // Unregistering before registering keeps the layout handler from being attached twice
            // when this view model is built again, so one message does not run twice.
            Shared.Utility.Messenger.Default.Unregister("CBP_LayoutValues");
            // OnCBPLayoutMessageReceived applies one named force or moment per message sent from
            // the 3D view.
            Shared.Utility.Messenger.Default.Register<CBP._3DVisualModel.RectangularSlab.View.CBP_LayoutInput>("CBP_LayoutValues", OnCBPLayoutMessageReceived);

            // The anchor handler is removed and added under the same token pair for the same
            // reason: a rebuilt view model must not leave a second handler registered.
            Shared.Utility.Messenger.Default.Unregister("userControlRectangularslabActionsViewModelSelectedAnchor", "SelectedAnchorForCBPInstallationConditions");
            // OnSelectedAnchorForCBPReceived only toggles the sustained-load and short-term enable
            // flags, based on the anchor group.
            Shared.Utility.Messenger.Default.Register<AnchorFamily>("userControlRectangularslabActionsViewModelSelectedAnchor", OnSelectedAnchorForCBPReceived, "SelectedAnchorForCBPInstallationConditions");
            // OnMomentValidationRequestReceived revalidates the three moments when a message names
            // the moment constant.
            Shared.Utility.Messenger.Default.Register<MomentValidtionMessage>("MomentForces", OnMomentValidationRequestReceived);
        }
        /// <summary>
        /// Handler for the MomentForces token. It reruns the moment setters with their current
        /// values, so the error lists and warnings are refreshed while the business object's
        /// CanCalculate flag is off.
        /// </summary>
        private void OnMomentValidationRequestReceived(MomentValidtionMessage obj)
        {
            try
            {
                // The flag is cleared first so that reassigning the three moments does not start a
                // calculation from each setter. It is set back to true afterwards, so any later
                // change calculates again.
                RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.CanCalculate = false;
                // Only a message whose field name matches the moment constant triggers
                // revalidation. Any other name leaves the moments as they are, though the
                // calculation flag is still cleared and restored.
                if (obj._validateFieldName == Constants.Const_Moment_Validate)
                {
                    // A setter runs its whole body even when the value is unchanged. Assigning
                    // each moment to itself therefore reruns its validation and pushes its error
                    // list and warnings again without changing the value.
                    MomentZAxis = _momentZAxis;
                    // The setters run in Z, Y, X order. Each one replaces its own error list,
                    // raises ErrorsChanged for its own name and sends its own warning message.
                    MomentYAxis = _momentYAxis;
                    // Because the value equals the stored field, the rounding branch is skipped.
                    // The 3D values and, under a matching preset, the business object receive the
                    // same number again.
                    MomentXAxis = _momentXAxis;
                }
                RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.CanCalculate = true;
            }
            catch (Exception ex)
            {
                // An exception that escapes a setter ends here and is logged with the exception
                // object. The 3D value write, which sits outside each setter's try, is one source
                // of such an exception.
                Log.WriteLog("Error while validating Moment Data", LogType.Error, ex);
            }
        }
        /// <summary>
        /// Load Wizard Event Handler to get the received values from LoadWizard PopUp
        /// </summary>
        /// <param name="LoadValues"></param>
        private void OnLoadWizardLoadValuesReceived(LoadWizardModel LoadValues)
        {
            try
            {
                // Calculation is switched off while six loads and the combination set are written
                // one after another. Without this, each setter could start a calculation on a
                // half-updated load set.
                RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.CanCalculate = false;

                // The wizard's Nuz, Nux and Nuy fill the Z, X and Y forces. Each setter rounds to
                // two decimals, so a wizard value of 2.718 is stored as 2.72.
                ForceZAxis = LoadValues.Nuz;
                ForceXAxis = LoadValues.Nux;
                ForceYAxis = LoadValues.Nuy;

                // Muz, Mux and Muy fill the moments. Unlike the forces, each moment assignment
                // also blocks on its validation task and sends warnings.
                MomentZAxis = LoadValues.Muz;
                MomentXAxis = LoadValues.Mux;
                MomentYAxis = LoadValues.Muy;
                // LoadDefinition replaces the combination set label, for example the User Defined
                // text that LoadValues puts there.
                CombinationSet = LoadValues.LoadDefinition;

                // The flag must be true again before the explicit calculation below. If an
                // assignment throws, the catch leaves the flag false, because the reset is not in
                // a finally block.
                RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.CanCalculate = true;
                // The 3D view is refreshed from the values just stored. The explicit calculation
                // then runs once for the complete load set.
                OnSourceUpdate(CBPProperties.DataPopulatedFromLoadWizard);
                // This call does not depend on any setter noticing a change, so it runs even when
                // the wizard values equal the ones already shown.
                RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
            }
            catch (Exception ex)
            {
                // Only the message text is logged here, not the exception object.
                Log.WriteLog("Error in OnLoadWizardLoadValuesReceived() " + ex.Message, LogType.Error);
            }
        }

        /// <summary>
        /// To get the received values from 3DView
        /// </summary>
        /// <param name="_objCBPLayoutValues">object</param>
        private void OnCBPLayoutMessageReceived(CBP_LayoutInput _objCBPLayoutValues)
        {
            // Each message carries one named value, and only the matching branch applies it. A
            // name that matches none of the six constants is ignored.
            if (_objCBPLayoutValues._cBP_LayoutInputName == Constants.Const_ForceXAxis)
            {
                // The six checks are independent ifs rather than else-if, so every comparison runs
                // for each message. A message naming a moment also runs that moment's validation
                // through its setter.
                ForceXAxis = _objCBPLayoutValues._cBP_LayoutInputValue;
                // The value is copied back to the 3D values and the layout is notified only when
                // the sender asks for it. Messages without the flag update this view model alone.
                if (_objCBPLayoutValues.isCallBackRequired)
                {
                    // The setter has already written the rounded value to the 3D values. Reading
                    // it back through the getter writes the same stored number again before the
                    // layout is notified.
                    CBP_Layout.Instance._valuesTo3D.ForceXAxis = this.ForceXAxis;
                    // ForceXAxis has no case of its own in OnSourceUpdate, so this call falls to
                    // the default branch, which passes the property to
                    // CBP_Layout.Instance.OnVauesReceived.
                    OnSourceUpdate(CBPProperties.ForceXAxis);
                }
            }
            if (_objCBPLayoutValues._cBP_LayoutInputName == Constants.Const_ForceYAxis)
            {
                ForceYAxis = _objCBPLayoutValues._cBP_LayoutInputValue;
                if (_objCBPLayoutValues.isCallBackRequired)
                {
                    CBP_Layout.Instance._valuesTo3D.ForceYAxis = this.ForceYAxis;
                    OnSourceUpdate(CBPProperties.ForceYAxis);
                }
            }
            if (_objCBPLayoutValues._cBP_LayoutInputName == Constants.Const_ForceZAxis)
            {
                ForceZAxis = _objCBPLayoutValues._cBP_LayoutInputValue;
                if (_objCBPLayoutValues.isCallBackRequired)
                {
                    CBP_Layout.Instance._valuesTo3D.ForceZAxis = this.ForceZAxis;
                    OnSourceUpdate(CBPProperties.ForceZAxis);
                }
            }

            if (_objCBPLayoutValues._cBP_LayoutInputName == Constants.Const_MomentXAxis)
            {
                MomentXAxis = _objCBPLayoutValues._cBP_LayoutInputValue;
                if (_objCBPLayoutValues.isCallBackRequired)
                {
                    CBP_Layout.Instance._valuesTo3D.MomentXAxis = this.MomentXAxis;
                    // The same holds for all six names. None has its own case in OnSourceUpdate,
                    // so each reaches the layout through the default branch and no calculation is
                    // started from this handler.
                    OnSourceUpdate(CBPProperties.MomentXAxis);
                }
            }
            if (_objCBPLayoutValues._cBP_LayoutInputName == Constants.Const_MomentYAxis)
            {
                MomentYAxis = _objCBPLayoutValues._cBP_LayoutInputValue;
                if (_objCBPLayoutValues.isCallBackRequired)
                {
                    CBP_Layout.Instance._valuesTo3D.MomentYAxis = this.MomentYAxis;
                    OnSourceUpdate(CBPProperties.MomentYAxis);
                }
            }
            if (_objCBPLayoutValues._cBP_LayoutInputName == Constants.Const_MomentZAxis)
            {
                MomentZAxis = _objCBPLayoutValues._cBP_LayoutInputValue;
                if (_objCBPLayoutValues.isCallBackRequired)
                {
                    CBP_Layout.Instance._valuesTo3D.MomentZAxis = this.MomentZAxis;
                    OnSourceUpdate(CBPProperties.MomentZAxis);
                }
            }
        }

        /// <summary>
        /// To get the selected anchor in DB
        /// </summary>
        /// <param name="obj"></param>
        private void OnSelectedAnchorForCBPReceived(AnchorFamily obj)
        {
            // Sustained load and short-term loading can be edited only for anchor group 2. Any
            // other group, or a null anchor, disables both.
            if (obj != null && obj.AnchorGroupId == 2)
            {
                // Only the enable flags change. SustainedLoadN and IsShorttermLoading keep their
                // current values either way.
                IsSustainedLoadNEnable = true;
                IsShorttermLoadingEnable = true;
            }
            else
            {
                IsSustainedLoadNEnable = false;
                IsShorttermLoadingEnable = false;
            }
        }

        #endregion Constructor

        #region ViewModel property and command declarations

        /// <summary>
        /// Updated source property value
        /// </summary>
        public ICommand OnSourceUpdated { get; set; }

        public ICommand LoadedCommand { get; set; }

        public ICommand KeyUp { get; set; }

        /// <summary>
        /// Opens the load wizard window. Its can-execute handler always returns true, so this
        /// command never disables the button.
        /// </summary>
        public ICommand OpenButtonCommand { get; set; }

        /// <summary>
        /// Method defines the ViewModel commands.
        /// </summary>
        private void InitializeCommands()
        {
            // Each CustomCommand pairs an execute handler with a can-execute handler, and all four
            // can-execute handlers in this class return true.
            LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
            KeyUp = new CustomCommand(OnTextBoxKeyUp, CanOnTextBoxKeyUpExecute);
            OpenButtonCommand = new CustomCommand(OnOpenButtonClick, CanOpen);
            // The view supplies a CBPProperties value as the command parameter. OnSourceUpdate
            // uses it to decide whether to recalculate, notify the layout, or both.
            OnSourceUpdated = new CustomCommand(OnSourceUpdate, CanSourceUpdateExecute);
        }

        /// <summary>
        /// Always true, so source updates are never blocked by this check.
        /// </summary>
        private bool CanSourceUpdateExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// The parameter must be a CBPProperties value. Any other object fails the cast, and the
        /// error is only logged.
        /// </summary>
        private void OnSourceUpdate(object obj)
        {
            try
            {
                CBPProperties properties = (CBPProperties)obj;
                switch (properties)
                {
                    // After a wizard result, the layout is told about all six load components in
                    // turn so that the 3D view matches the values set from the wizard.
                    case Shared.CBPProperties.DataPopulatedFromLoadWizard:

                        // The six components go to the layout in the order force Z, X, Y, then
                        // moment Z, X, Y, which is the same order in which the wizard handler
                        // assigns them.
                        CBP_Layout.Instance.OnVauesReceived(Shared.CBPProperties.ForceZAxis);
                        CBP_Layout.Instance.OnVauesReceived(Shared.CBPProperties.ForceXAxis);
                        CBP_Layout.Instance.OnVauesReceived(Shared.CBPProperties.ForceYAxis);

                        CBP_Layout.Instance.OnVauesReceived(Shared.CBPProperties.MomentZAxis);
                        CBP_Layout.Instance.OnVauesReceived(Shared.CBPProperties.MomentXAxis);
                        CBP_Layout.Instance.OnVauesReceived(Shared.CBPProperties.MomentYAxis);
                        break;

                    // Changes to embedment depth, actual embedment depth, dry condition and
                    // exterior face also notify the cast-in-place bolt logic before recalculating.
                    case Shared.CBPProperties.Embedment_Depth:
                        TriggerHminCminSminCalculation();
                        break;

                    case Shared.CBPProperties.Actual_Embedment_Depth:
                        TriggerHminCminSminCalculation();
                        break;

                    case Shared.CBPProperties.IsDryCondition:
                        TriggerHminCminSminCalculation();
                        break;

                    case Shared.CBPProperties.IsExteriorFace:
                        TriggerHminCminSminCalculation();
                        break;

                    // These properties need only a recalculation. They do not go through the
                    // layout notification.
                    case Shared.CBPProperties.LoadReversalX:
                        // The LoadReversalX setter contains no calculation call. A calculation
                        // after a reversal change comes from this case, when the view sends that
                        // property through OnSourceUpdated.
                        RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
                        break;

                    case Shared.CBPProperties.LoadReversalY:
                        RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
                        break;

                    case Shared.CBPProperties.IsTrilinear:
                        RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
                        break;

                    case Shared.CBPProperties.Hef:
                        RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
                        break;

                    case Shared.CBPProperties.Anchor:
                        RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
                        break;

                    case Shared.CBPProperties.Ductility:
                        RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
                        break;

                    case Shared.CBPProperties.Anchor_Diameter:
                        RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
                        break;
                    case Shared.CBPProperties.BaseMaterialThickness:
                        RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
                        break;

                    // Any property without its own case is passed to the layout unchanged.
                    default:
                        // For example, a CombinationSet or SelectedBaseCondition parameter reaches
                        // the layout here, and this method starts no calculation for it.
                        CBP_Layout.Instance.OnVauesReceived(properties);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception occured OnSourceUpdate():" + ex.Message, LogType.Error);
            }
        }

        /// <summary>
        /// Shared by the embedment depth, actual embedment depth, dry condition and exterior face
        /// cases of OnSourceUpdate.
        /// </summary>
        private void TriggerHminCminSminCalculation()
        {
            try
            {
                // The notification is sent before the calculation. A listener therefore sees the
                // change before the new results are produced.
                Shared.Utility.Messenger.Default.Send<bool>(true, "ChangesTriggeredForCastInPlaceBolts");

                // A failure in the send or in the calculation is logged by this method's own catch
                // and does not reach the catch in OnSourceUpdate.
                RectangularSlabBusinessObject.Instance.CalculateRectangularSlab();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception occured TriggerHminCminSminCalculation():" + ex.Message, LogType.Error);
            }
        }
        private bool CanOpen(object obj)
        {
            return true;
        }

        private void OnOpenButtonClick(object obj)
        {
            try
            {
                // The application folder is used only to build the absolute file URI of the window
                // icon.
                string ApplicationFolderPath = Utilities.GetApplicationFolder();
                // The load wizard opens as a borderless, fixed-size modal window owned by the main
                // window. It is placed 10 pixels below and 300 pixels to the right of the main
                // window's top-left corner. ShowDialog blocks until the window closes. The loads
                // come back through the LoadWizardLoadValues message, not through a return value.
                Window LoadWizardWindow = new Window();
                // The current load combination is handed to the wizard so that it starts from that
                // selection.
                LoadWizardWindow.Content = new UserControls.CBP.PopupWindow.LoadWizard.View.popUpLoadWizard(SelectedLoadcombination);
                // With WindowStyle.None the wizard window has no title bar or caption buttons of
                // its own.
                LoadWizardWindow.WindowStyle = WindowStyle.None;
                // The window takes its width and height from the wizard control, and NoResize
                // keeps that size.
                LoadWizardWindow.SizeToContent = SizeToContent.WidthAndHeight;
                LoadWizardWindow.ResizeMode = ResizeMode.NoResize;
                // Owning the window to the main window keeps it in front of the main window and
                // ties it to the main window's minimise and close.
                LoadWizardWindow.Owner = Application.Current.MainWindow;
                LoadWizardWindow.Icon = new BitmapImage(new Uri($"{ApplicationFolderPath}/Images/Icon.jpg", UriKind.Absolute));
                LoadWizardWindow.Title = "Load Wizard";
                // For example, with the main window at Top 100 and Left 50, the wizard opens at
                // Top 110 and Left 350.
                LoadWizardWindow.Top = Application.Current.MainWindow.Top + 10;
                LoadWizardWindow.Left = Application.Current.MainWindow.Left + 300;

                // SelectedLoadcombination is read once when the wizard is built. Changes made in
                // the wizard come back only through the messenger.
                LoadWizardWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while open click", LogType.Error, ex);
            }
        }
        /// <summary>
        /// Method defines the OnTextBoxKeyUp command execution behavior.
        /// </summary>
        /// <param name="obj">Parameter  of type object.</param>
        private void OnTextBoxKeyUp(object obj)
        {
        }

        /// <summary>
        /// Method defines the  OnTextBoxKeyUp command CanExecute behavior.
        /// </summary>
        /// <param name="obj">Parameter  of type object.</param>
        /// <returns> Returns a boolean value which is used by
        /// OnTextBoxKeyUp command for the command binding in xaml view.</returns>
        private bool CanOnTextBoxKeyUpExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// Method defines the UserControl Loaded command execution behavior.
        /// </summary>
        /// <param name="obj">Parameter  of type object.</param>
        private void OnUserControlLoaded(object obj)
        {
        }

        /// <summary>
        /// Method defines the  UserControl Loaded command CanExecute behavior.
        /// </summary>
        /// <param name="obj">Parameter  of type object.</param>
        /// <returns> Returns a boolean value which is used by
        /// UserControlLoaded command for the command binding in xaml view.</returns>
        private bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        #endregion ViewModel property and command declarations

        #region ViewModel Property Declarations

        /// <summary>
        /// Holds the character limit for load inputs. The constructor sets it once.
        /// </summary>
        private int maxLoadLength = 0;
        public int MaxLoadLength
        {
            get
            {
                return this.maxLoadLength;
            }
            set
            {
                // As in most setters in this class, the comparison guards only the store.
                // PropertyChanged is raised on every assignment, even an unchanged one.
                if (value != this.maxLoadLength)
                {
                    this.maxLoadLength = value;
                }
                RaisePropertyChanged("MaxLoadLength");
            }
        }

        /// <summary>
        /// A plain auto-property, so assigning it raises no PropertyChanged.
        /// </summary>
        public int DefaultIndex { get; set; }

        /// <summary>
        /// Filled by LoadValues from the selected design method, so the available combinations
        /// differ per method.
        /// </summary>
        private ObservableCollection<LoadCombination> _loadCombitions = null;

        /// <summary>
        /// Gets or sets the userControlRectangularslabActionsViewModelDataSource.
        /// </summary>
        public ObservableCollection<LoadCombination> LoadCombinations
        {
            get
            {
                return this._loadCombitions;
            }
            set
            {
                if (value != this._loadCombitions)
                {
                    this._loadCombitions = value;
                }
                RaisePropertyChanged("LoadCombinations");
            }
        }

        /// <summary>
        /// Stays null until a combination is chosen, either through the view or by SetDefaultValues
        /// selecting the entry with Value 1.
        /// </summary>
        private LoadCombination _selectedLoadcombination = null;

        /// <summary>
        /// Gets or sets the userControlRectangularslabActionsViewModelDataSource.
        /// </summary>
        public LoadCombination SelectedLoadcombination
        {
            get
            {
                return this._selectedLoadcombination;
            }
            set
            {
                if (value != this._selectedLoadcombination)
                {
                    this._selectedLoadcombination = value;
                }

                // The 3D values are updated at once on the calling thread. The business object is
                // updated on a background task, so it may receive the value after this setter
                // returns.
                CBP_Layout.Instance._valuesTo3D.SelectedLoadcombination = value;
                // The task captures value and reads the design preset only when it runs. A preset
                // change made in between therefore decides whether the business object is written.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // Only the rectangular slab and panel-wide presets write into the shared
                        // business object. Under any other preset the value stays in this view
                        // model and the 3D values.
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.SelectedLoadcombination = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedLoadcombination():" + ex.Message, LogType.Error);
                    }
                });
                // PropertyChanged is raised after the task is started, so the binding may update
                // before or after the business object receives the selection.
                RaisePropertyChanged("SelectedLoadcombination");
            }
        }

        /// <summary>
        /// Starts false until assigned through IsResultsinASD.
        /// </summary>
        private bool _isResultsinASD;

        public bool IsResultsinASD
        {
            get
            {
                return this._isResultsinASD;
            }
            set
            {
                if (value != this._isResultsinASD)
                {
                    this._isResultsinASD = value;
                }

                // As with the load combination, the 3D values are written on the calling thread
                // and the business object later on a task.
                CBP_Layout.Instance._valuesTo3D.IsResultsinASD = value;

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.IsResultsinASD = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured IsResultsinASD():" + ex.Message, LogType.Error);
                    }
                });

                RaisePropertyChanged("IsResultsinASD");
            }
        }

        /// <summary>
        /// Holds the Z force rounded to two decimals. This is the value the load wizard supplies as
        /// Nuz.
        /// </summary>
        private double _forceZAxis;

        public double ForceZAxis
        {
            get
            {
                return this._forceZAxis;
            }
            set
            {
                // Rounding to two decimals happens only when the value differs from the stored
                // one, for example 1234.5678 becomes 1234.57. The rounded value is what goes to
                // the 3D view and the business object.
                if (value != this._forceZAxis)
                {
                    value = Math.Round(value, 2);
                    // With 5 stored and 5.001 assigned, the check passes and rounding gives 5, so
                    // the store does not change. Everything below still runs and raises
                    // PropertyChanged with 5.
                    this._forceZAxis = value;
                }

                // Unlike the selection setters, the force setters write to the business object on
                // the calling thread.
                CBP_Layout.Instance._valuesTo3D.ForceZAxis = value;

                try
                {
                    // Under any other preset the value still reaches the 3D values but not the
                    // business object.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.ForceZAxis = value;
                    }
                }
                catch (Exception ex)
                {
                    // Only the business object write is inside the try. An exception from the 3D
                    // write above escapes to the caller.
                    Log.WriteLog("Exception occured ForceZAxis():" + ex.Message, LogType.Error);
                }

                RaisePropertyChanged("ForceZAxis");
            }
        }

        private double _forceXAxis;

        public double ForceXAxis
        {
            get
            {
                return this._forceXAxis;
            }
            set
            {
                if (value != this._forceXAxis)
                {
                    value = Math.Round(value, 2);
                    this._forceXAxis = value;
                }
                // Same flow as ForceZAxis. The X force comes from the wizard's Nux or from a
                // layout message naming Const_ForceXAxis.
                CBP_Layout.Instance._valuesTo3D.ForceXAxis = value;

                try
                {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.ForceXAxis = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured ForceXAxis():" + ex.Message, LogType.Error);
                }

                RaisePropertyChanged("ForceXAxis");
            }
        }

        private double _forceYAxis;

        public double ForceYAxis
        {
            get
            {
                return this._forceYAxis;
            }
            set
            {
                if (value != this._forceYAxis)
                {
                    value = Math.Round(value, 2);
                    this._forceYAxis = value;
                }

                // Same flow again for the Y force, which the wizard supplies as Nuy.
                CBP_Layout.Instance._valuesTo3D.ForceYAxis = value;

                try
                {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.ForceYAxis = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured ForceYAxis():" + ex.Message, LogType.Error);
                }

                RaisePropertyChanged("ForceYAxis");
            }
        }

        /// <summary>
        /// Holds the Z moment rounded to two decimals. Unlike the forces, it is validated on every
        /// assignment.
        /// </summary>
        private double _momentZAxis;

        public double MomentZAxis
        {
            get
            {
                return this._momentZAxis;
            }
            set
            {
                if (value != this._momentZAxis)
                {
                    value = Math.Round(value, 2);
                    this._momentZAxis = value;
                }

                CBP_Layout.Instance._valuesTo3D.MomentZAxis = value;

                try
                {
                    // Validation returns a task, and reading Result blocks until it finishes.
                    // Errors are stored under the property name before ErrorsChanged is raised, so
                    // a bound control that asks for errors gets the new list.
                    Task<RandomErrorMessage> results = RectangularSlabValidations.ValidateMomentZ(value);
                    this._PropertyErrors["MomentZAxis"] = results.Result.ErrorMessages;
                    this.ErrorsChanged(this, new DataErrorsChangedEventArgs("MomentZAxis"));
                    // Key and Value from the validation result are also sent to the shared warning
                    // and error display, not only to the binding.
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(results.Result.Key, results.Result.Value));
                    // The business object receives the moment after validation, even when
                    // validation reported an error.
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        // This write sits inside the same try as the validation. If the validation
                        // task fails, Result rethrows its exception wrapped in an
                        // AggregateException, and this write is skipped. The business object then
                        // keeps its previous moment while the 3D values already hold the new one.
                        RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.MomentZAxis = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured MomentZAxis(): " + ex.Message, LogType.Error);
                }

                RaisePropertyChanged("MomentZAxis");
            }
        }

        private double _momentXAxis;

        public double MomentXAxis
        {
            get
            {
                return this._momentXAxis;
            }
            set
            {
                if (value != this._momentXAxis)
                {
                    value = Math.Round(value, 2);
                    this._momentXAxis = value;
                }

                CBP_Layout.Instance._valuesTo3D.MomentXAxis = value;

                try
                {
                    // Same order as MomentZAxis: validate, store errors, raise ErrorsChanged, send
                    // warnings, then write the business object. Here the validator is
                    // ValidateMomentX.
                    Task<RandomErrorMessage> results = RectangularSlabValidations.ValidateMomentX(value);
                    this._PropertyErrors["MomentXAxis"] = results.Result.ErrorMessages;
                    this.ErrorsChanged(this, new DataErrorsChangedEventArgs("MomentXAxis"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(results.Result.Key, results.Result.Value));
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.MomentXAxis = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured MomentXAxis():" + ex.Message, LogType.Error);
                }

                RaisePropertyChanged("MomentXAxis");
            }
        }

        private double _momentYAxis;

        public double MomentYAxis
        {
            get
            {
                return this._momentYAxis;
            }

            set
            {
                if (value != this._momentYAxis)
                {
                    value = Math.Round(value, 2);
                    this._momentYAxis = value;
                }

                CBP_Layout.Instance._valuesTo3D.MomentYAxis = value;
                try
                {
                    // ValidateMomentY is used here. A revalidation request from
                    // OnMomentValidationRequestReceived reaches this setter with the stored value.
                    Task<RandomErrorMessage> results = RectangularSlabValidations.ValidateMomentY(value);
                    this._PropertyErrors["MomentYAxis"] = results.Result.ErrorMessages;
                    this.ErrorsChanged(this, new DataErrorsChangedEventArgs("MomentYAxis"));
                    Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(results.Result.Key, results.Result.Value));
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.MomentYAxis = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured MomentYAxi():" + ex.Message, LogType.Error);
                }

                RaisePropertyChanged("MomentYAxis");
            }

        }

        /// <summary>
        /// Starts empty. LoadValues sets User Defined and the load wizard replaces it with its
        /// LoadDefinition. The label is stored as given, with no validation.
        /// </summary>
        private string _combinationSet = string.Empty;

        public string CombinationSet
        {
            get
            {
                return this._combinationSet;
            }
            set
            {
                if (value != this._combinationSet)
                {
                    this._combinationSet = value;
                }

                CBP_Layout.Instance._valuesTo3D.CombinationSet = value;

                try
                {
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.CombinationSet = value;
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured CombinationSet():" + ex.Message, LogType.Error);
                }

                RaisePropertyChanged("CombinationSet");
            }
        }

        /// <summary>
        /// Filled by LoadValues from LoadState.GetLoadStates, which takes no design method, unlike
        /// the combination and seismic lists.
        /// </summary>
        private ObservableCollection<LoadState> _loadStates = null;

        public ObservableCollection<LoadState> LoadStates
        {
            get
            {
                return this._loadStates;
            }
            set
            {
                if (value != this._loadStates)
                {
                    this._loadStates = value;
                }
                RaisePropertyChanged("LoadStates");
            }
        }

        private LoadState _selectedLoadState = null;

        public LoadState SelectedLoadState
        {
            get
            {
                return this._selectedLoadState;
            }
            set
            {
                // This setter has no equality check, so assigning the same load state again reruns
                // the whole switch and resets the dependent values.
                this._selectedLoadState = value;

                RaisePropertyChanged("SelectedLoadState");

                // The 3D values receive the state before the switch runs, so they already hold it
                // when the seismic and reversal setters below fire.
                CBP_Layout.Instance._valuesTo3D.SelectedLoadState = value;

                // The value must not be null. A null selection fails when its Value is read. Load
                // states 2, 4, 6 and 8 enable both seismic pickers, preselect method-specific
                // conditions and set both load reversal percentages to 100.
                switch (Convert.ToInt32(value.Value))
                {
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                        IsSeismicConditionNEnable = true;
                        IsSeismicConditionVEnable = true;

                        // The preselected seismic entries depend on the design method: 1, 2, 4, 40
                        // or 57. For any other method the current selections are left as they are.
                        // If an entry value is missing from the list, FirstOrDefault selects null.
                        if (Globals.Default.SelectedDesignMethod.Value == 1)
                        {
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 5).FirstOrDefault();
                            SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 4).FirstOrDefault();
                        }
                        else if (Globals.Default.SelectedDesignMethod.Value == 2)
                        {
                            // Example: load state 4 with design method 2 selects seismic N entry
                            // 10 and V entry 8. Both reversals then become 100 through their
                            // setters.
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 10).FirstOrDefault();
                            SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 8).FirstOrDefault();
                        }
                        else if (Globals.Default.SelectedDesignMethod.Value == 4)
                        {
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 14).FirstOrDefault();
                            SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 11).FirstOrDefault();
                        }
                        else if (Globals.Default.SelectedDesignMethod.Value == 40)
                        {
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 26).FirstOrDefault();
                            SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 16).FirstOrDefault();
                        }
                        else if (Globals.Default.SelectedDesignMethod.Value == 57)
                        {
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 30).FirstOrDefault();
                            SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 19).FirstOrDefault();
                        }

                        // Each reversal setter validates its value and sends warnings, so a load
                        // state change also refreshes the reversal errors.
                        LoadReversalX = 100.00;
                        LoadReversalY = 100.00;
                        break;

                    // Load state 9 disables the normal seismic and displacement inputs. State 10
                    // enables them. Both set load reversal to 100 percent.
                    case 9:
                        // State 9 changes only the N-side enables. IsSeismicConditionVEnable and
                        // both selected seismic entries keep their previous values.
                        IsDisplacementNEnable = false;
                        IsSeismicConditionNEnable = false;
                        LoadReversalX = 100.00;
                        LoadReversalY = 100.00;
                        break;

                    case 10:
                        // State 10 also leaves the V-side enable and both seismic selections
                        // untouched.
                        IsDisplacementNEnable = true;
                        IsSeismicConditionNEnable = true;
                        LoadReversalX = 100.00;
                        LoadReversalY = 100.00;
                        break;

                    // Every other state resets both pickers to the first entry in their lists,
                    // disables the seismic and displacement inputs, and sets load reversal to 0
                    // percent.
                    default:
                        // If a list is empty, FirstOrDefault returns null and that null becomes
                        // the selection.
                        SelectedSeismicConditionN = SeismicConditionsN.FirstOrDefault();
                        SelectedSeismicConditionV = SeismicConditionsV.FirstOrDefault();
                        IsSeismicConditionNEnable = false;
                        IsSeismicConditionVEnable = false;
                        IsDisplacementNEnable = false;
                        LoadReversalX = 0.00;
                        LoadReversalY = 0.00;
                        break;
                }

                // Other screens are told about the new load state only after the dependent seismic
                // and reversal values have been set.
                Shared.Utility.Messenger.Default.Send<LoadStateRectangularSlab>(new LoadStateRectangularSlab { SelectedLoadState = SelectedLoadState });

                // Unlike most setters here, this business object write runs on the calling thread
                // and outside any try, so an exception from it reaches the caller. In
                // SetDefaultValues, the outer catch absorbs it.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.SelectedLoadState = value;
                }
            }
        }

        /// <summary>
        /// Filled by LoadValues for the selected design method. SelectedLoadState and
        /// SetDefaultValues look up entries in this list by their Value numbers.
        /// </summary>
        private ObservableCollection<SeismicConditionN> _seismicConditionsN = null;

        public ObservableCollection<SeismicConditionN> SeismicConditionsN
        {
            get
            {
                return this._seismicConditionsN;
            }
            set
            {
                if (value != this._seismicConditionsN)
                {
                    this._seismicConditionsN = value;
                }
                RaisePropertyChanged("SeismicConditionsN");
            }
        }

        private SeismicConditionN _selectedSeismicConditionN = null;

        public SeismicConditionN SelectedSeismicConditionN
        {
            get
            {
                return this._selectedSeismicConditionN;
            }
            set
            {
                if (value != this._selectedSeismicConditionN)
                {
                    this._selectedSeismicConditionN = value;
                }

                // PropertyChanged is raised before the background task runs. The binding updates
                // at once, while the 3D values and the business object follow later.
                RaisePropertyChanged("SelectedSeismicConditionN");

                // Unlike the load combination, both the 3D values and the business object are
                // written inside the task.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        CBP_Layout.Instance._valuesTo3D.SelectedSeismicConditionN = value;
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.SelectedSeismicConditionN = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedSeismicConditionN(): " + ex.Message, LogType.Error);
                    }
                });
            }
        }

        /// <summary>
        /// A bool, unlike the string IsSeismicConditionVVisible that the constructor sets. Nothing
        /// in this class assigns it, so it stays false unless set through the property.
        /// </summary>
        private bool _isSeismicConditionNVisible;

        public bool IsSeismicConditionNVisible
        {
            get
            {
                return this._isSeismicConditionNVisible;
            }
            set
            {
                if (value != this._isSeismicConditionNVisible)
                {
                    this._isSeismicConditionNVisible = value;
                }
                RaisePropertyChanged("IsSeismicConditionNVisible");
            }
        }

        /// <summary>
        /// Set by the SelectedLoadState switch: true for states 2, 4, 6, 8 and 10, false for state
        /// 9 and the default case.
        /// </summary>
        private bool _isSeismicConditionNEnable;

        public bool IsSeismicConditionNEnable
        {
            get
            {
                return this._isSeismicConditionNEnable;
            }
            set
            {
                if (value != this._isSeismicConditionNEnable)
                {
                    this._isSeismicConditionNEnable = value;
                }
                RaisePropertyChanged("IsSeismicConditionNEnable");
            }
        }

        private ObservableCollection<SeismicConditionV> _seismicConditionsV = null;

        public ObservableCollection<SeismicConditionV> SeismicConditionsV
        {
            get
            {
                return this._seismicConditionsV;
            }
            set
            {
                if (value != this._seismicConditionsV)
                {
                    this._seismicConditionsV = value;
                }
                RaisePropertyChanged("SeismicConditionsV");
            }
        }

        private SeismicConditionV _selectedSeismicConditionV = null;

        public SeismicConditionV SelectedSeismicConditionV
        {
            get
            {
                return this._selectedSeismicConditionV;
            }
            set
            {
                if (value != this._selectedSeismicConditionV)
                {
                    this._selectedSeismicConditionV = value;
                }

                RaisePropertyChanged("SelectedSeismicConditionV");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        CBP_Layout.Instance._valuesTo3D.SelectedSeismicConditionV = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.SelectedSeismicConditionV = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedSeismicConditionV(): " + ex.Message, LogType.Error);
                    }
                });
            }
        }

        /// <summary>
        /// Holds Visible or Collapsed, as set by the constructor from the design method.
        /// </summary>
        private string _isSeismicConditionVVisible;

        public string IsSeismicConditionVVisible
        {
            get
            {
                return this._isSeismicConditionVVisible;
            }
            set
            {
                if (value != this._isSeismicConditionVVisible)
                {
                    this._isSeismicConditionVVisible = value;
                }
                RaisePropertyChanged("IsSeismicConditionVVisible");
            }
        }

        /// <summary>
        /// Only the SelectedLoadState switch changes it: true for states 2, 4, 6 and 8, false for
        /// the default case. States 9 and 10 leave it as it was.
        /// </summary>
        private bool _isSeismicConditionVEnable;

        public bool IsSeismicConditionVEnable
        {
            get
            {
                return this._isSeismicConditionVEnable;
            }
            set
            {
                if (value != this._isSeismicConditionVEnable)
                {
                    this._isSeismicConditionVEnable = value;
                }
                RaisePropertyChanged("IsSeismicConditionVEnable");
            }
        }

        /// <summary>
        /// Holds the X load reversal percentage as given. Unlike the forces, it is not rounded.
        /// </summary>
        private double _loadReversalX;

        public double LoadReversalX
        {
            get
            {
                return this._loadReversalX;
            }
            set
            {
                if (value != this._loadReversalX)
                {
                    this._loadReversalX = value;
                }
                // The change is raised and the value stored downstream before validation.
                // ErrorsChanged is raised after the error list is replaced, so a handler that
                // reads errors at once sees the new list.
                RaisePropertyChanged("LoadReversalX");

                try
                {
                    // The 3D write is inside the try here, so a failure there also skips the
                    // business object write and the validation.
                    CBP_Layout.Instance._valuesTo3D.LoadReversalX = value;
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.LoadReversalX = value;
                    }
                    // Both reversal axes use CommonValidations rather than the slab-specific
                    // validations. Reading Result blocks until the validation completes.
                    Task<RandomErrorMessage> results = CommonValidations.LoadReversalX(value);
                    this._PropertyErrors["LoadReversalX"] = results.Result.ErrorMessages;
                    // ErrorsChanged is raised on the thread that called the setter.
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("LoadReversalX"));
                    Shared.Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(results.Result.Key, results.Result.Value));
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured LoadReversalX():" + ex.Message, LogType.Error);
                }
            }
        }

        /// <summary>
        /// Mirrors LoadReversalX for the Y axis and uses CommonValidations.LoadReversalY.
        /// </summary>
        private double _loadReversalY;

        public double LoadReversalY
        {
            get
            {
                return this._loadReversalY;
            }
            set
            {
                if (value != this._loadReversalY)
                {
                    this._loadReversalY = value;
                }
                RaisePropertyChanged("LoadReversalY");

                try
                {
                    CBP_Layout.Instance._valuesTo3D.LoadReversalY = value;
                    if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                    {
                        RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.LoadReversalY = value;
                    }
                    Task<RandomErrorMessage> results = CommonValidations.LoadReversalY(value);
                    this._PropertyErrors["LoadReversalY"] = results.Result.ErrorMessages;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("LoadReversalY"));
                    Shared.Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(results.Result.Key, results.Result.Value));
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Exception occured LoadReversalY():" + ex.Message, LogType.Error);
                }
            }
        }

        /// <summary>
        /// Holds the sustained load N as given, without rounding. It starts at 0.
        /// </summary>
        private double _sustainedLoadN;

        public double SustainedLoadN
        {
            get
            {
                return this._sustainedLoadN;
            }
            set
            {
                if (value != this._sustainedLoadN)
                {
                    this._sustainedLoadN = value;
                }

                // PropertyChanged is raised before the task starts, so a binding sees the new
                // value before validation has produced its errors.
                RaisePropertyChanged("SustainedLoadN");

                // The downstream update and validation both run on a background task. Error lists
                // are therefore written from worker threads, which is why the error store is a
                // ConcurrentDictionary.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        CBP_Layout.Instance._valuesTo3D.SustainedLoadN = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.SustainedLoadN = value;
                        }

                        Task<RandomErrorMessage> results = RectangularSlabValidations.SustainedLoadN(value);
                        this._PropertyErrors["SustainedLoadN"] = results.Result.ErrorMessages;
                        // ErrorsChanged is raised from the worker thread that runs this task.
                        this.ErrorsChanged(this, new DataErrorsChangedEventArgs("SustainedLoadN"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(results.Result.Key, results.Result.Value));
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SustainedLoadN" + ex.Message, LogType.Error);
                    }
                });
            }
        }

        /// <summary>
        /// Set by the constructor to Collapsed in the displacement layout and to Visible otherwise.
        /// </summary>
        private string _isSustainedLoadNVisible;

        public string IsSustainedLoadNVisible
        {
            get
            {
                return this._isSustainedLoadNVisible;
            }
            set
            {
                if (value != this._isSustainedLoadNVisible)
                {
                    this._isSustainedLoadNVisible = value;
                }
                RaisePropertyChanged("IsSustainedLoadNVisible");
            }
        }
        /// <summary>
        /// An auto-property with a private setter. Only the constructor assigns it, and no
        /// PropertyChanged is raised.
        /// </summary>
        public string IsAlphaSusVisible { get; private set; }

        /// <summary>
        /// Starts true from LoadValues. OnSelectedAnchorForCBPReceived keeps it true only for
        /// anchor group 2.
        /// </summary>
        private bool _isSustainedLoadNEnable;

        public bool IsSustainedLoadNEnable
        {
            get
            {
                return this._isSustainedLoadNEnable;
            }
            set
            {
                if (value != this._isSustainedLoadNEnable)
                {
                    this._isSustainedLoadNEnable = value;
                }
                RaisePropertyChanged("IsSustainedLoadNEnable");
            }
        }

        /// <summary>
        /// Starts false, and SetDefaultValues sets it false explicitly. It has no validation.
        /// </summary>
        private bool _isShorttermLoading;

        public bool IsShorttermLoading
        {
            get
            {
                return this._isShorttermLoading;
            }
            set
            {
                if (value != this._isShorttermLoading)
                {
                    this._isShorttermLoading = value;
                }
                RaisePropertyChanged("IsShorttermLoading");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        CBP_Layout.Instance._valuesTo3D.IsShorttermLoading = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.IsShorttermLoading = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured IsShorttermLoading():" + ex.Message, LogType.Error);
                    }
                });
            }
        }

        private string _isShorttermLoadingVisible;

        public string IsShorttermLoadingVisible
        {
            get
            {
                return this._isShorttermLoadingVisible;
            }
            set
            {
                if (value != this._isShorttermLoadingVisible)
                {
                    this._isShorttermLoadingVisible = value;
                }
                RaisePropertyChanged("IsShorttermLoadingVisible");
            }
        }

        /// <summary>
        /// Follows the same rule as IsSustainedLoadNEnable: true from LoadValues, then true only
        /// for anchor group 2.
        /// </summary>
        private bool _isShorttermLoadingEnable;

        public bool IsShorttermLoadingEnable
        {
            get
            {
                return this._isShorttermLoadingEnable;
            }
            set
            {
                if (value != this._isShorttermLoadingEnable)
                {
                    this._isShorttermLoadingEnable = value;
                }
                RaisePropertyChanged("IsShorttermLoadingEnable");
            }
        }

        /// <summary>
        /// Besides storing the flag, this setter decides whether the base condition and cover
        /// inputs can be edited, and it may overwrite both covers.
        /// </summary>
        private bool _isTorquedAnchor;

        public bool IsTorquedAnchor
        {
            get
            {
                return this._isTorquedAnchor;
            }
            set
            {
                if (value != this._isTorquedAnchor)
                {
                    this._isTorquedAnchor = value;
                }

                // Turning torque off makes the base condition editable again. The cover fields are
                // editable only when the custom base condition (value 6) is selected. A base
                // condition must already be selected, because _selectedBaseCondition is read
                // without a null check.
                if (value == false)
                {
                    // For example, turning torque off with base condition 6 enables all three
                    // inputs. With base condition 1, only the base condition picker becomes
                    // editable.
                    IsBaseConditionEnable = true;

                    if (_selectedBaseCondition.Value == 6)
                    {
                        IsCoverBaseEnable = true;
                        IsCoverEdgeEnable = true;
                    }
                    else
                    {
                        IsCoverBaseEnable = false;
                        IsCoverEdgeEnable = false;
                    }
                }
                else
                {
                    IsBaseConditionEnable = false;
                    IsCoverBaseEnable = false;
                    IsCoverEdgeEnable = false;

                    if (_selectedBaseCondition.Value == 6)
                    {
                        // With torque on, the custom condition's covers become 0.25 in every
                        // design unit. SelectedBaseCondition uses 0.25 only in unit 1 and 7 in the
                        // others.
                        this.CoverBase = 0.25;
                        this.CoverEdge = 0.25;
                    }
                    else
                    {
                        // Both covers go through their setters, so the condition's values are
                        // rounded, raised to at least 0.25, mirrored and validated.
                        this.CoverBase = SelectedBaseCondition.CoverBase;
                        this.CoverEdge = SelectedBaseCondition.CoverEdge;
                    }
                }

                // PropertyChanged for the torque flag follows the cover changes, so the binding
                // sees the covers updated first.
                RaisePropertyChanged("IsTorquedAnchor");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        CBP_Layout.Instance._valuesTo3D.IsTorquedAnchor = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.IsTorquedAnchor = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured IsTorquedAnchor():" + ex.Message, LogType.Error);
                    }
                });
            }
        }

        /// <summary>
        /// A bool separate from the string IsTorquedanchorVisible that the constructor uses.
        /// Nothing in this class assigns it.
        /// </summary>
        private bool _isTorquedAnchorVisible;

        public bool IsTorquedAnchorVisible
        {
            get
            {
                return this._isTorquedAnchorVisible;
            }
            set
            {
                if (value != this._isTorquedAnchorVisible)
                {
                    this._isTorquedAnchorVisible = value;
                }
                RaisePropertyChanged("IsTorquedAnchorVisible");
            }
        }

        /// <summary>
        /// Set true by LoadValues, and no other code in this class changes it.
        /// </summary>
        private bool _isTorquedAnchorEnable;

        public bool IsTorquedAnchorEnable
        {
            get
            {
                return this._isTorquedAnchorEnable;
            }
            set
            {
                if (value != this._isTorquedAnchorEnable)
                {
                    this._isTorquedAnchorEnable = value;
                }
                RaisePropertyChanged("IsTorquedAnchorEnable");
            }
        }

        /// <summary>
        /// Filled by LoadValues from BaseCondition.GetBaseConditions. Each entry carries its own
        /// CoverBase and CoverEdge.
        /// </summary>
        private ObservableCollection<BaseCondition> _baseConditions = null;

        public ObservableCollection<BaseCondition> BaseConditions
        {
            get
            {
                return this._baseConditions;
            }
            set
            {
                if (value != this._baseConditions)
                {
                    this._baseConditions = value;
                }
                RaisePropertyChanged("BaseConditions");
            }
        }

        private BaseCondition _selectedBaseCondition = null;

        public BaseCondition SelectedBaseCondition
        {
            get
            {
                return this._selectedBaseCondition;
            }
            set
            {
                if (value != this._selectedBaseCondition)
                {
                    this._selectedBaseCondition = value;
                }

                // The value must not be null. Base condition 6 is the editable custom case. Its
                // covers start at 0.25 in design unit 1 and at 7 in any other unit. Every other
                // condition fixes the covers to its own values and locks them.
                if (value.Value == 6)
                {
                    IsCoverBaseEnable = true;
                    IsCoverEdgeEnable = true;

                    // For example, choosing condition 6 in design unit 2 sets both covers to 7. In
                    // unit 1 they become 0.25.
                    if (Globals.Default.CurrentDesignUnit == 1)
                    {
                        this.CoverBase = 0.25;
                        this.CoverEdge = 0.25;
                    }
                    else
                    {
                        this.CoverBase = 7;
                        this.CoverEdge = 7;
                    }
                }
                else
                {
                    IsCoverBaseEnable = false;
                    IsCoverEdgeEnable = false;

                    // Passing through the cover setters means these values are also rounded,
                    // clamped to the 0.25 minimum, sent to 3D and validated.
                    this.CoverBase = value.CoverBase;
                    this.CoverEdge = value.CoverEdge;
                }

                // The covers are updated before PropertyChanged for the selection is raised.
                RaisePropertyChanged("SelectedBaseCondition");

                // This task is started after the cover setters have started their own tasks. It
                // copies the selection to the 3D values and, under a matching preset, to the
                // business object.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        CBP_Layout.Instance._valuesTo3D.SelectedBaseCondition = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.SelectedBaseCondition = value;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured SelectedBaseCondition():" + ex.Message, LogType.Error);
                    }
                });
            }
        }

        private bool _isBaseConditionVisible;

        public bool IsBaseConditionVisible
        {
            get
            {
                return this._isBaseConditionVisible;
            }
            set
            {
                if (value != this._isBaseConditionVisible)
                {
                    this._isBaseConditionVisible = value;
                }
                RaisePropertyChanged("IsBaseConditionVisible");
            }
        }

        private bool _isBaseConditionEnable;

        public bool IsBaseConditionEnable
        {
            get
            {
                return this._isBaseConditionEnable;
            }
            set
            {
                if (value != this._isBaseConditionEnable)
                {
                    this._isBaseConditionEnable = value;
                }
                RaisePropertyChanged("IsBaseConditionEnable");
            }
        }

        /// <summary>
        /// Holds the base cover after rounding and the 0.25 floor. It is 0 until first set.
        /// </summary>
        private double _coverBase;

        public double CoverBase
        {
            get
            {
                return this._coverBase;
            }
            set
            {
                if (value != this._coverBase)
                {
                    // The value is rounded first and then raised to the minimum. For example,
                    // 0.123 rounds to 0.12 and is then raised to 0.25, while 3.456 becomes 3.46.
                    // Both steps apply only when the value differs from the stored one.
                    value = Math.Round(value, 2);

                    value = ValueforCustom(value);

                    // A negative entry such as -2 rounds to -2 and is then raised to 0.25 before
                    // it is stored.
                    this._coverBase = value;
                }
                RaisePropertyChanged("CoverBase");

                // The value captured here is the rounded and floored one, so the 3D values, the
                // business object and the validator all see the same number.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        CBP_Layout.Instance._valuesTo3D.CoverBase = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.CoverBase = value;
                        }

                        // Validation runs after the business object write, so the business object
                        // holds the cover even when validation reports an error.
                        Task<RandomErrorMessage> results = RectangularSlabValidations.ValidateCoverBase(value);
                        this._PropertyErrors["CoverBase"] = results.Result.ErrorMessages;
                        this.ErrorsChanged(this, new DataErrorsChangedEventArgs("CoverBase"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(results.Result.Key, results.Result.Value));
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured CoverBase():" + ex.Message, LogType.Error);
                    }
                });
            }
        }

        private bool _isCoverBaseVisible;

        public bool IsCoverBaseVisible
        {
            get
            {
                return this._isCoverBaseVisible;
            }
            set
            {
                if (value != this._isCoverBaseVisible)
                {
                    this._isCoverBaseVisible = value;
                }
                RaisePropertyChanged("IsCoverBaseVisible");
            }
        }

        private bool _isCoverBaseEnable;

        public bool IsCoverBaseEnable
        {
            get
            {
                return this._isCoverBaseEnable;
            }
            set
            {
                if (value != this._isCoverBaseEnable)
                {
                    this._isCoverBaseEnable = value;
                }
                RaisePropertyChanged("IsCoverBaseEnable");
            }
        }

        /// <summary>
        /// Holds the edge cover under the same rounding and 0.25 floor as CoverBase.
        /// </summary>
        private double _coverEdge;

        public double CoverEdge
        {
            get
            {
                return this._coverEdge;
            }
            set
            {
                if (value != this._coverEdge)
                {
                    value = Math.Round(value, 2);

                    value = ValueforCustom(value);

                    this._coverEdge = value;
                }
                RaisePropertyChanged("CoverEdge");

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        CBP_Layout.Instance._valuesTo3D.CoverEdge = value;

                        if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                        {
                            RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.CoverEdge = value;
                        }

                        // ValidateCoverEdge supplies the edge cover's errors. Otherwise the flow
                        // matches CoverBase.
                        Task<RandomErrorMessage> results = RectangularSlabValidations.ValidateCoverEdge(value);
                        this._PropertyErrors["CoverEdge"] = results.Result.ErrorMessages;
                        this.ErrorsChanged(this, new DataErrorsChangedEventArgs("CoverEdge"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(results.Result.Key, results.Result.Value));
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog(" Exception occured CoverEdge():" + ex.Message, LogType.Error);
                    }
                });
            }
        }

        /// <summary>
        /// Method keeps the cover base and cover edge values at or above the minimum.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private double ValueforCustom(double value)
        {
            // NaN compares false against 0.25, so it is returned unchanged. Any value at or above
            // 0.25 is also returned as given.
            double dblValue = value;

            try
            {
                if (value < 0.25)
                {
                    dblValue = 0.25;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while converting CoverBase/CoverEdge value for custom selection", LogType.Error, ex);
            }

            return dblValue;
        }

        /// <summary>
        /// A bool that nothing in this class assigns. The constructor uses the string
        /// IsCoveredgeVisible instead.
        /// </summary>
        private bool _isCoverEdgeVisible;

        public bool IsCoverEdgeVisible
        {
            get
            {
                return this._isCoverEdgeVisible;
            }
            set
            {
                if (value != this._isCoverEdgeVisible)
                {
                    this._isCoverEdgeVisible = value;
                }
                RaisePropertyChanged("IsCoverEdgeVisible");
            }
        }

        /// <summary>
        /// Only IsTorquedAnchor and SelectedBaseCondition change it, always together with
        /// IsCoverBaseEnable.
        /// </summary>
        private bool _isCoverEdgeEnable;

        public bool IsCoverEdgeEnable
        {
            get
            {
                return this._isCoverEdgeEnable;
            }
            set
            {
                if (value != this._isCoverEdgeEnable)
                {
                    this._isCoverEdgeEnable = value;
                }
                RaisePropertyChanged("IsCoverEdgeEnable");
            }
        }

        /// <summary>
        /// Backing field for IsDesignLoadsVisible. It holds the Visible or Collapsed text set by
        /// the constructor.
        /// </summary>
        private string _isDesignLoadsEnable;

        public string IsDesignLoadsVisible
        {
            get
            {
                return this._isDesignLoadsEnable;
            }
            set
            {
                if (value != this._isDesignLoadsEnable)
                {
                    this._isDesignLoadsEnable = value;
                }
                RaisePropertyChanged("IsDesignLoadsVisible");
            }
        }

        /// <summary>
        /// Backing field for IsTorquedanchorVisible, the string form set by the constructor.
        /// </summary>
        private string _isTorquedanchorEnable;

        public string IsTorquedanchorVisible
        {
            get
            {
                return this._isTorquedanchorEnable;
            }
            set
            {
                if (value != this._isTorquedanchorEnable)
                {
                    this._isTorquedanchorEnable = value;
                }
                RaisePropertyChanged("IsTorquedanchorVisible");
            }
        }

        /// <summary>
        /// Backing field for IsBaseconditionVisible, set by the constructor.
        /// </summary>
        private string _isBaseconditionEnable;

        public string IsBaseconditionVisible
        {
            get
            {
                return this._isBaseconditionEnable;
            }
            set
            {
                if (value != this._isBaseconditionEnable)
                {
                    this._isBaseconditionEnable = value;
                }
                RaisePropertyChanged("    IsBaseconditionVisible");
            }
        }

        /// <summary>
        /// Backing field for IsCoverbaseVisible, set by the constructor.
        /// </summary>
        private string _isCoverbaseEnable;

        public string IsCoverbaseVisible
        {
            get
            {
                return this._isCoverbaseEnable;
            }
            set
            {
                if (value != this._isCoverbaseEnable)
                {
                    this._isCoverbaseEnable = value;
                }
                RaisePropertyChanged("    IsCoverbaseVisible");
            }
        }

        /// <summary>
        /// Backing field for IsCoveredgeVisible, set by the constructor.
        /// </summary>
        private string _isCoveredgeEnable;

        public string IsCoveredgeVisible
        {
            get
            {
                return this._isCoveredgeEnable;
            }
            set
            {
                if (value != this._isCoveredgeEnable)
                {
                    this._isCoveredgeEnable = value;
                }
                RaisePropertyChanged("    IsCoveredgeVisible");
            }
        }

        /// <summary>
        /// Starts false. Only the SelectedLoadState switch changes it: state 10 enables it, and
        /// state 9 and the default case disable it.
        /// </summary>
        private bool _isDisplacementNEnable;

        public bool IsDisplacementNEnable
        {
            get
            {
                return this._isDisplacementNEnable;
            }
            set
            {
                if (value != this._isDisplacementNEnable)
                {
                    this._isDisplacementNEnable = value;
                }
                RaisePropertyChanged("IsDisplacementNEnable");
            }
        }
        /// <summary>
        /// Set by the constructor: Visible in the displacement layout, Collapsed otherwise.
        /// </summary>
        private string _isDisplacementVVisible;

        public string IsDisplacementVVisible
        {
            get
            {
                return this._isDisplacementVVisible;
            }
            set
            {
                if (value != this._isDisplacementVVisible)
                {
                    this._isDisplacementVVisible = value;
                }
                RaisePropertyChanged("IsDisplacementVVisible");
            }
        }

        private string _isDisplacementNVisible;

        public string IsDisplacementNVisible
        {
            get
            {
                return this._isDisplacementNVisible;
            }
            set
            {
                if (value != this._isDisplacementNVisible)
                {
                    this._isDisplacementNVisible = value;
                }
                RaisePropertyChanged("IsDisplacementVVisible");
            }
        }

        /// <summary>
        /// Set by the constructor: Visible in the displacement layout, Collapsed otherwise.
        /// </summary>
        private string _isFilledHolesVisible;

        public string IsFilledHolesVisible
        {
            get
            {
                return this._isFilledHolesVisible;
            }
            set
            {
                if (value != this._isFilledHolesVisible)
                {
                    this._isFilledHolesVisible = value;
                }
                RaisePropertyChanged("IsFilledHolesVisible");
            }
        }

        /// <summary>
        /// Like IsAlphaSusVisible, only the constructor assigns it, and no PropertyChanged is
        /// raised.
        /// </summary>
        public string IsPercentageVisible { get; private set; }

        /// <summary>
        /// Holds the N displacement as given, with no rounding, no 3D mirroring and no validation.
        /// </summary>
        private double _displacementN;

        public double DisplacementN
        {
            get
            {
                return this._displacementN;
            }
            set
            {
                if (value != this._displacementN)
                {
                    this._displacementN = value;
                }
                RaisePropertyChanged("DisplacementN");

                // Displacement values and filled holes go to the business object only under the
                // panel-wide preset. Under the rectangular slab preset they stay in this view
                // model.
                if (Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    // This write runs on the calling thread with no try, so an exception from it
                    // reaches the caller.
                    RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.DisplacementN = value;
                }
            }
        }

        private double _displacementV;

        public double DisplacementV
        {
            get
            {
                return this._displacementV;
            }
            set
            {
                if (value != this._displacementV)
                {
                    this._displacementV = value;
                }
                RaisePropertyChanged("DisplacementV");

                if (Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.DisplacementV = value;
                }
            }
        }

        /// <summary>
        /// Stored without validation. The business object receives it only under TopOfDeckMember.
        /// </summary>
        private bool _isFilledHoles;

        public bool IsFilledHoles
        {
            get
            {
                return this._isFilledHoles;
            }
            set
            {
                if (value != this._isFilledHoles)
                {
                    this._isFilledHoles = value;
                }
                RaisePropertyChanged("IsFilledHoles");

                if (Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.IsFilledHoles = value;
                }
            }
        }

        /// <summary>
        /// The business object keeps this flag as IsTrilinearInteraction.
        /// </summary>
        private bool _isTrilinear;

        public bool IsTrilinear
        {
            get
            {
                return this._isTrilinear;
            }
            set
            {
                if (value != this._isTrilinear)
                {
                    this._isTrilinear = value;
                }
                RaisePropertyChanged("IsTrilinear");
                // The tooltip text is fixed, but raising it here keeps the binding in step with
                // the trilinear toggle.
                RaisePropertyChanged("TrilinearTooltip");
                if (Globals.Default.SelectedDesignPreset == DesignPresets.RectangularSlab || Globals.Default.SelectedDesignPreset == DesignPresets.TopOfDeckMember)
                {
                    // This setter contains no calculation call. OnSourceUpdate's IsTrilinear case
                    // is where CalculateRectangularSlab runs for it.
                    RectangularSlabBusinessObject.Instance._rectangularSlabBusinessObject.IsTrilinearInteraction = value;
                }
            }
        }

        /// <summary>
        /// Read-only, and rebuilt from two localized texts on each read.
        /// </summary>
        public string TrilinearTooltip
        {
            // The tooltip shows the yes text and the no text separated by a blank line.
            get { return DataAccess.Helper.LocalizedTexts.LocalizedText.InteractionYesMessage + "\n\n" + DataAccess.Helper.LocalizedTexts.LocalizedText.InteractionNoMessage; }
        }

        /// <summary>
        /// Set by the constructor: Collapsed in the displacement layout, Visible otherwise.
        /// </summary>
        private string _isHelpHoverTextVisible;

        public string IsHelpHoverTextVisible
        {
            get
            {
                return this._isHelpHoverTextVisible;
            }
            set
            {
                if (value != this._isHelpHoverTextVisible)
                {
                    this._isHelpHoverTextVisible = value;
                }
                RaisePropertyChanged("IsHelpHoverTextVisible");
            }
        }

        private string _helpResultantLoadWizardButton;

        /// <summary>
        /// Each help property returns its localized text directly on every read. None has a setter,
        /// so none raises PropertyChanged.
        /// </summary>
        public string HelpResultantLoadWizardButton
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadWizardButton;
            }
        }

        private string _helpResultantLoadCombinationSet;

        public string HelpResultantLoadCombinationSet
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadCombinationSet;
            }
        }

        private string _helpResultantLoadAxial;

        public string HelpResultantLoadAxial
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadAxial;
            }
        }

        private string _helpResultantLoadAppliedMoment;

        public string HelpResultantLoadAppliedMoment
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadAppliedMoment;
            }
        }

        private string _helpResultantLoadingFactorSeismicDesign;

        public string HelpResultantLoadingFactorSeismicDesign
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorSeismicDesign;
            }
        }

        private string _helpResultantLoadingFactorSeismicCondition_N;

        /// <summary>
        /// The seismic condition help comes as separate N and V texts, one for each of the two
        /// seismic pickers.
        /// </summary>
        public string HelpResultantLoadingFactorSeismicCondition_N
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorSeismicCondition_N;
            }
        }

        private string _helpResultantLoadingFactorSeismicCondition_V;

        public string HelpResultantLoadingFactorSeismicCondition_V
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorSeismicCondition_V;
            }
        }

        private string _helpResultantLoadingFactorReversal;

        public string HelpResultantLoadingFactorReversal
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorReversal;
            }
        }

        private string _helpResultantLoadingFactorSustained;

        public string HelpResultantLoadingFactorSustained
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorSustained;
            }
        }

        private string _helpResultantLoadingFactorShortTerm;

        public string HelpResultantLoadingFactorShortTerm
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorShortTerm;
            }
        }

        private string _helpResultantLoadingFactorTorqued;

        public string HelpResultantLoadingFactorTorqued
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorTorqued;
            }
        }

        private string _helpResultantLoadingFactorExposure;

        public string HelpResultantLoadingFactorExposure
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorExposure;
            }
        }

        private string _helpResultantLoadingFactorCoverBase;

        public string HelpResultantLoadingFactorCoverBase
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorCoverBase;
            }
        }

        private string _helpResultantLoadingFactorCoverEdge;

        public string HelpResultantLoadingFactorCoverEdge
        {
            get
            {
                return DataAccess.Helper.LocalizedTexts.LocalizedText.HelpResultantLoadingFactorCoverEdge;
            }
        }

        #endregion ViewModel Property Declarations

        #region ViewModel Methods

        /// <summary>
        /// Runs once from the constructor, before the visibility settings.
        /// </summary>
        private void LoadValues()
        {

            // The combination, seismic N and seismic V lists depend on the selected design method.
            // That method must therefore be set before this view model is built.
            LoadCombinations = LoadCombination.GetLoadCombinations(Globals.Default.SelectedDesignMethod.Value);
            // The N and V seismic lists come from separate providers. SelectedLoadState later
            // looks up entries in them by Value, such as 5 and 4 for design method 1.
            SeismicConditionsN = SeismicConditionN.GetSeismicConditionsN(Globals.Default.SelectedDesignMethod.Value);
            SeismicConditionsV = SeismicConditionV.GetSeismicConditionsV(Globals.Default.SelectedDesignMethod.Value);
            LoadStates = LoadState.GetLoadStates();
            // The base condition list does not depend on the design method.
            BaseConditions = BaseCondition.GetBaseConditions();

            // All three enable flags start true. An anchor message may later turn off the
            // sustained load and short-term flags.
            IsSustainedLoadNEnable = true;
            IsShorttermLoadingEnable = true;
            IsTorquedAnchorEnable = true;

            // New screens start with the combination set labelled "User Defined" until the load
            // wizard supplies another one.
            CombinationSet = "User Defined";
        }

        /// <summary>
        /// Any exception while applying the defaults is swallowed, so the defaults set before the
        /// failing step remain and the later ones are skipped.
        /// </summary>
        private void SetDefaultValues()
        {
            try
            {
                // Defaults go through the setters, so each one is rounded, mirrored to the 3D
                // values and, under a matching preset, written to the business object. 9500 has no
                // decimals and is stored as 9500.
                this.ForceZAxis = 9500;
                this.ForceXAxis = 0;
                this.ForceYAxis = 3500;
                // Assigning 0 to a moment that is already 0 skips rounding but still runs
                // ValidateMomentZ and sends its warnings. If no load state with Value 1 exists,
                // the next assignment passes null, the load state setter throws when it reads
                // Value, and the catch skips every later default.
                this.MomentZAxis = 0;
                // Setting load state 1 runs its switch, which may already change the seismic
                // conditions and load reversal. The explicit assignments below then override those
                // values.
                this.SelectedLoadState = LoadStates.Where(t => t.Value == 1).FirstOrDefault();

                // Load state 1 falls to the default case of the load state switch, which picks the
                // first seismic entries and sets reversal to 0. This chain replaces the seismic
                // picks only for methods 1, 2, 40 and 57, so under method 4 or any other method
                // the first entries remain.
                if (Globals.Default.SelectedDesignMethod.Value == 1)
                {
                    SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 3).FirstOrDefault();
                    SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 3).FirstOrDefault();
                }
                else if (Globals.Default.SelectedDesignMethod.Value == 2)
                {
                    SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 7).FirstOrDefault();
                    SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 8).FirstOrDefault();
                }
                else if (Globals.Default.SelectedDesignMethod.Value == 40)
                {
                    SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 25).FirstOrDefault();
                    SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 16).FirstOrDefault();
                }
                else if (Globals.Default.SelectedDesignMethod.Value == 57)
                {
                    SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 30).FirstOrDefault();
                    SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 19).FirstOrDefault();
                }

                // These replace the 0 percent reversal that load state 1 set.
                this.LoadReversalX = 100.00;
                this.LoadReversalY = 100.00;
                // Assigning 0 to a sustained load that is already 0 still starts its background
                // validation.
                this.SustainedLoadN = 0;
                this.IsShorttermLoading = false;
                // The torque setter reads the selected base condition, so a base condition must
                // already be selected when this runs.
                this.IsTorquedAnchor = true;
                // Base condition 1 is not the custom condition, so this fixes the covers to that
                // condition's values and locks them. The next lines then overwrite the values with
                // 3.
                this.SelectedBaseCondition = BaseConditions.Where(t => t.Value == 1).FirstOrDefault();
                // These covers are set after the base condition, so 3 overrides whatever that
                // condition supplied.
                this.CoverBase = 3;
                // 3 is above the 0.25 floor, so both covers are stored as 3, while their enable
                // flags stay false from base condition 1.
                this.CoverEdge = 3;
                // The load combination is set last, after all loads and conditions. Its business
                // object write runs on a task.
                this.SelectedLoadcombination = LoadCombinations.Where(t => t.Value == 1).FirstOrDefault();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Method raises the property change event.
        /// </summary>
        /// <param name="propertyName">Parameter specifies the property for which the property change event is to be raised.</param>
        private void RaisePropertyChanged(string propertyName)
        {
            // PropertyChanged starts with an empty delegate, so this call works even when no
            // binding has subscribed.
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion ViewModel Methods

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        #endregion INotifyPropertyChanged Members

        #region INotifyDataErrorInfo Members
        /// <summary>
        /// ErrorsChanged also starts with an empty delegate, so the setters can raise it without a
        /// null check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Setters write into this store from background tasks as well as the UI thread.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// A property with no stored entry returns null, which the binding treats as having no
        /// errors.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            // No code in this class removes a key, so the indexer after ContainsKey finds the
            // entry. The returned list is the one the last validation supplied, and it may be
            // null.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }

            return null;
        }

        /// <summary>
        /// Each read walks the error store twice, once for the report to Globals and once for the
        /// returned value.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                // Every read of HasErrors also reports to Globals, under the seismic condition
                // type, whether any list contains at least one message.
                bool bErrorsPresent = ErrorsPresent();

                DALRONO.TORMEREX.Shared.Globals.OnErrorsAndWarningsChanged(DALRONO.TORMEREX.Shared.DesignConditionTypes.LoadCondition, bErrorsPresent);

                // The returned value counts any non-null list, including an empty one. This can
                // differ from the flag reported above.
                return this.PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// Walks a snapshot of the values. For example, an empty list together with a one-message
        /// list gives true, while an empty list alone gives false.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool bErrorsPresent = false;

            // A list counts here only when it is non-null and non-empty.
            foreach (List<string> values in _PropertyErrors.Values)
            {
                if (values != null && values.Count > 0)
                {
                    bErrorsPresent = true;
                    break;
                }
            }

            return bErrorsPresent;
        }

        /// <summary>
        /// An entry counts as soon as its list is non-null, so a single empty list makes HasErrors
        /// true while ErrorsPresent reports false.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool hasErrorsPresent = false;
            // Keys is a snapshot taken when the loop starts, so background tasks that add entries
            // during the walk do not break it.
            foreach (string key in this._PropertyErrors.Keys)
            {
                if (this._PropertyErrors[key] != null)
                {
                    hasErrorsPresent = true;
                    break;
                }
            }
            return hasErrorsPresent;
        }
        #endregion INotifyDataErrorInfo Members
    }
}
