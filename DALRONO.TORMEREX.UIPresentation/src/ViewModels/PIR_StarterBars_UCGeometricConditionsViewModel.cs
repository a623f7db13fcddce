/*
 * Holds the four starter bar geometry inputs: thickness, end cover, edge distance and spacing.
 * Values arrive from PIRGeometric messages or from bindings, and each one is written into the
 * StarterBar singleton's business object. End cover, edge distance and spacing are validated
 * through PIRValidations, and the results are stored in error dictionaries that back GetErrors and
 * HasErrors. Reading HasErrors reports the geometric error state to Globals and, when errors
 * exist, broadcasts a list on a pool thread. The validating setters read SelectedInsertSize from
 * the business object, so it must be set before any of them receives a changed value.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.Modeling;
using DALRONO.TORMEREX.UIPresentation.Utility;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar;
using ErrorMessages = DALRONO.TORMEREX.BusinessLogic.Messages.ErrorMessages;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels
{
    /// <summary>
    /// Starter bar geometry view model; errors are kept twice, in _PropertyErrors for the bindings
    /// and in _PropertyErrors1 for the broadcast list.
    /// </summary>
    public class PIR_StarterBars_UCGeometricConditionsViewModel : PropertyChangedBase, INotifyDataErrorInfo

    {
        #region Constructor
        public PIR_StarterBars_UCGeometricConditionsViewModel()
        {

            // Same unregister-then-register pattern as other view models, keyed by this view
            // model's own tokens.
            Messenger.Default.Unregister("PIR_StarterBars_UCGeometricConditionsViewModel1");
            Messenger.Default.Register<PIRGeometric>("PIR_StarterBars_UCGeometricConditionsViewModel1", OnPIRLapSpliceMessageReceived);


            // Post-validation results arrive here and are stored under the Thickness key,
            // replacing that list wholesale.
            Messenger.Default.Unregister("OnWarningsAndErrorsReceivedPostvalidations");
            Messenger.Default.Register<WarningsAndErrorsMessage>("OnWarningsAndErrorsReceivedPostvalidations", OnWarningsAndErrorsReceived);
            
            // The command it creates can always execute, and its handler does nothing.
            InitilizeCommands();
        }

        public void OnWarningsAndErrorsReceived(WarningsAndErrorsMessage obj)
        {
            // Only _PropertyErrors is updated, so these entries reach GetErrors and HasErrors but
            // not the list broadcast from _PropertyErrors1; ErrorsChanged is raised for Thickness.
            _PropertyErrors["Thickness"] = obj.WarningsAndErrors;
            // The message's list is stored by reference and replaces any earlier Thickness list,
            // including one from an earlier message.
            ErrorsChanged(this, new DataErrorsChangedEventArgs("Thickness"));
        }
        #endregion

        #region Commands

        public System.Windows.Input.ICommand UserControlLoaded { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Starting with an empty handler lets the setters raise the event without a null check,
        /// even when no binding has subscribed.
        /// </summary>
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (a, b) => { };

        #endregion

        #region Fields

        /// <summary>
        /// Fields start at 0 and setters act only on a changed value. For example, a first Spacing
        /// message carrying 0 validates nothing and leaves no Spacing entry.
        /// </summary>
        private double _thickness;
        private double _endCover;
        private double _edgeDistance;
        private double _spacing;
        #endregion

        #region Properties

        /// <summary>
        /// Keys used here are Thickness, EndCover, EdgeDistance and Spacing. Each value is replaced
        /// as a whole list and never removed, so a key found by ContainsKey is still present for
        /// the indexer.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors =
        new ConcurrentDictionary<string, List<string>>();


        /// <summary>
        /// Holds only EndCover, EdgeDistance and Spacing, and always shares the list instances that
        /// the setters store in _PropertyErrors.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _PropertyErrors1 =
        new ConcurrentDictionary<string, List<string>>();
        #endregion

        #region Methods
        void InitilizeCommands()
        {
            UserControlLoaded = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
        }

        bool CanUserControlLoadedExecute(object obj)
        {
            return true;
        }

        void OnUserControlLoaded(object obj)
        {
        }

        /// <summary>
        /// Values go through the public setters, so a message gets the same change check,
        /// validation and business object update as a user edit. The wall-named constants map here
        /// as Const_PIBEdgeDistance to EdgeDistance and Const_BMEndCover to EndCover.
        /// </summary>
        void OnPIRLapSpliceMessageReceived(PIRGeometric obj)
        {
            if (obj.geometricName == Constants.Const_PIBEdgeDistance)
            {
                EdgeDistance = obj.geometricvalue;
            }
            if (obj.geometricName == Constants.Const_PIBSpacing)
            {
                Spacing = obj.geometricvalue;
            }
            if (obj.geometricName == Constants.Const_Thickness)
            {
                Thickness = obj.geometricvalue;
            }
            if (obj.geometricName == Constants.Const_BMEndCover)
            {
                EndCover = obj.geometricvalue;
            }

        }

        public double Thickness
        {
            get
            {
                return _thickness;
            }
            set
            {
                // Exact double comparison, so assigning the same value raises no notification and
                // writes nothing to the business object.
                if (_thickness != value)
                {
                    _thickness = value;

                    // Thickness raises ErrorsChanged without running any validation itself; its
                    // errors come only from the post-validation message.
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("Thickness"));
           
                 // The business object is written before PropertyChanged here, so PropertyChanged
                 // handlers already see the new thickness there.
                 StarterBar.Instance._starterBarBusinessObject.Thickness = value;
                 RaisePropertyChanged("Thickness");
                }
            }
        }

        public double EndCover
        {
            get
            {
                return _endCover;
            }
            set
            {
                if (_endCover != value)
                {
                    _endCover = value;
                    // Here the business object is updated before validation, unlike the wall view
                    // model, so validators reading it see the new value.
                    StarterBar.Instance._starterBarBusinessObject.EndCover = value;
                    // Both dictionaries receive the same list instance from one validation call.
                    _PropertyErrors1["EndCover"] = _PropertyErrors["EndCover"] = PIRValidations.ValidateEndCover(value,
                        StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.CCMin,
                            StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.CCMin).Result;
                    // In each validating setter the error notification comes before
                    // PropertyChanged, so the binding can read the new errors when it refreshes
                    // the value.
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EndCover"));
                   
                    RaisePropertyChanged("EndCover");
                }

            }
        }
        public double EdgeDistance
        {
            get
            {
                return _edgeDistance;
            }
            set
            {

                if (_edgeDistance != value)
                {
                    _edgeDistance = value;
                    // Example: setting EdgeDistance to 100 while Spacing is still 0 validates
                    // against a spacing of 0. A later Spacing of 200 then replaces that result
                    // through the Spacing setter's revalidation.
                    StarterBar.Instance._starterBarBusinessObject.PI_Edge_Distance = value;
                    // Edge distance validation uses the current Spacing; the Spacing setter
                    // revalidates this result when spacing changes.
                    _PropertyErrors1["EdgeDistance"]= _PropertyErrors["EdgeDistance"] = PIRValidations.ValidateEdgeDistance(Spacing, value,
                        StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.CCMin,
                            StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.CCMin,
                                StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.NominalDiameter).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeDistance"));
                    
                    RaisePropertyChanged("EdgeDistance");
                }
            }
        }
        public double Spacing
        {
            get
            {
                return _spacing;
            }
            set
            {
                if (_spacing != value)
                {
                    _spacing = value;
                    StarterBar.Instance._starterBarBusinessObject.PI_Spacing = value;
                    // Spacing is checked against the insert's CCMin and DrillHoleSize only; the
                    // edge distance does not take part in this check.
                    _PropertyErrors1["Spacing"] = _PropertyErrors["Spacing"] = PIRValidations.ValidateSpacing(value, StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.CCMin,
                    StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.DrillHoleSize).Result;
                    ErrorsChanged(this, new DataErrorsChangedEventArgs("Spacing"));
                    // An EdgeDistance entry exists only after EdgeDistance has once changed from
                    // its previous value. Until then, a spacing change skips the edge distance
                    // revalidation.
                    if (_PropertyErrors.ContainsKey("EdgeDistance"))
                    {
                        _PropertyErrors1["EdgeDistance"] = _PropertyErrors["EdgeDistance"] = PIRValidations.ValidateEdgeDistance(value, EdgeDistance,
                            StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.CCMin,
                                StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.CCMin,
                                    StarterBar.Instance._starterBarBusinessObject.SelectedInsertSize.NominalDiameter).Result;
                        ErrorsChanged(this, new DataErrorsChangedEventArgs("EdgeDistance"));
                    }
                   
                    RaisePropertyChanged("Spacing");
                }
            }
        }
        #endregion

        #region INotifyDataErrorInfo Implementation

        public bool HasErrors
        {
            get
            {
                bool errorsPresent = ErrorsPresent();
                // Globals receives the state on every read, whether it is true or false, so a read
                // after errors clear reports false.
                Globals.OnErrorsAndWarningsChanged(Shared.DesignConditionTypes.GeometricCondition, errorsPresent);
                if (errorsPresent)
                {
                    try
                    {
                        // Broadcasts _PropertyErrors1, which holds no Thickness entries, while the
                        // return value is based on _PropertyErrors.
                        Task.Factory.StartNew(() =>
                        {

                            // The message carries the dictionary itself, so receivers see later
                            // writes made by the setters.
                            Messenger.Default.Send<ErrorMessages>(new ErrorMessages() { ErrorMessage = _PropertyErrors1, ErrorMessageType = Shared.ErrorMessageType.GeometricCondition });
                        });

                    }
                    catch (Exception ex)
                    {
                        Logging.Log.WriteLog("Error in HasErrors()", Logging.LogType.ERROR, ex);
                        // The try block covers only scheduling the task; an exception thrown
                        // inside the task body is held by the task and does not reach this catch.
                        throw;
                    }
                }
                // Example: with only a Thickness list containing one message and all other lists
                // empty, this returns true while the broadcast dictionary holds no errors.
                return PropertyErrorsPresent();
            }
        }
        private bool ErrorsPresent()
        {
            bool result = false;
            // Null lists are skipped, and the loop stops at the first non-empty list.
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

        private bool PropertyErrorsPresent()
        {
            bool result = false;
            foreach (var item in _PropertyErrors.Keys)
            {
                // Only a non-null, non-empty list counts as an error.
                if (_PropertyErrors[item] != null && _PropertyErrors[item].Count > 0)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            // ConcurrentDictionary throws ArgumentNullException for a null name; an empty or
            // unknown name finds no entry and falls through to return null.
            if (_PropertyErrors.ContainsKey(propertyName))
            {
                return (_PropertyErrors[propertyName]);
            }
            return null;
        }

        #endregion
    }
}
