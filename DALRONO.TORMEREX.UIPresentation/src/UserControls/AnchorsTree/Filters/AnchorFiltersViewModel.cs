/*
 * Holds the state of an anchor filter panel and turns a chain of dropdown choices into the filter
 * that is broadcast when Apply is pressed. Choosing an anchor group loads its anchor types.
 * Choosing a type loads the two approval lists. The approvals together with the approval condition
 * load the anchor styles. Each step picks the first item of the list it has just loaded, so a
 * single assignment can run the whole chain. The four sizing values are checked by a blocking
 * validation call each time they are set. The messages are kept per property for
 * INotifyDataErrorInfo and also forwarded through Utilities.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations;
using DALRONO.TORMEREX.BusinessLogic.Messages.CBP;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System.Windows.Interactivity;
using System.Text.RegularExpressions;
using DALRONO.TORMEREX.UIPresentation.Utility;
using BusinessObjects.Messages.ErrorMessage;
using Style = DALRONO.TORMEREX.BusinessLogic.Models.Style;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorsTree.Filters
{
    /// <summary>
    /// Supports WPF binding through two interfaces: change notification for every property, and
    /// per-property error lists for the four sizing values.
    /// </summary>
    public class AnchorFiltersViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        /// <summary>
        /// Both events start with an empty handler, so raising them with no subscriber does not
        /// throw a NullReferenceException.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };
        /// <summary>
        /// Maps a property name to the validation messages last returned for it. Only the four
        /// sizing setters write entries, so GetErrors returns null for any other name.
        /// ConcurrentDictionary allows indexer writes that replace an existing entry.
        /// </summary>
        ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// The commands are created before LoadValues runs. LoadValues fills the lists and runs the
        /// selection chain, so the panel opens with the first group, type, approvals, condition and
        /// style already chosen.
        /// </summary>
        public AnchorFiltersViewModel()
        {
            InitializeCommands();
            LoadValues();
        }

        public int DefaultIndex { get; set; }

        #region Properties

        /// <summary>
        /// Starts as true, and OnResetClick sets it back to true.
        /// </summary>
        private bool _isShowValidOnly = true;
        public bool IsShowValidOnly
        {
            get { return _isShowValidOnly; }
            set
            {
                // The equality check only guards the field write. The notification is raised on
                // every set, even with an unchanged value, and setters that cascade also rerun
                // their loads each time.
                if (value != _isShowValidOnly)
                {
                    _isShowValidOnly = value;
                }
                this.RaisePropertyChanged("IsShowValidOnly");
            }
        }

        #region Products

        #region Application

        private ObservableCollection<Usage> _applications;
        /// <summary>
        /// List of Applications.
        /// </summary>
        public ObservableCollection<Usage> Applications
        {
            get { return _applications; }
            set
            {
                if (value != _applications)
                {
                    _applications = value;
                }
                RaisePropertyChanged("Applications");
            }
        }

        private Usage _selectedApplication;
        /// <summary>
        /// Selected Application
        /// </summary>
        public Usage SelectedApplication
        {
            get { return _selectedApplication; }
            set
            {
                if (value != _selectedApplication)
                {
                    _selectedApplication = value;
                }
                RaisePropertyChanged("SelectedApplication");
            }
        }

        #endregion

        #region Anchor Group

        private ObservableCollection<AnchorGroup> _anchorGroups;
        /// <summary>
        /// Anchor Group List.
        /// </summary>
        public ObservableCollection<AnchorGroup> AnchorGroups
        {
            get { return _anchorGroups; }
            set
            {
                if (value != _anchorGroups)
                {
                    _anchorGroups = value;
                }
                RaisePropertyChanged("AnchorGroups");
                // Selecting the first group here runs the full chain below it. When LoadValues
                // then assigns SelectedAnchorGroup to the same item, the chain runs a second time.
                if (AnchorGroups != null && AnchorGroups.Count > 0)
                {
                    SelectedAnchorGroup = AnchorGroups.FirstOrDefault();
                }
            }
        }

        private AnchorGroup _selectedAnchorGroup;
        /// <summary>
        /// Selected Anchor Group
        /// </summary>
        public AnchorGroup SelectedAnchorGroup
        {
            get { return _selectedAnchorGroup; }
            set
            {
                if (value != _selectedAnchorGroup)
                {
                    _selectedAnchorGroup = value;
                }
                RaisePropertyChanged("SelectedAnchorGroup");
                // A null group is sent as id 0. The type list is replaced on every set, so the
                // choices always match the current group.
                AnchorTypes = AnchorType.GetAnchorTypesOnAnchorGroupId(SelectedAnchorGroup == null ? 0 : SelectedAnchorGroup.Value);
                // If the new type list is null or empty, SelectedAnchorType is left as it was, and
                // its approvals are not reloaded.
                if (AnchorTypes != null && AnchorTypes.Count > 0)
                {
                    SelectedAnchorType = AnchorTypes.FirstOrDefault();
                }
            }
        }

        #endregion

        #region Anchor Type

        private ObservableCollection<AnchorType> _anchorTypes;
        /// <summary>
        /// Anchor Type List
        /// </summary>
        public ObservableCollection<AnchorType> AnchorTypes
        {
            get { return _anchorTypes; }
            set
            {
                if (value != _anchorTypes)
                {
                    _anchorTypes = value;
                }
                RaisePropertyChanged("AnchorTypes");
            }
        }

        private AnchorType _selectedAnchorType;
        /// <summary>
        /// Selected Anchor Type
        /// </summary>
        public AnchorType SelectedAnchorType
        {
            get { return _selectedAnchorType; }
            set
            {
                if (value != _selectedAnchorType)
                {
                    _selectedAnchorType = value;
                }
                RaisePropertyChanged("SelectedAnchorType");

                // A non-null type reloads both approval lists. A null type only clears the two
                // lists and leaves the selected approvals unchanged.
                if (value != null)
                {
                    // The same query runs twice, so each dropdown gets its own result for the same
                    // group and type.
                    Approvals1 = Approval.GetApprovalsOnAnchorGroupandAnchorTypeID(
                        SelectedAnchorGroup == null ? 0 : SelectedAnchorGroup.Value, SelectedAnchorType.Value);
                    Approvals2 = Approval.GetApprovalsOnAnchorGroupandAnchorTypeID(
                        SelectedAnchorGroup == null ? 0 : SelectedAnchorGroup.Value, SelectedAnchorType.Value);
                    // SelectedApproval1 is set before SelectedApproval2. Setting approval 2
                    // rebuilds the styles again, so the styles that remain come from the final
                    // pair of selections, or are cleared when approval 2 ends up null.
                    if (Approvals1 != null && Approvals1.Count > 0)
                    {
                        SelectedApproval1 = Approvals1.FirstOrDefault();
                    }
                    else
                    {
                        SelectedApproval1 = null;
                    }
                    if (Approvals2 != null && Approvals2.Count > 0)
                    {
                        SelectedApproval2 = Approvals2.FirstOrDefault();
                    }
                    else
                    {
                        SelectedApproval2 = null;
                    }
                }
                else
                {
                    // Only the lists are cleared here. The selected approvals keep their previous
                    // values.
                    Approvals1 = null;
                    Approvals2 = null;
                }
            }
        }

        #endregion

        #region Approvals

        private ObservableCollection<Approval> _approvals1, _approvals2;
        /// <summary>
        /// Approval 1 List
        /// </summary>
        public ObservableCollection<Approval> Approvals1
        {
            get { return _approvals1; }
            set
            {
                if (value != _approvals1)
                {
                    _approvals1 = value;
                }
                RaisePropertyChanged("Approvals1");
            }
        }

        /// <summary>
        /// List of Approval 2
        /// </summary>
        public ObservableCollection<Approval> Approvals2
        {
            get { return _approvals2; }
            set
            {
                if (value != _approvals2)
                {
                    _approvals2 = value;
                }
                RaisePropertyChanged("Approvals2");
            }
        }

        private Approval _selectedApproval1, _selectedApproval2;
        /// <summary>
        /// Selected Approval1 in dropdown.
        /// </summary>
        public Approval SelectedApproval1
        {
            get { return _selectedApproval1; }
            set
            {

                if (value != _selectedApproval1)
                {
                    _selectedApproval1 = value;
                }
                RaisePropertyChanged("SelectedApproval1");
                // Styles are loaded only when approval 1 and a condition are both chosen.
                // Otherwise the style list and the style selection are cleared. Approval 2 is
                // optional in this setter.
                if (SelectedApproval1 != null && SelectedApprovalCondition != null)
                {
                    // The approval ids are joined into one string. For example, approval 1 = 5 and
                    // approval 2 = 7 give "5,7". With no approval 2, 5 + "," + null gives "5,",
                    // and TrimEnd turns that into "5". A null group is sent as id 0.
                    AnchorStyles = Style.GetStylesOnAnchorGroupAnchorTypeAndApprovalID(SelectedAnchorGroup == null ? 0 : SelectedAnchorGroup.Value, SelectedAnchorType.Value, (SelectedApproval1.Value + "," + (SelectedApproval2 == null ? (int?)null : SelectedApproval2.Value)).TrimEnd(new char[] { ',' }), SelectedApprovalCondition.Value);
                    if (AnchorStyles != null && AnchorStyles.Count > 0)
                    {
                        SelectedAnchorStyle = AnchorStyles.FirstOrDefault();
                    }
                    else
                    {
                        SelectedAnchorStyle = null;
                    }
                }
                else
                {
                    AnchorStyles = null;
                    SelectedAnchorStyle = null;
                }
            }
        }

        /// <summary>
        /// Selected Approval2 in dropdown.
        /// </summary>
        public Approval SelectedApproval2
        {
            get { return _selectedApproval2; }
            set
            {
                if (value != _selectedApproval2)
                {
                    _selectedApproval2 = value;
                }
                RaisePropertyChanged("SelectedApproval2");
                // Mirrors the approval 1 setter, but the test is on approval 2. Setting approval 2
                // to null therefore clears the styles even when approval 1 is chosen.
                if (SelectedApproval2 != null && SelectedApprovalCondition != null)
                {
                    AnchorStyles = Style.GetStylesOnAnchorGroupAnchorTypeAndApprovalID(SelectedAnchorGroup == null ? 0 : SelectedAnchorGroup.Value, SelectedAnchorType.Value, (SelectedApproval1.Value + "," + (SelectedApproval2 == null ? (int?)null : SelectedApproval2.Value)).TrimEnd(new char[] { ',' }), SelectedApprovalCondition.Value);
                    if (AnchorStyles != null && AnchorStyles.Count > 0)
                    {
                        SelectedAnchorStyle = AnchorStyles.FirstOrDefault();
                    }
                    else
                    {
                        SelectedAnchorStyle = null;
                    }
                }
                else
                {
                    AnchorStyles = null;
                    SelectedAnchorStyle = null;
                }
            }
        }

        #endregion

        #region Approval Condition

        private ObservableCollection<ApprovalCondition> _approvalConditions;
        /// <summary>
        /// List of Approval Conditions
        /// </summary>
        public ObservableCollection<ApprovalCondition> ApprovalConditions
        {
            get { return _approvalConditions; }
            set
            {
                if (value != _approvalConditions)
                {
                    _approvalConditions = value;
                }
                RaisePropertyChanged("ApprovalConditions");
            }
        }

        private ApprovalCondition _selectedApprovalCondition;
        /// <summary>
        /// Selected Approval Condition.
        /// </summary>
        public ApprovalCondition SelectedApprovalCondition
        {
            get { return _selectedApprovalCondition; }
            set
            {
                if (value != _selectedApprovalCondition)
                {
                    _selectedApprovalCondition = value;
                }
                RaisePropertyChanged("SelectedApprovalCondition");
                // This setter requires all five selections, including approval 2, to be non-null
                // before it loads styles. In any other case it clears them. During LoadValues it
                // runs before any group exists, so it clears at that point.
                if (SelectedApprovalCondition != null && SelectedAnchorGroup != null && SelectedAnchorType != null && SelectedApproval1 != null && SelectedApproval2 != null)
                {
                    AnchorStyles = Style.GetStylesOnAnchorGroupAnchorTypeAndApprovalID(SelectedAnchorGroup.Value, SelectedAnchorType.Value, (SelectedApproval1.Value + "," + (SelectedApproval2 == null ? (int?)null : SelectedApproval2.Value)).TrimEnd(new char[] { ',' }), SelectedApprovalCondition.Value);
                    if (AnchorStyles != null && AnchorStyles.Count > 0)
                    {
                        SelectedAnchorStyle = AnchorStyles.FirstOrDefault();
                    }
                    else
                    {
                        SelectedAnchorStyle = null;
                    }
                }
                else
                {
                    AnchorStyles = null;
                    SelectedAnchorStyle = null;
                }
            }
        }

        #endregion

        #endregion

        #region Anchor Attributes

        #region Anchor Style

        private ObservableCollection<Style> _anchorStyles;

        public ObservableCollection<Style> AnchorStyles
        {
            get { return _anchorStyles; }
            set
            {
                if (value != _anchorStyles)
                {
                    _anchorStyles = value;
                }
                RaisePropertyChanged("AnchorStyles");
            }
        }

        private Style _selectedAnchorStyle;

        public Style SelectedAnchorStyle
        {
            get { return _selectedAnchorStyle; }
            set
            {
                if (value != _selectedAnchorStyle)
                {
                    _selectedAnchorStyle = value;
                }
                RaisePropertyChanged("SelectedAnchorStyle");
            }
        }
        #endregion

        #endregion

        #region Product Sizing

        private double _diameterMinValue;

        /// <summary>
        /// Each set runs validation, stores the messages, raises ErrorsChanged and forwards the
        /// result, even when the value is unchanged.
        /// </summary>
        public double DiameterMinValue
        {
            get { return _diameterMinValue; }
            set
            {
                if (value != _diameterMinValue)
                {
                    _diameterMinValue = value;
                }
                RaisePropertyChanged("DiameterMinValue");
                // Result blocks the UI thread until the validation task finishes. The rest of the
                // setter uses that one result.
                System.Threading.Tasks.Task<BusinessObjects.Messages.ErrorMessage.RandomErrorMessage> _ValidationTask = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateDiameterMinValue(value);
                // The new messages are stored before ErrorsChanged is raised, so a handler that
                // reads GetErrors right away sees the current list.
                _PropertyErrors["DiameterMinValue"] = _ValidationTask.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("DiameterMinValue"));
                // The forwarded message key is the validation result's Key with the property name
                // appended. The forwarded value is the result's Value.
                Utilities.SendWarningsAndErrorMessages(new BusinessObjects.Messages.ErrorMessage.RandomErrorMessage(_ValidationTask.Result.Key + "DiameterMinValue", _ValidationTask.Result.Value));
            }
        }

        private double _diameterMaxValue;

        public double DiameterMaxValue
        {
            get { return _diameterMaxValue; }
            set
            {
                if (value != _diameterMaxValue)
                {
                    _diameterMaxValue = value;
                }
                // In this setter the validation call is made before the property change is raised.
                // The other three sizing setters raise the change first.
                System.Threading.Tasks.Task<BusinessObjects.Messages.ErrorMessage.RandomErrorMessage> _ValidationTask = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateDiameterMaxValue(value);
                RaisePropertyChanged("DiameterMaxValue");
                _PropertyErrors["DiameterMaxValue"] = _ValidationTask.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("DiameterMaxValue"));
                Utilities.SendWarningsAndErrorMessages(new BusinessObjects.Messages.ErrorMessage.RandomErrorMessage(_ValidationTask.Result.Key + "DiameterMaxValue", _ValidationTask.Result.Value));
            }
        }

        private double _embedmentMinValue;
        public double EmbedmentMinValue
        {
            get { return _embedmentMinValue; }
            set
            {
                if (value != _embedmentMinValue)
                {
                    _embedmentMinValue = value;
                }
                RaisePropertyChanged("EmbedmentMinValue");
                System.Threading.Tasks.Task<BusinessObjects.Messages.ErrorMessage.RandomErrorMessage> _ValidationTask = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateEmbedmentMinValue(value);
                _PropertyErrors["EmbedmentMinValue"] = _ValidationTask.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EmbedmentMinValue"));
                Utilities.SendWarningsAndErrorMessages(new BusinessObjects.Messages.ErrorMessage.RandomErrorMessage(_ValidationTask.Result.Key + "EmbedmentMinValue", _ValidationTask.Result.Value));
            }
        }

        private double _embedmentMaxValue;
        public double EmbedmentMaxValue
        {
            get { return _embedmentMaxValue; }
            set
            {
                if (value != _embedmentMaxValue)
                {
                    _embedmentMaxValue = value;
                }
                RaisePropertyChanged("EmbedmentMaxValue");
                System.Threading.Tasks.Task<BusinessObjects.Messages.ErrorMessage.RandomErrorMessage> _ValidationTask = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateEmbedmentMaxValue(value);
                _PropertyErrors["EmbedmentMaxValue"] = _ValidationTask.Result.ErrorMessages;
                ErrorsChanged(this, new DataErrorsChangedEventArgs("EmbedmentMaxValue"));
                Utilities.SendWarningsAndErrorMessages(new BusinessObjects.Messages.ErrorMessage.RandomErrorMessage(_ValidationTask.Result.Key + "EmbedmentMaxValue", _ValidationTask.Result.Value));
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Also used by reset. Each list is replaced with a fresh load and its first item is
        /// selected, and every selection runs its cascade.
        /// </summary>
        private void LoadValues()
        {
            ApprovalConditions = ApprovalCondition.GetApprovalConditions();
            // The condition is loaded before the groups, so the approval setters reached through
            // the group chain see a non-null condition and can load styles. At this moment no
            // group is chosen yet, so the condition setter only clears the styles.
            SelectedApprovalCondition = ApprovalConditions.FirstOrDefault();

            Applications = Usage.GetApplicationTypes();
            SelectedApplication = Applications.FirstOrDefault();

            AnchorGroups = AnchorGroup.GetAnchorGroups();
            // FirstOrDefault throws if GetAnchorGroups returns null. If the list is empty, this
            // assignment sets the group to null and the type query runs with id 0.
            SelectedAnchorGroup = AnchorGroups.FirstOrDefault();

        }

        #region Commands

        #region Button Commands

        public ICommand CloseButtonCommand { get; set; }

        public ICommand FiltersApplyCommand { get; set; }

        public ICommand ResetCommand { get; set; }

        public ICommand DragCommand { get; set; }

        #endregion

        #region Commad identifiers

        /// <summary>
        /// The second delegate of each pair decides whether the command may run. All four return
        /// true.
        /// </summary>
        private void InitializeCommands()
        {
            CloseButtonCommand = new CustomCommand(OnCloseButtonClick, CanClose);
            FiltersApplyCommand = new CustomCommand(OnApplyClick, CanApply);
            ResetCommand = new CustomCommand(OnResetClick, CanReset);
            DragCommand = new CustomCommand(OnDragClick, CanDrag);
        }
        #endregion

        #region CanExecute

        /// <summary>
        /// Always true, so dragging is never blocked by the command.
        /// </summary>
        private bool CanDrag(object obj)
        {
            return true;
        }

        private bool CanClose(object obj)
        {
            return true;
        }
        #endregion

        #region Executions

        private void OnDragClick(object obj)
        {
            try
            {
                // Acts on whichever window reports IsActive. With no active window it does
                // nothing. With more than one, SingleOrDefault throws InvalidOperationException,
                // which is logged. DragMove also throws when the left mouse button is not pressed,
                // and that is logged too.
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                    return;
                window.DragMove();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while drag AnchorFilterVM", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Close Button command
        /// </summary>
        /// <param name="obj"></param>
        private void OnCloseButtonClick(object obj)
        {
            try
            {
                // The same active-window lookup as dragging. The window closes only when exactly
                // one window is active.
                Window window = Application.Current.Windows.OfType<Window>().SingleOrDefault(x => x.IsActive);
                if (window == null)
                    return;
                window.Close();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while close AnchorFilterVM", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Apply filters command
        /// </summary>
        /// <param name="obj"></param>
        private bool CanApply(object obj)
        {
            return true;
        }

        /// <summary>
        /// Copies the current selections and sizing values into an AnchorTreeFilterMessage and
        /// sends it through Messenger.Default. Listeners receive a snapshot, not a live view of
        /// this model.
        /// </summary>
        private void OnApplyClick(object obj)
        {
            AnchorTreeFilterMessage _messageBody = new AnchorTreeFilterMessage();
            _messageBody.IsShowValidOnly = this.IsShowValidOnly;
            _messageBody.SelectedApplication = this.SelectedApplication;
            _messageBody.SelectedAnchorGroup = this.SelectedAnchorGroup;
            _messageBody.SelectedAnchorType = this.SelectedAnchorType;
            _messageBody.SelectedApproval1 = this.SelectedApproval1;
            _messageBody.SelectedApproval2 = this.SelectedApproval2;
            _messageBody.SelectedApprovalCondition = this.SelectedApprovalCondition;
            _messageBody.SelectedAnchorStyle = this.SelectedAnchorStyle;
            _messageBody.DiameterMinValue = this.DiameterMinValue;
            _messageBody.DiameterMaxValue = this.DiameterMaxValue;
            _messageBody.EmbedmentMinValue = this.EmbedmentMinValue;
            _messageBody.EmbedmentMaxValue = this.EmbedmentMaxValue;
            Messenger.Default.Send(_messageBody);
            // The message is sent before the window closes, so listeners handle the filter while
            // the panel is still open.
            OnCloseButtonClick(obj);
        }

        /// <summary>
        /// Reset filters command
        /// </summary>
        /// <param name="obj"></param>
        private bool CanReset(object obj)
        {
            return true;
        }

        /// <summary>
        /// Restores the default flag, then reruns LoadValues so every list and selection goes back
        /// to its first item.
        /// </summary>
        private void OnResetClick(object obj)
        {
            IsShowValidOnly = true;
            LoadValues();

            // Each zero goes through its setter. Validation runs for all four values, their stored
            // messages are replaced, and the results are forwarded again.
            DiameterMinValue = 0;
            DiameterMaxValue = 0;
            EmbedmentMinValue = 0;
            EmbedmentMaxValue = 0;

        }
        #endregion
        #endregion

        //Raise Property changed method.
        private void RaisePropertyChanged(string propertyName)
        {
            // The name is passed as a literal string, so renaming a property requires changing its
            // string too.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns the messages stored by the last set of that property. A name that has never been
        /// validated returns null.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
                return (_PropertyErrors[propertyName]);
            else
                return null;
        }

        /// <summary>
        /// The value returned comes from PropertyErrorsPresent. It treats any stored non-null list
        /// as an error, even an empty one.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                ErrorsPresent();
                return PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// Returns the bool value if there are any field-wise validation errors.
        /// </summary>
        /// <returns>True OR False</returns>
        private bool ErrorsPresent()
        {
            bool _errorsPresent = false;
            foreach (List<string> error in _PropertyErrors.Values)
            {
                if (error != null && error.Count > 0)
                {
                    _errorsPresent = true;
                    break;
                }
            }
            return _errorsPresent;
        }

        /// <summary>
        /// True as soon as any stored entry is non-null, whether or not its list holds any message.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool _errorsPresent = false;
            foreach (string key in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[key] != null)
                {
                    _errorsPresent = true;
                    break;
                }
            }
            return _errorsPresent;
        }

    }
}
