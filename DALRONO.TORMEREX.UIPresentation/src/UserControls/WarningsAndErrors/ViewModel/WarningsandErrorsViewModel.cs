/*
 * Collects errors and warnings from several messenger channels into one numbered list,
 * ErrorsAndWarnings, and republishes it. Condition errors for load, installation, geometric and
 * rectangular slab checks arrive as keyed dictionaries, and each replaces the stored dictionary
 * for its type. Plain warnings arrive as a list. Both of these paths rebuild the whole list under
 * a static lock through BuildErrorMessages. Keyed random error messages are instead merged step by
 * step on the UI dispatcher, replacing entries with the same key or value. After each update the
 * list is sent through the messenger, copied into the base-mounted calculation result when one
 * exists, and reported to Globals as a has-entries flag.
 */
using BusinessObjects.Messages.ErrorMessage;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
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
using System.Linq;
using System.Windows;
using System.Windows.Threading;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.WarningsAndErrors.ViewModel
{
    public class WarningsandErrorsViewModel : INotifyPropertyChanged
    {
        #region properties
        /// <summary>
        /// Static, so rebuilds are serialized across every instance of this view model, not just
        /// within one.
        /// </summary>
        private static readonly object objectLock = new object();
        /// <summary>
        /// The three condition dictionaries start empty in the constructor so BuildErrorMessages
        /// can enumerate them directly; incoming messages replace them whole.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _InstallationConditionErrors;
        private ConcurrentDictionary<string, List<string>> _GeometricConditionErrors;
        private ConcurrentDictionary<string, List<string>> _LoadConditionErrors;
        /// <summary>
        /// Null until the first rectangular slab message arrives, so BuildErrorMessages has to null-check it.
        /// </summary>
        private ConcurrentDictionary<string, List<string>> _RectangularSlabCalculationErrors;

        /// <summary>
        /// Warnings from the most recent WarningsAndErrorsMessage; each message replaces the
        /// collection rather than appending to it.
        /// </summary>
        private ObservableCollection<Warnings> Warnings;
        /// <summary>
        /// Keyed messages kept between rebuilds; OnRandomErrorMessagesReceived edits them in place
        /// and BuildErrorMessages appends them last.
        /// </summary>
        private ObservableCollection<RandomErrorMessage> _RandomErrorMessages;

        private ObservableCollection<Warnings> _errorsAndWarnings;

        /// <summary>
        /// The empty delegate means the event is never null, which lets RaisePropertyChanged invoke
        /// it without a check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        #endregion
        #region constructor
        public WarningsandErrorsViewModel()
        {
            _InstallationConditionErrors = new ConcurrentDictionary<string, List<string>>();
            _LoadConditionErrors = new ConcurrentDictionary<string, List<string>>();
            _GeometricConditionErrors = new ConcurrentDictionary<string, List<string>>();
            Warnings = new ObservableCollection<Warnings>();
            _RandomErrorMessages = new ObservableCollection<RandomErrorMessage>();
            ErrorsAndWarnings = new ObservableCollection<Warnings>();
            //Register the message received from different views.
            Messenger.Default.Unregister("OnWarningsAndErrorsReceivedJohn");
            Messenger.Default.Unregister("OnErrorMessagesReceivedMary");
            Messenger.Default.Register<WarningsAndErrorsMessage>("OnWarningsAndErrorsReceivedJohn", OnWarningsAndErrorsReceived);
            Messenger.Default.Register<ErrorMessages>("OnErrorMessagesReceivedMary", OnErrorMessagesReceived);

            // These two registrations carry a context, so only sends made with the same context
            // reach these handlers.
            Messenger.Default.Unregister("OnRandomErrorMessagesReceived", MessengerRegistrationContext.WarningsAndErrors);
            Messenger.Default.Register<RandomErrorMessage>("OnRandomErrorMessagesReceived",OnRandomErrorMessagesReceived,MessengerRegistrationContext.WarningsAndErrors);

            Messenger.Default.Unregister("OnCBPRectangularSlabResultMessageReceived", "CBPCalculationCompleted");
            Messenger.Default.Register<RectangularSlabBusinessObject>("OnCBPRectangularSlabResultMessageReceived", OnCBPRectangularSlabResultMessageReceived, "CBPCalculationCompleted");
        }

        private void OnCBPRectangularSlabResultMessageReceived(RectangularSlabBusinessObject obj)
        {
            // Slab results reuse the error-message path, and the ErrorMessageType of the result's
            // ErrorMessages decides which dictionary is replaced.
            OnErrorMessagesReceived(obj.CalculationResult.ErrorMessage);
        }

        private void OnErrorMessagesReceived(ErrorMessages obj)
        {
            try
            {
                lock (objectLock)
                {
                    // A type not listed here changes no dictionary but still triggers a rebuild.
                    switch (obj.ErrorMessageType)
                    {
                        case ErrorMessageType.InstallationCondition:

                            // The reference is replaced, not merged, so an incoming dictionary
                            // drops all earlier errors of the same type.
                            _InstallationConditionErrors = obj.ErrorMessage;//Installation condition errors.
                            break;

                        case ErrorMessageType.GeometricCondition:

                            _GeometricConditionErrors = obj.ErrorMessage;//Geometric condition errors.
                            break;

                        case ErrorMessageType.LoadCondition:

                            _LoadConditionErrors = obj.ErrorMessage;//Load condition errors.
                            break;

                        case ErrorMessageType.RectangularSlabCalculations:

                            _RectangularSlabCalculationErrors = obj.ErrorMessage;//Rectangular slab calculation errors.
                            break;
                    }
                    BuildErrorMessages();
                }
            }
            catch(Exception ex)
            {
                Log.WriteLog("Error on errorMessages recieved", LogType.Error, ex);
            }
        }

        private void OnWarningsAndErrorsReceived(WarningsAndErrorsMessage obj)
        {
            try
            {
                lock (objectLock)
                {
                    // Warnings are numbered from 1 in message order, so three strings get 1, 2 and
                    // 3. BuildErrorMessages later renumbers them in the combined list.
                    Warnings = new ObservableCollection<Warnings>();

                    for (int i = 0; i < obj.WarningsAndErrors.Count(); i++)
                    {
                        Warnings.Add(new Warnings()
                        {
                            Number = i + 1,
                            Value = obj.WarningsAndErrors[i]
                        });
                    }
                    BuildErrorMessages();
                }
            }
            catch(Exception ex)
            {
                Log.WriteLog("Error on warningsAndErrors recieved", LogType.Error, ex);
            }
            
        }

        private void OnRandomErrorMessagesReceived(RandomErrorMessage obj)
        {
            // BeginInvoke queues this work at Background priority on the UI thread and returns at
            // once, and this path does not take objectLock.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                try
                {
                    // Key and value are matched separately, and a match on either one triggers the
                    // removals below.
                    var existingKeyMessage = _RandomErrorMessages.Where(T => T.Key == obj.Key).FirstOrDefault();//Old key
                    var existingValueMessage = _RandomErrorMessages.Where(T => T.Value == obj.Value).FirstOrDefault();//Old value
                    if (existingKeyMessage != null || existingValueMessage!=null)//if there is an error message for a particular key, we update it
                    {
                        // Remove returns false and changes nothing when the item is absent, so a
                        // lookup that found nothing leaves the collection as it was.
                        _RandomErrorMessages.Remove(existingKeyMessage);
                        // For the two temperature keys, only the same-key entry is dropped, so
                        // another key's entry with identical text survives. For every other key,
                        // an entry with the same text under any key is dropped too.
                        if(obj.Key != "LongTermTemperatureErrorMessage" && obj.Key != "ShortTermTemperatureErrorMessage")
                        {
                            _RandomErrorMessages.Remove(existingValueMessage);
                        }
                        var existingKeyErrorMsg = ErrorsAndWarnings.Where(T => T.Key == obj.Key).FirstOrDefault();//Old key
                        var existingValueErrorMsg = ErrorsAndWarnings.Where(T => T.Value == obj.Value).FirstOrDefault();//Old value
                        ErrorsAndWarnings.Remove(existingKeyErrorMsg);
                        if (obj.Key != "LongTermTemperatureErrorMessage" && obj.Key != "ShortTermTemperatureErrorMessage")
                        {
                            ErrorsAndWarnings.Remove(existingValueErrorMsg);
                        }

                    }
                    // A null or blank value acts as a clear: the old entry was removed above and
                    // nothing new is added.
                    if (!string.IsNullOrWhiteSpace(obj.Value))
                    {
                        _RandomErrorMessages.Add(obj);
                        //add errors and warnings
                        var errorsAndWarnings = new Warnings()
                        {
                            Key = obj.Key,
                            Value = obj.Value,
                            Number = ErrorsAndWarnings.Count() + 1
                        };
                        ErrorsAndWarnings.Add(errorsAndWarnings);
                    }                   
                    // The self-assignment only calls the setter, which raises PropertyChanged even
                    // though the reference is unchanged.
                    ErrorsAndWarnings = ErrorsAndWarnings;

                    //send the errors and warnings message.
                    Messenger.Default.Send<ObservableCollection<Warnings>>(ErrorsAndWarnings);
                    // The result is written back only when the singleton holds a business object
                    // that has a calculation result.
                    if (ErrorsAndWarnings != null && BaseMounted.Instance._baseMountedBusinessObject != null && BaseMounted.Instance._baseMountedBusinessObject.CalculationResult != null)
                    {
                        BaseMounted.Instance._baseMountedBusinessObject.CalculationResult.ErrorsAndWarnings = ErrorsAndWarnings;
                    }
                    // Globals receives true whenever at least one entry remains.
                    Shared.Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.WarningsAndErrors, ErrorsAndWarnings.Count > 0);
                }
                catch(Exception ex)
                {
                    Log.WriteLog("Error on randowErrorMessages recieved", LogType.Error, ex);
                }
            }), DispatcherPriority.Background);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Rebuilds the whole list from scratch in a fixed order: load, installation, geometric,
        /// rectangular slab, plain warnings, then random messages, numbered consecutively from 1.
        /// For example, two load errors, one warning and one random message get 1–2, 3 and 4. Only
        /// random-message entries carry a Key.
        /// </summary>
        private void BuildErrorMessages()
        {
            try
            {
                var errorsAndWarnings = new ObservableCollection<Warnings>();
                var count = 0;
                // Dictionary keys only group the errors and never reach the output, and
                // ConcurrentDictionary enumeration order is unspecified, so groups within one type
                // may appear in any order.
                foreach (var errors in _LoadConditionErrors.Values)
                {
                    // Null or empty lists are skipped and consume no numbers.
                    if (errors != null && errors.Count > 0)
                    {
                        foreach (var error in errors)
                        {
                            errorsAndWarnings.Add(new Warnings() { Number = ++count, Value = error });
                        }
                    }
                }
                foreach (var errors in _InstallationConditionErrors.Values)
                {
                    if (errors != null && errors.Count > 0)
                    {
                        foreach (var error in errors)
                        {
                            errorsAndWarnings.Add(new Warnings() { Number = ++count, Value = error });
                        }
                    }
                }
                foreach (var errors in _GeometricConditionErrors.Values)
                {
                    if (errors != null && errors.Count > 0)
                    {
                        foreach (var error in errors)
                        {
                            errorsAndWarnings.Add(new Warnings() { Number = ++count, Value = error });
                        }
                    }
                }
                // This field stays null until a rectangular slab message arrives, so the block
                // only runs after one.
                if (_RectangularSlabCalculationErrors != null)
                {
                    foreach (var errors in _RectangularSlabCalculationErrors.Values)
                    {
                        if (errors != null && errors.Count > 0)
                        {
                            foreach (var error in errors)
                            {
                                errorsAndWarnings.Add(new Warnings() { Number = ++count, Value = error });
                            }
                        }
                    }
                }
                // The numbers set when the warnings were received are replaced by the running
                // count.
                foreach (Warnings warnings in Warnings)
                {
                    errorsAndWarnings.Add(new Warnings() { Number = ++count, Value = warnings.Value });
                }
                foreach (var message in _RandomErrorMessages)
                {
                    // Key is kept so the dispatcher path can later find and replace this entry by
                    // key in ErrorsAndWarnings.
                    errorsAndWarnings.Add(new Warnings() { Number = ++count, Value = message.Value, Key = message.Key });
                }

                // A new collection replaces the bound list and raises PropertyChanged, and later
                // random-message updates edit this same collection in place.
                ErrorsAndWarnings = errorsAndWarnings;

                //send the errors and warnings message.
                Messenger.Default.Send<ObservableCollection<Warnings>>(errorsAndWarnings);
                // Globals receives true whenever the rebuilt list has any entry.
                Shared.Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.WarningsAndErrors, ErrorsAndWarnings.Count > 0);
                if (ErrorsAndWarnings != null && BaseMounted.Instance._baseMountedBusinessObject != null && BaseMounted.Instance._baseMountedBusinessObject.CalculationResult != null)
                {
                    BaseMounted.Instance._baseMountedBusinessObject.CalculationResult.ErrorsAndWarnings = ErrorsAndWarnings;
                }
            }
            catch(Exception ex)
            {
                Log.WriteLog("Error on buildErrorMessages recieved", LogType.Error, ex);
                // Unlike the other handlers, a failure here also shows an error box to the user
                // besides logging it.
                CustomControls.WPFMessageBox.Show(DataAccess.Helper.LocalizedTexts.LocalizedText.Error,
                                DataAccess.Helper.LocalizedTexts.LocalizedText.LoadingError,
                                CustomControls.WPFMessageBoxButtons.OK, CustomControls.WPFMessageBoxImage.Error);
            }
        }   
        
        public ObservableCollection<Warnings> ErrorsAndWarnings
        {
            get { return _errorsAndWarnings; }
            set
            {
                // PropertyChanged is raised even when the same reference is assigned, and the
                // self-assignment in the random-message path relies on that.
                if (value != _errorsAndWarnings)
                {
                    _errorsAndWarnings = value;
                }
                RaisePropertyChanged("ErrorsAndWarnings");
            }
        }
        private void RaisePropertyChanged(string propertyName)
        {
            // This needs no null check because the field starts with an empty delegate that no
            // subscriber can remove.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
