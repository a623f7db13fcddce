/*
 * Backs the soffit-of-deck-member geometric input panel, holding the list of base material forms,
 * the selected form and the base material thickness. Each of these setters raises PropertyChanged
 * whether or not the value changed. The selected form and thickness setters also copy the value
 * into the shared 3D control, notify it, and write to the business object only while the
 * soffit-of-deck-member preset is selected. Thickness can also arrive from the 3D view or from a
 * string message. Each thickness assignment is validated against the business object's Hmin, and
 * the results feed the INotifyDataErrorInfo members and the main screen.
 */
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.ViewModel;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.Validations;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember._3DVisualModel.View;
using DALRONO.TORMEREX.UIPresentation.Utility;
using SoffitOfDeckMemberBusinessLogic = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.Geometric.ViewModel
{
    /// <summary>
    /// Implements both property and error notification so WPF bindings can show validation results
    /// for the thickness field.
    /// </summary>
    public class userControlGeometricSODMViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {

        /// <summary>
        /// Both events start with an empty delegate, so they can be raised without a null check
        /// even when nothing is subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = delegate { };

        private ObservableCollection<BaseMaterialForm> _types;
        private BaseMaterialForm _selectedBaseMaterialFormType;
        /// <summary>
        /// Error Property for Generic values
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

        public userControlGeometricSODMViewModel()
        {
            this.InitializeCommands();
            this.LoadValues();

            //Listners for 3D Value
            Messenger.Default.Register<SODMValues3DToGeometricControl>("SODMLayoutGeometricValueChanges", OnSODMValues3DToGeometricControlReceived);


            // Clears the registration under this name and token before adding this instance's
            // handler, so repeated construction does not stack string-message handlers for that
            // pairing.
            Messenger.Default.Unregister("BaseMaterialThickness", "BaseMaterialThicknessComplete");
            Messenger.Default.Register<string>("BaseMaterialThickness", OnBaseMaterialThickness, "BaseMaterialThicknessComplete");
        }

        /// <summary>
        /// 3D to geometric control trigger
        /// </summary>
        /// <param name="_objectSODMValues3DToGeometricControl"></param>
        private void OnSODMValues3DToGeometricControlReceived(SODMValues3DToGeometricControl _objectSODMValues3DToGeometricControl)
        {
            // Only the thickness property is acted on and messages naming any other property are
            // ignored; assigning through the property rather than the field reruns the 3D push,
            // business-object copy and validation.
            if (_objectSODMValues3DToGeometricControl.PropertyName == Constants.BaseMaterialThickness)
            {
                BaseMaterialThickness = _objectSODMValues3DToGeometricControl.PropertyValue;
            }
        }

        public ICommand OnSourceUpdated { get; set; }

        /// <summary>
        /// Initialize all Commands
        /// </summary>
        private void InitializeCommands()
        {
            this.OnSourceUpdated = new CustomCommand(this.OnSourceUpdate, this.CanSourceUpdateExecute);
        }
        /// <summary>
        /// Updates the base material thickness from a received message
        /// </summary>
        /// <param name="baseMaterialThickness"></param>
        private void OnBaseMaterialThickness(string baseMaterialThickness)
        {
            BaseMaterialThickness = Convert.ToDouble(baseMaterialThickness);
        }

        /// <summary>
        /// Whether Command UpdateExecute can be performed
        /// </summary>
        /// <param name="obj"></param>
        private bool CanSourceUpdateExecute(object obj)
        {
            // Always true, so the command is never disabled.
            return true;
        }
        /// <summary>
        /// Performs OnSourceUpdate
        /// </summary>
        /// <param name="obj"></param>
        private void OnSourceUpdate(object obj)
        {
            try
            {
                // The command parameter must be a boxed SODMProperties value; anything else,
                // including null, throws during the cast and is logged by the catch below instead
                // of reaching the caller.
                if ((SODMProperties)obj == SODMProperties.SelectedBaseMaterialFormType)
                {
                    // Only a change of base material form sends anything, a true flag under this
                    // message name; other properties passed to the command do nothing.
                    Messenger.Default.Send<bool>(true, "TriggerDummySelectedHNom");
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Exception occured OnSourceUpdate():" + ex.Message, LogType.Error);
            }
        }

        /// <summary>
        /// Load all initial values
        /// </summary>
        private void LoadValues()
        {
            // SelectedBaseMaterialFormType is not set here, so it stays null until the view or
            // another caller assigns it.
            this.Types = BaseMaterialForm.GetBaseMaterialForms();
        }

        public int DefaultIndex { get; set; }
        #region  Model View 

        public ObservableCollection<BaseMaterialForm> Types
        {
            get
            {
                return this._types;
            }

            set
            {

                if (value != this._types)
                {
                    this._types = value;
                }

                // PropertyChanged is raised even when the same collection is assigned again, since
                // the notification sits outside the equality check.
                this.RaisePropertyChanged("Types");
            }
        }

        public BaseMaterialForm SelectedBaseMaterialFormType
        {
            get
            {
                return this._selectedBaseMaterialFormType;
            }
            set
            {
                if (value != this._selectedBaseMaterialFormType)
                {
                    this._selectedBaseMaterialFormType = value;
                }                
                // Notification and the 3D push run on every assignment, including unchanged or
                // null values.
                this.RaisePropertyChanged("SelectedBaseMaterialFormType");
                // The 3D values object is filled before OnVauesReceived is called, so that call
                // sees the new form.
                userControl3DSODM.Instance._sODMValuesTo3D.SelectedBaseMaterialFormType = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.SelectedBaseMaterialFormType);
                // The business object is written only while the soffit-of-deck-member preset is
                // active, so edits made under another preset reach the 3D view but not the
                // calculation model.
                if(Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    SoffitOfDeckMemberBusinessLogic.Instance._soffitOfDeckMemberBusinessObject.SelectedBaseMaterialFormType = value;
                }
            }
        }

        private double _baseMaterialThickness;
        public double BaseMaterialThickness
        {
            get
            {
                return _baseMaterialThickness;
            }
            set
            {
                if (value != _baseMaterialThickness)
                {
                    _baseMaterialThickness = value;
                }
                RaisePropertyChanged(nameof(BaseMaterialThickness));
                userControl3DSODM.Instance._sODMValuesTo3D.BaseMaterialThickness = value;
                userControl3DSODM.Instance.OnVauesReceived(SODMProperties.BaseMaterialThickness);
                if (Globals.Default.SelectedDesignPreset == DesignPresets.SoffitOfDeckMember)
                {
                    SoffitOfDeckMemberBusinessLogic.Instance._soffitOfDeckMemberBusinessObject.BaseMaterialThickness = value;
                }
                //Table trigger
                Task<RandomErrorMessage> returnTask = SoffitOfDeckMemberValidations.ValidateBaseMaterialThickness(SoffitOfDeckMemberBusinessLogic.Instance._soffitOfDeckMemberBusinessObject.Hmin, _baseMaterialThickness);

                //Puting all the Messages for this property in the dictionary.
                _PropertyErrors[nameof(this.BaseMaterialThickness)] = returnTask.Result.ErrorMessages;

                //Raising the error changed event so that any binded properties will get the changed values for the errors.
                this.ErrorsChanged(this, new DataErrorsChangedEventArgs(nameof(this.BaseMaterialThickness)));

                //Sending messages to the main screen for loading onto the error or warning dialog.
                Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(returnTask.Result.Key, returnTask.Result.Value));
            }
        }
        #endregion
        
        #region Dynamic Error handling 
        /// <summary>
        /// Notifies any property changes of the view model to the parent view.
        /// </summary>
        /// <param name="propertyName"></param>
        private void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns error strings for all the properties based on the parameter given. Usually called from the view.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public IEnumerable GetErrors(string propertyName)
        {
            // Returns null, not an empty list, for any property without an entry, which means
            // every property other than BaseMaterialThickness, and that one too until its first
            // assignment.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return _PropertyErrors[propertyName];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns whether any property has error in the view models so that it will intimate the UI.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                // The global error and warning state for the geometric condition is updated on
                // every read of HasErrors, based on whether any stored list holds at least one
                // message.
                bool willPrint = this.ErrorsPresent();

                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.GeometricCondition, willPrint);

                if (willPrint)
                {
                    try
                    {
                        Task.Factory.StartNew(() =>
                        {
                        });
                    }
                    catch (Exception ex) { Log.WriteLog("Error in HasErrors()" + ex.StackTrace, LogType.Error); }
                }

                // The returned value uses a different test than the flag sent to Globals: it is
                // true once any property has a non-null list, even an empty one, so a thickness
                // that passed with an empty list gives false to Globals but true here.
                return this.PropertyErrorsPresent();
            }
        }

        /// <summary>
        /// Checks whether any property present a error in the UI.
        /// </summary>
        /// <returns></returns>
        private bool ErrorsPresent()
        {
            bool returnValue = false;
            // Stops at the first property whose list is non-null and non-empty; null lists count
            // as having no errors.
            foreach (List<string> _errorsForProperty in _PropertyErrors.Values)
            {
                //Checkign if any of the properties have any UI errors. If found returning true. Else false.
                if (_errorsForProperty != null && _errorsForProperty.Count > 0)
                {
                    returnValue = true;
                    break;
                }
            }

            return returnValue;
        }


        private bool PropertyErrorsPresent()
        {

            bool returnValue = false;
            // Counts a key as an error once its list is non-null, regardless of how many messages
            // it holds.
            foreach (string key in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[key] != null)
                {
                    returnValue = true;
                    break;
                }
            }

            return returnValue;

        }

        #endregion
    }
}
