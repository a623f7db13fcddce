/*
 * Holds the load combination, seismic condition and load state lists for the selected design
 * method, plus the chosen values and forces, for a bound view. Nearly every setter writes its
 * value into the shared userControl3DSODM.Instance._sODMValuesTo3D object and asks the 3D control
 * to refresh that property through OnVauesReceived. When the global design preset is
 * SoffitOfDeckMember, the setter also copies the value into the soffit business object singleton.
 * Force values also arrive from the 3D view through a messenger subscription and then go back out
 * the same way. Choosing a load state sets the seismic selections and both load reversal values.
 * The reversal setters validate on worker tasks and report results through INotifyDataErrorInfo,
 * using one concurrent error dictionary.
 */
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic.Models;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Actions.ViewModel
{
    public class userControlActionsSODMViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        #region Constructor
        /// <summary>
        /// Order matters here. LoadValues assigns CombinationSet, whose setter already writes to
        /// userControl3DSODM.Instance and reads Globals.Default. So the 3D control singleton and a
        /// selected design method must exist before this object is constructed.
        /// </summary>
        public userControlActionsSODMViewModel()
        {
            InitializeCommands();
            LoadValues();
            // A CurrentDesignUnit of 1 gives MaxLoadLength 7; any other unit gives 4.
            if (Globals.Default.CurrentDesignUnit == 1)
            {
                MaxLoadLength = 7;
            }
            else
            {
                MaxLoadLength = 4;
            }
            // Force edits made in the 3D view reach this object through the messenger under the
            // token SODMLayoutActionValuesChanges.
            Messenger.Default.Register<DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.ViewModel.SODMValues3DToActionControl>("SODMLayoutActionValuesChanges", OnSODMValues3DToActionControlReceived);

        }

        /// <summary>
        /// Routes one message by its PropertyName to the matching force setter; a name that matches
        /// none of the three axis constants is ignored. The force setters push to the 3D control
        /// and business object, so a value that came from the 3D view is sent back out through
        /// OnVauesReceived.
        /// </summary>
        private void OnSODMValues3DToActionControlReceived(DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.ViewModel.SODMValues3DToActionControl _objectSODMValues3DToActionControl)
        {
            if (_objectSODMValues3DToActionControl.PropertyName == Constants.Const_ForceXAxis)
            {
                ForceXAxis = _objectSODMValues3DToActionControl.PropertyValue;
            }
            if(_objectSODMValues3DToActionControl.PropertyName == Constants.Const_ForceYAxis)
            {
                ForceYAxis = _objectSODMValues3DToActionControl.PropertyValue;
            }
            if(_objectSODMValues3DToActionControl.PropertyName == Constants.Const_ForceZAxis)
            {
                ForceZAxis = _objectSODMValues3DToActionControl.PropertyValue;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Each list is fetched for the currently selected design method, except the load states,
        /// which take no argument. No selection is made here, so the selected combination, load
        /// state and seismic conditions stay null until the view or other code sets them.
        /// </summary>
        private void LoadValues()
        {
            LoadCombinations = LoadCombination.GetLoadCombinations(Globals.Default.SelectedDesignMethod.Value);
            SeismicConditionsN = SeismicConditionN.GetSeismicConditionsN(Globals.Default.SelectedDesignMethod.Value);
            SeismicConditionsV = SeismicConditionV.GetSeismicConditionsV(Globals.Default.SelectedDesignMethod.Value);
            LoadStates = LoadState.GetLoadStates();
            CombinationSet = "User Defined Loads";
        }
        #endregion

        #region Properties
        /// <summary>
        /// True while SelectedLoadState is driving LoadReversalX and LoadReversalY. While it is
        /// set, the LoadReversalX setter skips its 3D refresh, and the LoadReversalY worker task
        /// clears it.
        /// </summary>
        private bool _isChained;
        /// <summary>
        /// Raises PropertyChanged on every assignment, even when the value is unchanged; most
        /// setters below follow the same pattern.
        /// </summary>
        public int MaxLoadLength
        {
            get { return maxLoadLength; }
            set
            {
                if (value != maxLoadLength)
                {
                    maxLoadLength = value;
                }
                RaisePropertyChanged("MaxLoadLength");
            }
        }
        private int maxLoadLength;


        /// <summary>
        /// Has no change notification, so a bound view only sees the value it reads when the
        /// binding is made.
        /// </summary>
        public int DefaultIndex
        {
            get;
            set;
        }


        private ObservableCollection<LoadCombination> _loadCombitions;

        public ObservableCollection<LoadCombination> LoadCombinations
        {
            get { return _loadCombitions; }
            set
            {
                if (value != _loadCombitions)
                {
                    _loadCombitions = value;
                }
                RaisePropertyChanged("LoadCombinations");
            }
        }


        private bool _isTrilinear;

        /// <summary>
        /// Unlike most setters, this one does nothing when the value is unchanged. A real change
        /// re-raises TrilinearTooltip and refreshes the 3D control, then stores the flag in the
        /// business object as IsTrilinearInteraction.
        /// </summary>
        public bool IsTrilinear
        {
            get { return _isTrilinear; }
            set
            {
                if (value != _isTrilinear)
                {
                    _isTrilinear = value;
                    RaisePropertyChanged("IsTrilinear");
                    RaisePropertyChanged("TrilinearTooltip");
                    userControl3DSODM.Instance.OnVauesReceived(SODMProperties.IsTrilinear);
                    if(Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                    {
                        DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.IsTrilinearInteraction = value;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilt on each read from two localized messages separated by a blank line.
        /// </summary>
        public string TrilinearTooltip
        {
            get
            {
                return LocalizedText.InteractionYesMessage + "\n\n" + LocalizedText.InteractionNoMessage;
            }
        }

        private LoadCombination _selectedLoadcombination;

        /// <summary>
        /// The value goes into the 3D values object before OnVauesReceived is called, so the 3D
        /// control reads the new selection when it refreshes. The other pushing setters use the
        /// same order.
        /// </summary>
        public LoadCombination SelectedLoadcombination
        {
            get { return _selectedLoadcombination; }
            set
            {
                if (value != _selectedLoadcombination)
                {
                    _selectedLoadcombination = value;
                }
                RaisePropertyChanged("SelectedLoadcombination");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedLoadcombination = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedLoadcombination);
                // The business object is touched only under the SoffitOfDeckMember preset. With
                // any other preset, the choice lives only here and in the 3D values object.
                if(Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLoadcombination = value;
                }
            }
        }


        private ObservableCollection<LoadState> _loadStates;

        public ObservableCollection<LoadState> LoadStates
        {
            get { return _loadStates; }
            set
            {
                if (value != _loadStates)
                {
                    _loadStates = value;
                }
                RaisePropertyChanged("LoadStates");
            }
        }

        private LoadState _selectedLoadState;

        /// <summary>
        /// Has no equality check and calls no OnVauesReceived of its own; the 3D control is
        /// refreshed instead by the seismic and load reversal setters it drives below. value must
        /// not be null, because value.Value is read without a guard.
        /// </summary>
        public LoadState SelectedLoadState
        {
            get { return _selectedLoadState; }
            set
            {
                _selectedLoadState = value;
                RaisePropertyChanged("SelectedLoadState");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedLoadState = value;
                // Set before the cascade so that the LoadReversalX assignment below skips its 3D
                // refresh.
                _isChained = true;
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedLoadState = value;
                }
                // Load state values 2, 4, 6 and 8 enable both seismic pickers and preselect
                // defaults for the design method. Any other value resets both pickers to their
                // first entry and disables them. Example: state 4 with design method 2 selects the
                // N condition whose Value is 10 and the V condition whose Value is 8.0.
                switch (Convert.ToInt32(value.Value))
                {
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                        IsSeismicConditionNEnable = true;
                        IsSeismicConditionVEnable = true;
                        // Only one of the design methods 1, 2, 4, 40 and 57 can match across the
                        // two if chains, so at most one set of defaults is applied. For any other
                        // method the current selections stay as they are. When no entry has the
                        // wanted Value, FirstOrDefault gives null and that null is assigned.
                        if (Globals.Default.SelectedDesignMethod.Value == 1)
                        {
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 5).FirstOrDefault();
                            SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 4.0).FirstOrDefault();
                        }
                        else if (Globals.Default.SelectedDesignMethod.Value == 2)
                        {
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 10).FirstOrDefault();
                            SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 8.0).FirstOrDefault();
                        }
                        else if (Globals.Default.SelectedDesignMethod.Value == 4)
                        {
                            // Method 4 sets only the N condition; the V selection keeps whatever
                            // it held before.
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 14).FirstOrDefault();
                        }

                        if (Globals.Default.SelectedDesignMethod.Value == 40)
                        {
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 26).FirstOrDefault();
                            SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 16.0).FirstOrDefault();
                        }
                        else if (Globals.Default.SelectedDesignMethod.Value == 57)
                        {
                            SelectedSeismicConditionN = SeismicConditionsN.Where(t => t.Value == 30).FirstOrDefault();
                            SelectedSeismicConditionV = SeismicConditionsV.Where(t => t.Value == 19.0).FirstOrDefault();
                        }
                        break;
                    default:
                        // On an empty list the selection becomes null.
                        SelectedSeismicConditionN = SeismicConditionsN.FirstOrDefault();
                        SelectedSeismicConditionV = SeismicConditionsV.FirstOrDefault();
                        IsSeismicConditionNEnable = false;
                        IsSeismicConditionVEnable = false;
                        break;
                }
                // The same four load states set both load reversals to 100, and all others set
                // them to 0. X is assigned before Y, which matters because the Y setter's task is
                // what clears _isChained.
                switch (Convert.ToInt32(value.Value))
                {
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                        LoadReversalX = 100;
                        LoadReversalY = 100;
                        break;
                    default:
                        LoadReversalX = 0;
                        LoadReversalY = 0;
                        break;
                }
            }
        }

        private ObservableCollection<SeismicConditionN> _seismicConditionsN;

        public ObservableCollection<SeismicConditionN> SeismicConditionsN
        {
            get { return _seismicConditionsN; }
            set
            {
                if (value != _seismicConditionsN)
                {
                    _seismicConditionsN = value;
                }
                RaisePropertyChanged("SeismicConditionsN");
            }
        }

        private SeismicConditionN _selectedSeismicConditionN;

        /// <summary>
        /// Also driven by SelectedLoadState, so a load state change refreshes the 3D control
        /// through this setter.
        /// </summary>
        public SeismicConditionN SelectedSeismicConditionN
        {
            get { return _selectedSeismicConditionN; }
            set
            {
                if (value != _selectedSeismicConditionN)
                {
                    _selectedSeismicConditionN = value;
                }
                RaisePropertyChanged("SelectedSeismicConditionN");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedSeismicConditionN = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedSeismicConditionN);
                if(Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedSeismicConditionN = value;
                }
            }
        }

        private bool _isSeismicConditionNVisible;

        public bool IsSeismicConditionNVisible
        {
            get { return _isSeismicConditionNVisible; }
            set
            {
                if (value != _isSeismicConditionNVisible)
                {
                    _isSeismicConditionNVisible = value;
                }
                RaisePropertyChanged("IsSeismicConditionNVisible");
            }
        }

        private bool _isSeismicConditionNEnable;

        public bool IsSeismicConditionNEnable
        {
            get { return _isSeismicConditionNEnable; }
            set
            {
                if (value != _isSeismicConditionNEnable)
                {
                    _isSeismicConditionNEnable = value;
                }
                RaisePropertyChanged("IsSeismicConditionNEnable");
            }
        }



        private ObservableCollection<SeismicConditionV> _seismicConditionsV;

        public ObservableCollection<SeismicConditionV> SeismicConditionsV
        {
            get { return _seismicConditionsV; }
            set
            {
                if (value != _seismicConditionsV)
                {
                    _seismicConditionsV = value;
                }
                RaisePropertyChanged("SeismicConditionsV");
            }
        }

        private SeismicConditionV _selectedSeismicConditionV;

        public SeismicConditionV SelectedSeismicConditionV
        {
            get { return _selectedSeismicConditionV; }
            set
            {
                if (value != _selectedSeismicConditionV)
                {
                    _selectedSeismicConditionV = value;
                }
                RaisePropertyChanged("SelectedSeismicConditionV");
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedSeismicConditionV = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedSeismicConditionV);
                if(Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedSeismicConditionV = value;
                }
            }
        }

        private bool _isSeismicConditionVVisible;

        public bool IsSeismicConditionVVisible
        {
            get { return _isSeismicConditionVVisible; }
            set
            {
                if (value != _isSeismicConditionVVisible)
                {
                    _isSeismicConditionVVisible = value;
                }
                RaisePropertyChanged("IsSeismicConditionVVisible");
            }
        }

        private bool _isSeismicConditionVEnable;

        public bool IsSeismicConditionVEnable
        {
            get { return _isSeismicConditionVEnable; }
            set
            {
                if (value != _isSeismicConditionVEnable)
                {
                    _isSeismicConditionVEnable = value;
                }
                RaisePropertyChanged("IsSeismicConditionVEnable");
            }
        }

        private string _combinationSet;

        /// <summary>
        /// LoadValues sets this during construction, so the push to the 3D control and business
        /// object already runs before any view is bound.
        /// </summary>
        public string CombinationSet
        {
            get { return _combinationSet; }
            set
            {
                if (value != _combinationSet)
                {
                    _combinationSet = value;
                }
                RaisePropertyChanged("CombinationSet");
                userControl3DSODM.Instance._sODMValuesTo3D.CombinationSet = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.CombinationSet);
                if(Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.CombinationSet = value;
                }
            }
        }

        private double _forceZAxis;

        /// <summary>
        /// Assigned both by the view and by 3D messages. Either way the value is pushed to the 3D
        /// control and, under the SoffitOfDeckMember preset, to the business object.
        /// </summary>
        public double ForceZAxis
        {
            get { return _forceZAxis; }
            set
            {
                if (value != _forceZAxis)
                {
                    _forceZAxis = value;
                }
                RaisePropertyChanged("ForceZAxis");
                userControl3DSODM.Instance._sODMValuesTo3D.ForceZAxis = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.ForceZAxis);
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ForceZAxis = value;
                }
            }
        }

        private double _forceXAxis;

        public double ForceXAxis
        {
            get { return _forceXAxis; }
            set
            {
                if (value != _forceXAxis)
                {
                    _forceXAxis = value;
                }
                RaisePropertyChanged("ForceXAxis");
                userControl3DSODM.Instance._sODMValuesTo3D.ForceXAxis = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.ForceXAxis);
                if(Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ForceXAxis = value;
                }
            }
        }

        private double _forceYAxis;

        public double ForceYAxis
        {
            get { return _forceYAxis; }
            set
            {
                if (value != _forceYAxis)
                {
                    _forceYAxis = value;
                }
                RaisePropertyChanged("ForceYAxis");
                userControl3DSODM.Instance._sODMValuesTo3D.ForceYAxis = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.ForceYAxis);
                if(Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.ForceYAxis = value;
                }
            }
        }

        private double _loadReversalX;

        /// <summary>
        /// The 3D values object is updated on the calling thread. The business object update and
        /// validation run in a worker task that captures value, so they complete after the setter
        /// returns.
        /// </summary>
        public double LoadReversalX
        {
            get { return _loadReversalX; }
            set
            {
                if (value != _loadReversalX)
                {
                    _loadReversalX = value;
                }
                RaisePropertyChanged("LoadReversalX");
                userControl3DSODM.Instance._sODMValuesTo3D.LoadReversalX = value;
                // Skipped while SelectedLoadState is cascading; in that case the LoadReversalY
                // task refreshes the 3D control instead.
                if (!_isChained)
                {
                    userControl3DSODM.Instance.OnVauesReceived(SODMProperties.LoadReversalX);
                }
                // Validation runs on a worker thread. ErrorsChanged is raised there, after the
                // new errors are stored, so a handler that calls GetErrors straight away reads the
                // new list.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        if(Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                        {
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.LoadReversalX = value;
                        }
                        // Result blocks the worker until validation finishes. The returned
                        // ErrorMessages list replaces any earlier entry for this key, so GetErrors
                        // reflects only the latest value.
                        Task<RandomErrorMessage> errorTask = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations.CommonValidations.LoadReversalX(value);
                        _PropertyErrors["LoadReversalX"] = errorTask.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("LoadReversalX"));
                        // Only Key and Value of the result are repackaged here; the ErrorMessages
                        // list stays in the dictionary for GetErrors.
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(errorTask.Result.Key, errorTask.Result.Value));
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including one thrown by the validation task, is logged with
                        // its message only and is not rethrown. The error entry for this property
                        // then keeps its previous list.
                        Log.WriteLog("Exception occured LoadReversalX():" + ex.Message, LogType.Error);
                    }
                });
            }
        }


        private double _loadReversalY;

        /// <summary>
        /// Unlike LoadReversalX, the 3D update and refresh also run inside the worker task, so they
        /// happen off the calling thread after the setter returns.
        /// </summary>
        public double LoadReversalY
        {
            get { return _loadReversalY; }
            set
            {
                if (value != _loadReversalY)
                {
                    _loadReversalY = value;
                }
                RaisePropertyChanged("LoadReversalY");
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        userControl3DSODM.Instance._sODMValuesTo3D.LoadReversalY = value;
                        userControl3DSODM.Instance.OnVauesReceived(SODMProperties.LoadReversalY);
                        // Ends the SelectedLoadState cascade; after this, LoadReversalX
                        // assignments refresh the 3D control again.
                        if (_isChained)
                        {
                            _isChained = false;
                        }
                       
                        if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                        {
                            DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.LoadReversalY = value;
                        }
                        Task<RandomErrorMessage> errorTask = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.GeneralValidations.CommonValidations.LoadReversalY(value);
                        // Same validation flow as LoadReversalX, stored under its own key.
                        _PropertyErrors["LoadReversalY"] = errorTask.Result.ErrorMessages;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("LoadReversalY"));
                        Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(errorTask.Result.Key, errorTask.Result.Value));
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Exception occured LoadReversalY():" + ex.Message, LogType.Error);
                    }
                });

            }
        }




        #endregion

        #region "Commands"
        private void InitializeCommands()
        {

        }

        #endregion

        #region PropertyChanged Events
        /// <summary>
        /// Implementation of Property Changed Event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        /// <summary>
        /// Raise Property Changed Event
        /// </summary>
        /// <param name="propertyName"></param>
        private void RaisePropertyChanged(string propertyName)
        {
            // The event starts with an empty delegate, so it can be raised without a null check
            // even when nothing is subscribed.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region INotifyDataErrorInfo Members

        /// <summary>
        /// Raised from the load reversal worker tasks, so handlers run off the thread that set the
        /// property.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        /// <summary>
        /// Returns null for a property that has never been validated, and the stored list, possibly
        /// empty, once it has.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }
            return null;
        }

        /// <summary>
        /// Written from worker tasks while binding code reads it through GetErrors and HasErrors,
        /// which is why a concurrent dictionary is used.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// On every read, tells Globals whether any stored list is non-empty, for the LoadCondition
        /// design condition type. The returned value instead comes from PropertyErrorsPresent,
        /// which counts non-null lists rather than non-empty ones, so the two results can differ.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                bool errorsPresent = ErrorsPresent();
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.LoadCondition, errorsPresent);

                if (errorsPresent)
                {
                    try
                    {
                        Task.Factory.StartNew(() =>
                        {
                        }
                        );
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("Error in HasErrors()" + ex.StackTrace, LogType.Error);
                    }
                }
                return PropertyErrorsPresent();
            }
        }



        /// <summary>
        /// Stops at the first list with at least one message; null and empty lists both count as no
        /// error, and an empty dictionary gives false.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool errorsPresent = false;

            //Check if any properties has any errors
            foreach (List<string> Errors in _PropertyErrors.Values)
            {
                if (Errors != null && Errors.Count > 0)
                {
                    errorsPresent = true;
                    break;
                }
            }
            return errorsPresent;
        }

        /// <summary>
        /// True as soon as any key maps to a non-null list, whatever its length. False when the
        /// dictionary is empty or every list is null.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool errorsPresent = false;
            foreach (string propery in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[propery] != null)
                {
                    errorsPresent = true;
                    break;
                }
            }

            return errorsPresent;
        }
        #endregion
    }
}
