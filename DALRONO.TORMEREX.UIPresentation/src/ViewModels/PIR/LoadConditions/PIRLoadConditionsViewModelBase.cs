/*
 * Holds the load conditions offered to a PIR design and, in the derived class, the design classes.
 * Picking a load condition writes it through the derived class's StoreLoadCondition. It then
 * checks the derived class's Strength against that condition and the AnchorFamilyID, stores the
 * result under the "Strength" key for INotifyDataErrorInfo, and sends the choice under the token
 * given to the constructor. Reading HasErrors reports the error state to Globals and broadcasts
 * the error dictionary from a background task. Derived classes supply the storage and the Strength
 * and AnchorFamilyID values the check reads.
 */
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

namespace DALRONO.TORMEREX.UIPresentation.ViewModels.PIR.LoadConditions
{
    /// <summary>
    /// What the load-condition view models of lap splice, shear dowels, special moment frame and
    /// special structural wall share, built like the starter bars one: the chosen load condition
    /// goes to the design's business object, the strength is checked against it, and the choice
    /// is sent under the design's token to its installation view model.
    /// </summary>
    public abstract class PIRLoadConditionsViewModelBase : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        /// <summary>
        /// Starts with an empty handler, so ValidateStrength can raise it without a null check.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (a, b) => { };

        /// <summary>
        /// Maps a property name to its messages; only "Strength" is ever written here, and
        /// HasErrors reads the dictionary from a background task as well as the UI thread.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors =
        new ConcurrentDictionary<string, List<string>>();

        /// <summary>
        /// The SelectedLoadCondition message is sent under this token, so only receivers registered
        /// with the same token get it.
        /// </summary>
        private readonly string _loadConditionToken;
        private int _defaultIndex;
        private ObservableCollection<LoadCondition> _loadConditions;
        private LoadCondition _selectedLoadCondition;

        protected PIRLoadConditionsViewModelBase(string loadConditionToken)
        {
            _loadConditionToken = loadConditionToken;
            this.LoadConditions = new LoadCondition().GetLookups();
            // Setting DefaultIndex stores nothing and runs no validation; only the
            // SelectedLoadCondition setter does either.
            DefaultIndex = 0;
        }

        /// <summary>Writes the load condition into the design's business object.</summary>
        protected abstract void StoreLoadCondition(LoadCondition loadCondition);

        /// <summary>The base material strength held by the design's business object.</summary>
        protected abstract double Strength { get; }

        /// <summary>The anchor family chosen for the design.</summary>
        protected abstract int AnchorFamilyID { get; }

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

        public LoadCondition SelectedLoadCondition
        {
            get { return _selectedLoadCondition; }
            set
            {
                _selectedLoadCondition = value;
                RaisePropertyChanged("SelectedLoadCondition");
                // The field is set first because ValidateStrength reads
                // _selectedLoadCondition.Value, converted to an int, rather than taking the
                // condition as an argument; its argument is the derived class's Strength.
                StoreLoadCondition(value);
                ValidateStrength(Strength);
                // Sent last, so the receiver gets the choice after the business object holds it
                // and the strength errors are updated.
                Messenger.Default.Send<PIRSelectedLoadCondition1>(new PIRSelectedLoadCondition1() { SelectedLoadCondition = this.SelectedLoadCondition }, _loadConditionToken);
            }
        }

        private void ValidateStrength(double value)
        {
            // Replaces any earlier list for the key rather than appending to it, so only the
            // newest check's result remains.
            _PropertyErrors["Strength"] = PIRValidations.ValidateStrength(value, Convert.ToInt32(_selectedLoadCondition.Value), AnchorFamilyID);
            // Makes bound views call GetErrors("Strength") again and pick up the new list.
            ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return (_PropertyErrors[propertyName]);
            }
            // Any name that has never been stored returns null instead of an empty list.
            return null;
        }

        public bool HasErrors
        {
            get
            {
                // Globals gets ErrorsPresent, which counts only non-empty lists, while the getter
                // returns PropertyErrorsPresent, which counts any non-null list; a key holding an
                // empty list gives false here and true as the return value.
                Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.LoadCondition, ErrorsPresent());
                try
                {
                    // The catch sees only a failure to start the task; an exception thrown inside
                    // the send stays within the task.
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

        private bool ErrorsPresent()
        {
            foreach (List<string> propertErrors in _PropertyErrors.Values)
            {
                if (propertErrors != null && propertErrors.Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        private bool PropertyErrorsPresent()
        {
            foreach (var item in _PropertyErrors.Keys)
            {
                if (_PropertyErrors[item] != null)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// The load-condition view models that also choose the design class (tension or compression):
    /// the choice goes to the design's business object and is sent to the installation and
    /// calculation-summary view models.
    /// </summary>
    public abstract class PIRLoadConditionsDesignClassViewModelBase : PIRLoadConditionsViewModelBase
    {
        private ObservableCollection<DesignClass1> _designClass1;
        private DesignClass1 _selectedDesignClass1;

        protected PIRLoadConditionsDesignClassViewModelBase(string loadConditionToken) : base(loadConditionToken)
        {
            // Runs after the base constructor, so the load-condition lookups and DefaultIndex are
            // already set.
            this.DesignClass1 = new DesignClass1().GetLookups();
        }

        /// <summary>Writes the design class into the design's business object.</summary>
        protected abstract void StoreDesignClass1(DesignClass1 designClass1);

        public ObservableCollection<DesignClass1> DesignClass1
        {
            get { return _designClass1; }
            set
            {
                _designClass1 = value;
                RaisePropertyChanged("DesignClass1");
            }
        }

        public DesignClass1 SelectedDesignClass1
        {
            get { return _selectedDesignClass1; }
            set
            {
                _selectedDesignClass1 = value;
                RaisePropertyChanged("SelectedDesignClass1");
                // Sent without a token, to every DesignClass1 receiver, and before
                // StoreDesignClass1 writes the business object; this is the reverse of
                // SelectedLoadCondition, which stores before sending.
                Messenger.Default.Send<DesignClass1>(SelectedDesignClass1);
                StoreDesignClass1(value);
            }
        }
    }
}
