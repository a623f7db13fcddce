/*
 * Backs the starter bar load-condition panel. It fills two lookup lists on construction. When the
 * user picks a load condition or a design class, it stores the choice on the shared StarterBar
 * business object and broadcasts it through Messenger. Picking a load condition also revalidates
 * the base material strength against that condition and the selected anchor family, stores the
 * result in _PropertyErrors under "Strength" and raises ErrorsChanged. Binding consumers then read
 * HasErrors, which reports to Globals and posts the error dictionary on a background task, and
 * GetErrors, which returns the list for one property name.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using ErrorMessages = DALRONO.TORMEREX.BusinessLogic.Messages.ErrorMessages;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions.StarterBars
{
    public class userControlLoadConditionsStarterBarsViewModel : INotifyPropertyChanged, INotifyDataErrorInfo
    {

        #region Events

        /// <summary>
        /// Starts with an empty handler, so ValidateStrength can raise it without a null check even
        /// when nothing has subscribed.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (a, b) => { };
        #endregion

        /// <summary>
        /// Maps a property name to its validation messages; only "Strength" is written in this
        /// class. A key may hold a null or an empty list, and ErrorsPresent and
        /// PropertyErrorsPresent count both as no error.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors =
        new ConcurrentDictionary<string, List<string>>();

        #region Constructor

        public userControlLoadConditionsStarterBarsViewModel()
        {
            LoadValues();
        }
        /// <summary>
        /// Runs once, from the constructor. Both lookup lists are replaced with new collections,
        /// and DefaultIndex is set to 0 and announced through PropertyChanged.
        /// </summary>
        private void LoadValues()
        {
            this.LoadConditions = new LoadCondition().GetLookups();
            this.DesignClass1 = new DesignClass1().GetLookups();

            DefaultIndex = 0;
        }
        #endregion

        #region Fields

        private int _defaultIndex;
        private ObservableCollection<LoadCondition> _loadConditions;
        private LoadCondition _selectedLoadCondition;
        private ObservableCollection<DesignClass1> _designClass1;
        private DesignClass1 _selectedDesignClass1;

        #endregion

        #region Public Properties

        public int DefaultIndex
        {
            get { return _defaultIndex; }
            set
            {
                _defaultIndex = value;
                RaisePropertyChanged("DefaultIndex");
            }
        }

        public ObservableCollection<LoadCondition> LoadConditions
        {
            get { return _loadConditions; }
            set
            {
                _loadConditions = value;
                RaisePropertyChanged("LoadConditions");
            }
        }

        /// <summary>
        /// The setter keeps this order: store and notify, copy the value to the business object,
        /// validate strength, then broadcast under the token "SelectedLoadConditionforStarterBars".
        /// ValidateStrength reads _selectedLoadCondition, so the field must be assigned before it
        /// runs.
        /// </summary>
        public LoadCondition SelectedLoadCondition
        {
            get
            {
                return _selectedLoadCondition;
            }
            set
            {
                _selectedLoadCondition = value;
                RaisePropertyChanged("SelectedLoadCondition");
                StarterBar.Instance._starterBarBusinessObject.SelectedLoadCondition = value;
                
                ValidateStrength(StarterBar.Instance._starterBarBusinessObject.Base_Material_Strength);
                PIRSelectedLoadCondition1 obj = new PIRSelectedLoadCondition1() { SelectedLoadCondition = this.SelectedLoadCondition };
                Messenger.Default.Send<PIRSelectedLoadCondition1>(obj, "SelectedLoadConditionforStarterBars");
            }
        }
        /// <summary>
        /// Both the business object's SelectedAnchor and _selectedLoadCondition are dereferenced,
        /// so both must be non-null. The load condition's Value is converted to int and passed with
        /// the strength and the anchor family ID. The returned list replaces any earlier entry
        /// under "Strength".
        /// </summary>
        private void ValidateStrength(double value)
        {
            
            int anchorfamilyId = StarterBar.Instance._starterBarBusinessObject.SelectedAnchor.AnchorFamilyID;
           _PropertyErrors["Strength"] = PIRValidations.ValidateStrength(value, Convert.ToInt32(_selectedLoadCondition.Value),anchorfamilyId);
            ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));
        }


        public ObservableCollection<DesignClass1> DesignClass1
        {
            get { return _designClass1; }
            set
            {
                _designClass1 = value;
                RaisePropertyChanged("DesignClass1");
            }
        }

        /// <summary>
        /// Unlike SelectedLoadCondition, this setter broadcasts without a token, sends before the
        /// business object is updated, and runs no validation.
        /// </summary>
        public DesignClass1 SelectedDesignClass1
        {
            get
            {
                return _selectedDesignClass1;
            }
            set
            {
                _selectedDesignClass1 = value;
                RaisePropertyChanged("SelectedDesignClass1");
                Messenger.Default.Send<DesignClass1>(SelectedDesignClass1);
                StarterBar.Instance._starterBarBusinessObject.SelectedDesignClass1 = value;
            }
        }

        #endregion

        #region INotifyPropertyChanged Interface
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region INotifyDataErrorInfo Implementation
        /// <summary>
        /// Returns null for a name with no entry, which INotifyDataErrorInfo consumers treat as no
        /// errors. Otherwise it returns the stored list itself.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return (_PropertyErrors[propertyName]);
            }
            return null;
        }

        /// <summary>
        /// Reading this has side effects. The load-condition state in Globals is set from
        /// ErrorsPresent, and the material-properties state is always set to false. The whole error
        /// dictionary is posted as a LoadCondition ErrorMessages on a new task on every read,
        /// whether or not errors exist. The catch sees only a failure to start the task; an
        /// exception thrown inside the send stays on the task.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                Globals.OnErrorsAndWarningsChanged(Shared.DesignConditionTypes.LoadCondition, ErrorsPresent());
                Globals.OnErrorsAndWarningsChanged(Shared.DesignConditionTypes.MaterialProperties, false);

                try
                {
                    Task.Factory.StartNew(() =>
                    {
                        Messenger.Default.Send<ErrorMessages>(new ErrorMessages() { ErrorMessage = _PropertyErrors, ErrorMessageType = ErrorMessageType.LoadCondition });
                    });

                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in HasErrors()", LogType.ERROR, ex);
                    throw;
                }
                return PropertyErrorsPresent();
            }
        }
        /// <summary>
        /// Returns true as soon as any entry holds a non-empty list, which gives the same answer as
        /// PropertyErrorsPresent. It scans the values directly.
        /// </summary>
        private bool ErrorsPresent()
        {
            bool result = false;
            foreach (List<string> propertErrors in _PropertyErrors.Values)
            {
                if (propertErrors != null && propertErrors.Count > 0)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Looks each key up again, and the result matches ErrorsPresent: for example, {"Strength":
        /// []} gives false, and {"Strength": ["x"]} gives true.
        /// </summary>
        private bool PropertyErrorsPresent()
        {
            bool result = false;
            foreach (var item in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[item] != null && _PropertyErrors[item].Count > 0)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        #endregion
    }
}
