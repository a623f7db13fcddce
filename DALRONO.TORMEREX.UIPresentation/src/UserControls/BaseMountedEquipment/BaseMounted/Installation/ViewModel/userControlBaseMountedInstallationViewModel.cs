/*
 * Backs an installation-conditions form: it holds the option lists and current selections, and
 * most setters copy each change into the 3D view's values object
 * (userControl3DBME.Instance._bMEValuesTo3D) and, when the design preset is BaseMounted, into
 * BaseMounted.Instance._baseMountedBusinessObject. The constructor builds the commands and fills
 * the lists. The Loaded command later registers Messenger handlers and sets _IsUserControlLoaded;
 * after that, Method and HoleCondition changes need the user to confirm them. Validation results
 * are kept per property in _PropertyErrors, exposed through INotifyDataErrorInfo and forwarded
 * with Utilities.SendWarningsAndErrorMessages. Incoming anchor-type, anchor-family and load-state
 * messages switch enabled and visible flags, and some load states force State to Cracked.
 */
using BusinessObjects.Messages.ErrorMessage;
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted._3DVisualModel.View;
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

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.Installation.ViewModel
{
	using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;
	using AnchorType = DALRONO.TORMEREX.BusinessLogic.Messages.AnchorType;

	/// <summary>
	/// Most setters here raise PropertyChanged even when the value is unchanged, so the view always
	/// re-reads it. SelectedMethod, and SelectedHoleCondition once the control is loaded, return
	/// early on an equal value instead.
	/// </summary>
	public class userControlBaseMountedInstallationViewModel : INotifyPropertyChanged, INotifyDataErrorInfo, IuserControlRectangularSlabInstallationViewModel
	{
		#region Properties

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Starting with an empty handler lets RaisePropertyChanged invoke the event without a null
		/// check, even before the view subscribes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged = (s, args) => { };

		#endregion INotifyPropertyChanged Members

		#region INotifyDataErrorInfo Members

		/// <summary>
		/// The empty default handler lets setters and background tasks raise this event directly
		/// without checking for subscribers.
		/// </summary>
		public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged = (a, b) => { };

		#endregion INotifyDataErrorInfo Members

		/// <summary>
		/// Maps a property name to the message list from its latest validation. Each validation
		/// replaces its entry and no entry is ever removed. It is a concurrent dictionary because
		/// the ShortTerm and LongTerm tasks write to it from thread-pool threads while the UI
		/// thread reads it through GetErrors and HasErrors.
		/// </summary>
		ConcurrentDictionary<string, List<string>> _PropertyErrors = new ConcurrentDictionary<string, List<string>>();

		#endregion Properties

		#region Constructor

		/// <summary>
		/// Commands are created first and the lists and default flags loaded second. No Messenger
		/// handlers exist until the Loaded command runs RegisterMessages, so messages sent before
		/// then are not seen here.
		/// </summary>
		public userControlBaseMountedInstallationViewModel()
		{
			InitializeCommands();
			LoadValues();
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Called on every Loaded command. Each registration is paired with an Unregister on the
		/// same key, so a control that loads several times still has a single handler per message.
		/// </summary>
		private void RegisterMessages()
		{
			Shared.Utility.Messenger.Default.Unregister("userControlRectangularSlabInstallationViewModel");
			// The load-state and anchor-type handlers are registered under the key the Unregister
			// above removes, so running the Loaded command again leaves one handler each.
			Shared.Utility.Messenger.Default.Register<LoadStateRectangularSlab>("userControlRectangularSlabInstallationViewModel", OnSelectedLoadStateReceived);

			Shared.Utility.Messenger.Default.Register<AnchorType>("userControlRectangularSlabInstallationViewModel", OnAnchorTypeReceived);

			// The anchor-family handler uses a separate key plus a token. The Unregister passes
			// the same key and token as the Register below it.
			Shared.Utility.Messenger.Default.Unregister("userControlSelectedAnchorForCBPInstallationConditions", "SelectedAnchorForCBPInstallationConditions");
			Shared.Utility.Messenger.Default.Register<AnchorFamily>("userControlSelectedAnchorForCBPInstallationConditions", OnSelectedAnchorForCBPInstallationConditions, "SelectedAnchorForCBPInstallationConditions");
		}

		#region Register Messages

		/// <summary>
		/// This method gets called when an anchor is selected for Anchor Calculation
		/// </summary>
		/// <param name="obj"></param>
		private void OnSelectedAnchorForCBPInstallationConditions(AnchorFamily obj)
		{
			// Only the Adhesive anchor group enables the State and closely-spaced inputs; any
			// other group disables both. OnAnchorTypeReceived also writes these two flags, so
			// whichever message arrives last decides them.
			if (obj.AnchorGroupId == (int)CBPAnchorGroup.Adhesive)
			{
				IsStateEnabled = true;
				IsCloslyspacedEnabled = true;
			}
			else
			{
				IsStateEnabled = false;
				IsCloslyspacedEnabled = false;
			}
		}

		/// <summary>
		/// on anchor type change ( adhesive anchor or cast in placce) this method is called
		/// this is for cmin calculation
		/// </summary>
		/// <param name="obj"></param>
		private void OnAnchorTypeReceived(AnchorType obj)
		{
			// Adhesive anchors enable the temperature service range group, and cast-in-place
			// anchors enable the tension and shear checkboxes. IsShortTermLongTermEnabled is
			// recomputed only in the SelectedTemperatureRange setter, so changing this group flag
			// alone leaves it as it was.
			IsTemperatureServiceRangeGroupEnabled = obj.IsAdhesive;
			IsAnchorTensionEnabled = obj.IsCastInplace;
			IsAnchorShearEnabled = obj.IsCastInplace;

			// The Method combo stays visible for every type that is not cast-in-place, including
			// one where neither IsAdhesive nor IsCastInplace is set.
			if (obj.IsCastInplace)
			{
				//This will disable the values in Method combo box
				IsMethodVisible = false;
			}
			else
			{
				IsMethodVisible = true;
			}

			// These are the same two flags the anchor-family handler sets; here they follow
			// IsAdhesive instead of the group id.
			IsStateEnabled = obj.IsAdhesive;
			IsCloslyspacedEnabled = obj.IsAdhesive;
		}

		/// <summary>
		/// Stores the received load state first, because both the SelectedState setter and the
		/// default branch below validate against SelectedLoadState.
		/// </summary>
		private void OnSelectedLoadStateReceived(LoadStateRectangularSlab loadState)
		{
			SelectedLoadState = loadState.SelectedLoadState;

			// Four load states require a cracked base material, so the selection is forced to
			// Cracked. Any other load state keeps the user's State and only revalidates it.
			switch (Convert.ToInt32(loadState.SelectedLoadState.Value))
			{
				case (int)EnumBaseMounted.LoadState.EmbeddedPartsConnecting:
				case (int)EnumBaseMounted.LoadState.SlabOnGradeIsTypeII:
				case (int)EnumBaseMounted.LoadState.TensionLoadsOrCombinedTensionAndShear:
				case (int)EnumBaseMounted.LoadState.SeismicAndWindAnchorage:
					// The Cracked entry is looked up by value in the current States list. Setting
					// it through the SelectedState property, not the field, also runs validation
					// and shows the edge combo while hiding and clearing the supplemental option.
					State cSelectedState = (from t in States
											where Convert.ToInt32(t.Value) == (int)EnumBaseMounted.State.Cracked
											select t).FirstOrDefault();

					SelectedState = cSelectedState;

					break;

				default:
					// The current SelectedState is validated against the new load state without
					// being changed. .Result blocks the calling thread until the validation task
					// finishes.
					if (SelectedLoadState != null)
					{
						Task<RandomErrorMessage> result = BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateSelectedLoadState(SelectedState, SelectedLoadState);
						_PropertyErrors["SelectedState"] = result.Result.ErrorMessages;
						ErrorsChanged(this, new DataErrorsChangedEventArgs("SelectedState"));
						// The key gets the "SelectedLoadState" suffix, the same one the
						// SelectedState setter uses, so both paths report their warning under one
						// key.
						Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(result.Result.Key + "SelectedLoadState", result.Result.Value));
					}
					break;
			}
		}

		#endregion Register Messages

		#endregion Methods

		#region Commands

		#region Loaded Command - Windows Loaded

		/// <summary>
		/// Bound to the view's Loaded event. Its handler registers messages and switches the Method
		/// and HoleCondition setters to the confirming path.
		/// </summary>
		public ICommand LoadedCommand { get; set; }

		#endregion Loaded Command - Windows Loaded

		#region On Value Changed Command - Source updated event

		/// <summary>
		/// Bound to the view's source-updated event. The command parameter is expected to be a
		/// BMEProperties value naming the input that changed.
		/// </summary>
		public ICommand OnSourceUpdated { get; set; }

		/// <summary>
		/// Initialize the commands defined in this ViewModel.
		/// </summary>
		private void InitializeCommands()
		{
			// Both commands use can-execute methods that always return true, so they are never
			// disabled.
			LoadedCommand = new CustomCommand(OnUserControlLoaded, CanUserControlLoadedExecute);
			OnSourceUpdated = new CustomCommand(OnSourceUpdate, CanSourceUpdateExecute);
		}

		private bool CanSourceUpdateExecute(object obj)
		{
			return true;
		}

		private void OnSourceUpdate(object obj)
		{
			try
			{
				// A parameter that is not a BMEProperties value throws an InvalidCastException
				// here. The catch below only logs it, and neither the calculation nor the 3D view
				// is updated.
				Shared.BMEProperties value = (Shared.BMEProperties)obj;
				switch (value)
				{
					// Direction, hole condition and safety factor rerun the full base-mounted
					// calculation. Reduced torque goes through TriggerCminCalculation, which sends
					// a message first. Every other property is only forwarded to the 3D view by
					// name.
					case BMEProperties.SelectedDirection:
					case BMEProperties.SelectedHoleCondition:
						BaseMounted.Instance.CalculateBaseMounted();
						break;

					case BMEProperties.Safety_Factor:
						BaseMounted.Instance.CalculateBaseMounted();
						break;

					case BMEProperties.IsReducedTorque:
						TriggerCminCalculation();
						break;

					default:
						userControl3DBME.Instance.OnVauesReceived(value);
						break;
				}
			}
			catch (Exception ex)
			{
				Log.WriteLog("Exception occured OnSourceUpdate():" + ex.Message, LogType.Error);
			}
		}

		private bool CanUserControlLoadedExecute(object obj)
		{
			return true;
		}

		/// <summary>
		/// Handlers are registered before the flag is set. From then on, Method and HoleCondition
		/// changes show a confirmation dialog.
		/// </summary>
		private void OnUserControlLoaded(object obj)
		{
			RegisterMessages();
			_IsUserControlLoaded = true;
		}

		#endregion On Value Changed Command - Source updated event

		#endregion Commands

		#region Class Properties

		/// <summary>
		/// False until the Loaded command runs. It decides whether SelectedMethod and
		/// SelectedHoleCondition apply a new value silently or ask the user first. No shown code
		/// sets it back to false.
		/// </summary>
		public bool _IsUserControlLoaded { get; set; }

		#region Types

		/// <summary>
		/// This property holds the default selected value for the Types combo box
		/// </summary>
		public int DefaultIndex { get; set; }

		/// <summary>
		/// This property will hold Types values
		/// </summary>
		private ObservableCollection<BaseMaterialType> _types;

		/// <summary>
		/// The list setters share one pattern: store the list when it is a different instance, then
		/// always raise PropertyChanged. They push nothing to the 3D view or the business object.
		/// </summary>
		public ObservableCollection<BaseMaterialType> Types
		{
			get { return _types; }
			set
			{
				if (value != _types)
					_types = value;

				RaisePropertyChanged("Types");
			}
		}

		private BaseMaterialType _selectedType;

		/// <summary>
		/// Property will hold selected  BaseMaterialType Value
		/// </summary>
		public BaseMaterialType SelectedType
		{
			get
			{
				return _selectedType;
			}
			set
			{
				if (value != _selectedType)
					_selectedType = value;

				// Picking a type resets Strength to that type's minimum. The Strength setter
				// validates against SelectedType, which already returns the new type here because
				// the field was assigned above.
				Strength = value.StrengthMinimum;

				RaisePropertyChanged("SelectedType");

				// Each input setter writes its value into the 3D view's shared values object. The
				// business object below is updated only when BaseMounted is the active preset.
				userControl3DBME.Instance._bMEValuesTo3D.SelectedBaseMaterialType = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.SelectedBaseMaterialType = value;
				}
			}
		}

		#endregion Types

		#region States

		/// <summary>
		/// This property will hold States values
		/// </summary>
		private ObservableCollection<State> _states;

		/// <summary>
		/// Unlike the other list setters, this one assigns without an equality check.
		/// </summary>
		public ObservableCollection<State> States
		{
			get { return _states; }
			set
			{
				_states = value;
				RaisePropertyChanged("States");
			}
		}

		/// <summary>
		/// A plain auto-property that raises no notification. It is set only by the load-state
		/// handler, and the SelectedState setter skips load-state validation while it is null.
		/// </summary>
		public LoadState SelectedLoadState { get; set; }

		private State _selectedState;

		/// <summary>
		/// Property will hold selected State Value
		/// </summary>
		public State SelectedState
		{
			get
			{
				return _selectedState;
			}
			set
			{
				// The field is assigned without an equality check, so choosing the same State
				// again still reruns validation and resets the visibility flags below.
				_selectedState = value;

				RaisePropertyChanged("SelectedState");

				userControl3DBME.Instance._bMEValuesTo3D.SelectedState = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.SelectedState = value;
				}

				//The below conditions should be put inside the setter for the selection of State Property
				if (SelectedLoadState != null)
				{
					// Validates the new State against the current load state, blocking on .Result.
					// The errors are stored before ErrorsChanged is raised, so a listener reading
					// GetErrors sees the new list.
					Task<RandomErrorMessage> t = BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateSelectedLoadState(value, SelectedLoadState);
					_PropertyErrors["SelectedState"] = t.Result.ErrorMessages;
					ErrorsChanged(this, new DataErrorsChangedEventArgs("SelectedState"));
					Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(t.Result.Key + "SelectedLoadState", t.Result.Value));
				}

				// Uncracked shows the supplemental option. Any other State hides it and sets
				// IsSupplemental to false, and that setter pushes false to the 3D view and the
				// business object.
				if (Convert.ToInt32(value.Value) == (int)EnumBaseMounted.State.Uncracked)
				{
					IsSupplementalVisible = true;
				}
				else
				{
					IsSupplementalVisible = false;
					IsSupplemental = false;
				}

				// This will show/hide the edge combo box
				if (Convert.ToInt32(value.Value) == (int)EnumBaseMounted.State.Cracked)
				{
					IsEdgeVisible = true;
				}
				else
				{
					IsEdgeVisible = false;
				}
			}
		}

		#endregion States

		#region Edges

		/// <summary>
		/// This property will hold Edges values
		/// </summary>
		private ObservableCollection<Edge> _edges;

		public ObservableCollection<Edge> Edges
		{
			get { return _edges; }
			set
			{
				if (value != _edges)
					_edges = value;

				RaisePropertyChanged("Edges");
			}
		}

		private Edge _selectedEdge;

		/// <summary>
		/// Property will hold selected Edge Value
		/// </summary>
		public Edge SelectedEdge
		{
			get
			{
				return _selectedEdge;
			}
			set
			{
				// The selection setters share this order: store the value if it differs, raise
				// PropertyChanged, copy it to the 3D view, then to the business object under the
				// BaseMounted preset.
				if (value != _selectedEdge)
					_selectedEdge = value;

				RaisePropertyChanged("SelectedEdge");

				userControl3DBME.Instance._bMEValuesTo3D.SelectedEdge = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.SelectedEdge = value;
				}
			}
		}

		#endregion Edges

		#region IsEdgeVisible

		private bool _isEdgeVisible;

		/// <summary>
		/// Property will handle IsEdgeVisible
		/// </summary>
		public bool IsEdgeVisible
		{
			get
			{
				return _isEdgeVisible;
			}
			set
			{
				if (_isEdgeVisible != value)
					_isEdgeVisible = value;

				RaisePropertyChanged("IsEdgeVisible");
			}
		}

		#endregion

		#region IsSupplemental - State - Cracked

		private bool _isSupplemental;

		/// <summary>
		/// Property will handle the IsSupplemental
		/// </summary>
		public bool IsSupplemental
		{
			get
			{
				return _isSupplemental;
			}
			set
			{
				if (_isSupplemental != value)
					_isSupplemental = value;

				RaisePropertyChanged("IsSupplemental");

				// Clearing this from the SelectedState setter also goes through here, so the 3D
				// view and the business object always follow the checkbox.
				userControl3DBME.Instance._bMEValuesTo3D.IsSupplemental = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.IsSupplemental = value;
				}
			}
		}

		private bool _issupplementalVisible;

		public bool IsSupplementalVisible
		{
			get
			{
				return _issupplementalVisible;
			}
			set
			{
				if (_issupplementalVisible != value)
					_issupplementalVisible = value;

				RaisePropertyChanged("IsSupplementalVisible");
			}
		}

		#endregion IsSupplemental

		#region Spacing Tension

		private ObservableCollection<SpacingTension> _spacingTensions;

		/// <summary>
		/// This property will hold Spacing Tension values
		/// </summary>
		public ObservableCollection<SpacingTension> SpacingTensions
		{
			get { return _spacingTensions; }
			set
			{
				if (value != _spacingTensions)
					_spacingTensions = value;

				RaisePropertyChanged("SpacingTensions");
			}
		}

		private SpacingTension _selectedSpacingTension;

		/// <summary>
		/// Property will hold selected Spacing Tension Value
		/// </summary>
		public SpacingTension SelectedSpacingTension
		{
			get
			{
				return _selectedSpacingTension;
			}
			set
			{
				if (value != _selectedSpacingTension)
					_selectedSpacingTension = value;

				RaisePropertyChanged("SelectedSpacingTension");

				userControl3DBME.Instance._bMEValuesTo3D.SelectedSpacingTension = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.SelectedSpacingTension = value;
				}
			}
		}

		#endregion Spacing Tension

		#region Spacing Shears

		private ObservableCollection<SpacingShear> _spacingShears;

		/// <summary>
		/// This property will hold Spacing Shear values
		/// </summary>
		public ObservableCollection<SpacingShear> SpacingShears
		{
			get { return _spacingShears; }
			set
			{
				if (value != _spacingShears)
					_spacingShears = value;

				RaisePropertyChanged("SpacingShears");
			}
		}

		private SpacingShear _selectedSpacingShear;

		/// <summary>
		/// Property will hold selected SpacingShear Value
		/// </summary>
		public SpacingShear SelectedSpacingShear
		{
			get
			{
				return _selectedSpacingShear;
			}
			set
			{
				if (value != _selectedSpacingShear)
					_selectedSpacingShear = value;

				RaisePropertyChanged("SelectedSpacingShear");

				userControl3DBME.Instance._bMEValuesTo3D.SelectedSpacingShear = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.SelectedSpacingShear = value;
				}
			}
		}

		#endregion Spacing Shears

		#region Temperature Ranges

		private ObservableCollection<TemperatureRange> _temperatureRanges;

		/// <summary>
		/// This property will hold Temperature Ranges values
		/// </summary>
		public ObservableCollection<TemperatureRange> TemperatureRanges
		{
			get { return _temperatureRanges; }
			set
			{
				if (value != _temperatureRanges)
					_temperatureRanges = value;

				RaisePropertyChanged("TemperatureRanges");
			}
		}

		private TemperatureRange _selectedTemperatureRange;

		/// <summary>
		/// Property will hold selected TemperatureRange Value
		/// </summary>
		public TemperatureRange SelectedTemperatureRange
		{
			get
			{
				return _selectedTemperatureRange;
			}
			set
			{
				if (value != _selectedTemperatureRange)
					_selectedTemperatureRange = value;

				RaisePropertyChanged("SelectedTemperatureRange");

				userControl3DBME.Instance._bMEValuesTo3D.SelectedTemperatureRange = value;

				// Short and long term temperature inputs are enabled only when the custom
				// temperature range is chosen and the temperature group is enabled. A null
				// selection or any other range disables them.
				if (_selectedTemperatureRange != null && _selectedTemperatureRange.ID == (int)EnumBaseMounted.TemperatureRange.CustomTemperature && IsTemperatureServiceRangeGroupEnabled)
					IsShortTermLongTermEnabled = true;
				else
					IsShortTermLongTermEnabled = false;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.SelectedTemperatureRange = value;
				}
			}
		}

		#endregion Temperature Ranges

		#region Methods

		private ObservableCollection<Method> _methods;

		/// <summary>
		/// This property will hold Methods values
		/// </summary>
		public ObservableCollection<Method> Methods
		{
			get { return _methods; }
			set
			{
				if (value != _methods)
					_methods = value;

				RaisePropertyChanged("Methods");
			}
		}

		private Method _previousSelectedMethod;

		/// <summary>
		/// Property will hold selected Method Value
		/// </summary>
		public Method PreviousSelectedMethod
		{
			get
			{
				return _previousSelectedMethod;
			}
			set
			{
				if (value != _previousSelectedMethod)
					_previousSelectedMethod = value;

				RaisePropertyChanged("PreviousSelectedMethod");
			}
		}

		private Method _selectedMethod;

		/// <summary>
		/// Property will hold selected Method Value
		/// </summary>
		public Method SelectedMethod
		{
			get
			{
				return _selectedMethod;
			}
			set
			{
				// The new value is kept in temp so that the dialog path can assign it, notify and
				// push it, while the previous value stays available for a revert.
				var temp = value;
				if (_IsUserControlLoaded)    //to avoid initial message started from user control loading
				{
					var originalValue = _selectedMethod;
					// Re-selecting the current method returns at once, so no dialog appears and
					// nothing is raised or pushed.
					if (temp == _selectedMethod)
						return;

					// The field changes before the dialog opens, so while it is shown the getter
					// already returns the new method.
					_selectedMethod = temp;
					// A modal OK/Cancel dialog with a localized title and warning text. The setter
					// waits here for the user's choice.
					var result = WPFMessageBox.Show(DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist, DataAccess.Helper.LocalizedTexts.LocalizedText.DrillWarning, WPFMessageBoxButtons.OKCancel);

					switch (result)
					{
						case WPFMessageBoxResult.OK:

							// On OK the change is announced, copied to the 3D view and, under the
							// BaseMounted preset, to the business object, then broadcast as a
							// Method message to any Messenger receiver registered for that type.
							RaisePropertyChanged("SelectedMethod");
							userControl3DBME.Instance._bMEValuesTo3D.SelectedMethod = temp;

							if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
							{
								//Saving input values in the "BaseMounted" object
								BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod = temp;
							}

							Shared.Utility.Messenger.Default.Send(temp);
							break;

						case WPFMessageBoxResult.Cancel:
							// Cancel restores the previous method on the dispatcher at Send
							// priority, not inline. The view is therefore told about the revert
							// after the binding has finished pushing the rejected value in.
							Application.Current.Dispatcher.BeginInvoke(new Action(() =>
							{
								_selectedMethod = originalValue;
								RaisePropertyChanged("SelectedMethod");
							}), System.Windows.Threading.DispatcherPriority.Send);
							break;

						// Any result other than OK, such as closing the dialog, reverts the same
						// way as Cancel.
						default:
							Application.Current.Dispatcher.BeginInvoke(new Action(() =>
							{
								_selectedMethod = originalValue;
								RaisePropertyChanged("SelectedMethod");
							}), System.Windows.Threading.DispatcherPriority.Send);
							break;
					}
				}
				else
				{
					// Before the control is loaded, a method is applied silently: no dialog and no
					// Messenger broadcast. An unchanged value still returns early.
					if (temp == _selectedMethod)
						return;

					_selectedMethod = temp;
					RaisePropertyChanged("SelectedMethod");
					userControl3DBME.Instance._bMEValuesTo3D.SelectedMethod = temp;

					if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
					{
						//Saving input values in the "BaseMounted" object
						BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod = temp;
					}
				}
			}
		}

		#endregion Methods

		#region Direction

		private ObservableCollection<Direction> _directions;

		/// <summary>
		/// This property will hold Direction values
		/// </summary>
		public ObservableCollection<Direction> Directions
		{
			get { return _directions; }
			set
			{
				if (value != _directions)
					_directions = value;

				RaisePropertyChanged("Directions");
			}
		}

		private Direction _selectedDirection;

		/// <summary>
		/// Property will hold selected Direction Value
		/// </summary>
		public Direction SelectedDirection
		{
			get
			{
				return _selectedDirection;
			}
			set
			{
				if (value != _selectedDirection)
					_selectedDirection = value;

				RaisePropertyChanged("SelectedDirection");

				userControl3DBME.Instance._bMEValuesTo3D.SelectedDirection = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.SelectedDirection = value;
				}
			}
		}

		#endregion Direction Dropdown - BaseMounted

		#region Hole Condition

		private ObservableCollection<HoleCondition> _holeConditions;

		/// <summary>
		/// This property will hold Hole Condition values
		/// </summary>
		public ObservableCollection<HoleCondition> HoleConditions
		{
			get { return _holeConditions; }
			set
			{
				if (value != _holeConditions)
					_holeConditions = value;

				RaisePropertyChanged("HoleConditions");
			}
		}

		private HoleCondition _selectedHoleCondition;

		/// <summary>
		/// Property will hold selected HoleCondition Value
		/// </summary>
		public HoleCondition SelectedHoleCondition
		{
			get
			{
				return _selectedHoleCondition;
			}
			set
			{
				// Follows the SelectedMethod pattern, with its own warning text and a
				// HoleCondition broadcast on OK.
				var temp = value;
				if (_IsUserControlLoaded)    //to avoid initial message started from user control loading
				{
					var originalValue = _selectedHoleCondition;
					if (temp == _selectedHoleCondition)
						return;

					_selectedHoleCondition = temp;
					var result = WPFMessageBox.Show(DataAccess.Helper.LocalizedTexts.LocalizedText.BraterioDesignAssist, DataAccess.Helper.LocalizedTexts.LocalizedText.SelectedHoleConditionWarning, WPFMessageBoxButtons.OKCancel);

					switch (result)
					{
						case WPFMessageBoxResult.OK:

							RaisePropertyChanged("SelectedHoleCondition");
							userControl3DBME.Instance._bMEValuesTo3D.SelectedHoleCondition = temp;

							if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
							{
								//Saving input values in the "BaseMounted" object
								BaseMounted.Instance._baseMountedBusinessObject.SelectedHoleCondition = temp;
							}

							Shared.Utility.Messenger.Default.Send(temp);
							break;

						case WPFMessageBoxResult.Cancel:
							Application.Current.Dispatcher.BeginInvoke(new Action(() =>
							{
								_selectedHoleCondition = originalValue;
								RaisePropertyChanged("SelectedHoleCondition");
							}), System.Windows.Threading.DispatcherPriority.Send);
							break;

						default:
							Application.Current.Dispatcher.BeginInvoke(new Action(() =>
							{
								_selectedHoleCondition = originalValue;
								RaisePropertyChanged("SelectedHoleCondition");
							}), System.Windows.Threading.DispatcherPriority.Send);
							break;
					}
				}
				else
				{
					// Unlike SelectedMethod, the unloaded path does not return on an equal value.
					// It always raises PropertyChanged and pushes the value to the 3D view and the
					// business object.
					if (temp != _selectedHoleCondition)
						_selectedHoleCondition = temp;

					RaisePropertyChanged("SelectedHoleCondition");
					userControl3DBME.Instance._bMEValuesTo3D.SelectedHoleCondition = temp;

					if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
					{
						//Saving input values in the "BaseMounted" object
						BaseMounted.Instance._baseMountedBusinessObject.SelectedHoleCondition = temp;
					}
				}
			}
		}

		#endregion Hole Condition

		#region Strength

		private double _strength;

		/// <summary>
		/// Property will hold Strength Value and validate Strength Value
		/// </summary>
		public double Strength
		{
			get
			{
				return _strength;
			}
			set
			{
				if (_strength != value)
					_strength = value;

				// Validates the strength against the currently selected base material type,
				// blocking on .Result. The errors are stored and ErrorsChanged raised before
				// PropertyChanged.
				Task<RandomErrorMessage> objRandomErrorMessage = BusinessLogic.BusinessLogic.GeneralValidations.CommonValidations.ValidateStrength(value, SelectedType);
				_PropertyErrors["Strength"] = objRandomErrorMessage.Result.ErrorMessages;
				ErrorsChanged(this, new DataErrorsChangedEventArgs("Strength"));
				RaisePropertyChanged("Strength");

				userControl3DBME.Instance._bMEValuesTo3D.BaseMaterialStrength = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.BaseMaterialStrength = value;
				}

				// The warning goes out after the business object has been updated, so a receiver
				// reacting to it already sees the new strength there.
				Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(objRandomErrorMessage.Result.Key, objRandomErrorMessage.Result.Value));
			}
		}

		#endregion Strength

		#region Anchor Calculation

		#region IsAnchorTension

		private bool _isAnchorTension;

		/// <summary>
		/// Property will handle the IsAnchorTension
		/// </summary>
		public bool IsAnchorTension
		{
			get
			{
				return _isAnchorTension;
			}
			set
			{
				if (_isAnchorTension != value)
					_isAnchorTension = value;

				RaisePropertyChanged("IsAnchorTension");
				userControl3DBME.Instance._bMEValuesTo3D.IsAnchorTension = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.IsAnchorTension = value;
				}
			}
		}

		#endregion IsAnchorTension

		#region IsAnchorShear

		private bool _isAnchorShear;

		/// <summary>
		/// Property will handle the IsAnchorShear
		/// </summary>
		public bool IsAnchorShear
		{
			get
			{
				return _isAnchorShear;
			}
			set
			{
				if (_isAnchorShear != value)
					_isAnchorShear = value;

				RaisePropertyChanged("IsAnchorShear");
				userControl3DBME.Instance._bMEValuesTo3D.IsAnchorShear = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.IsAnchorShear = value;
				}
			}
		}

		#endregion IsAnchorShear

		#region Short Term

		private string _shortTerm;

		/// <summary>
		/// Property holds ShortTerm value and validations is performed here
		/// </summary>
		public string ShortTerm
		{
			get
			{
				// Trailing degree signs and letter F are removed for display, in any order or
				// count: "75°F" and "75FF" both read as "75". A null or empty field reads as an
				// empty string.
				if (!string.IsNullOrEmpty(_shortTerm))
					return _shortTerm.TrimEnd(new char[] { '°', 'F' });
				return string.Empty;
			}
			set
			{
				try
				{
					// The first value, when the field is still empty, is stored exactly as
					// entered. Later values are trimmed and rounded to two places: with "70"
					// stored, entering "72.456°F" stores "72.46".
					if (value != _shortTerm)
					{
						if (!string.IsNullOrEmpty(_shortTerm))
						{
							value = value.TrimEnd(new char[] { '°', 'F' });
							_shortTerm = Math.Round(Convert.ToDouble(value), 2).ToString();
						}
						else
						{
							_shortTerm = value;
						}
						// The 3D view gets the trimmed but unrounded text, "72.456" in the example
						// above, while the field holds the rounded form.
						userControl3DBME.Instance._bMEValuesTo3D.ShortTerm = value;
					}
				}
				catch (Exception)
				{
					//Ignore the exception
				}

				
				// Raised whether or not the value changed or parsed, so the view redisplays the
				// stored, trimmed value.
				RaisePropertyChanged("ShortTerm");

				//Run the validations in background thread
				Task.Factory.StartNew(() =>
				{
					try
					{
						if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
						{
							//Saving input values in the "BaseMounted" object
							BaseMounted.Instance._baseMountedBusinessObject.ShortTerm = value;
						}

						// The second argument is the key the validator reports under, which keeps
						// short-term messages apart from long-term ones.
						Task<RandomErrorMessage> objRandomErrorMessage = BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateTemperature(value, "ShortTermTemperatureErrorMessage");
						// ErrorsChanged is raised after the error list is stored, so a listener
						// that reads GetErrors immediately sees the new errors.
						_PropertyErrors["ShortTerm"] = objRandomErrorMessage.Result.ErrorMessages;
						ErrorsChanged(this, new DataErrorsChangedEventArgs("ShortTerm"));
						Shared.Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(objRandomErrorMessage.Result.Key, objRandomErrorMessage.Result.Value));
					}
					catch (Exception ex)
					{
						// A failure in the background task is only logged. The stored errors and
						// the business object keep their previous state.
						Log.WriteLog("Exception occured ShortTerm():" + ex.Message, LogType.Error);
					}
				});
			}
		}

		#endregion Short Term

		#region Long Term

		private string _longTerm;

		/// <summary>
		/// Property holds LongTerm value and validations is performed here
		/// </summary>
		public string LongTerm
		{
			get
			{
				if (!string.IsNullOrEmpty(_longTerm))
					return _longTerm.TrimEnd(new char[] { '°', 'F' });
				return string.Empty;
			}
			set
			{
				// Mirrors ShortTerm: the first value is stored raw, later ones are trimmed and
				// rounded to two places, and parse failures are silently ignored.
				try
				{
					if (value != _longTerm)
					{
						if (!string.IsNullOrEmpty(_longTerm))
						{
							value = value.TrimEnd(new char[] { '°', 'F' });
							_longTerm = Math.Round(Convert.ToDouble(value), 2).ToString();
						}
						else
						{
							_longTerm = value;
						}
						userControl3DBME.Instance._bMEValuesTo3D.LongTerm = value;
					}
				}
				catch (Exception)
				{
					//Ignore the exception
				}

				
				RaisePropertyChanged("LongTerm");

				//Run the validations in background thread
				Task.Factory.StartNew(() =>
				{
					try
					{
						if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
						{
							//Saving input values in the "BaseMounted" object
							BaseMounted.Instance._baseMountedBusinessObject.LongTerm = value;
						}

						// Uses its own error key so the long-term warning does not replace the
						// short-term one.
						Task<RandomErrorMessage> objRandomErrorMessage = BusinessLogic.BusinessLogic.CBP.RectangularSlab.Validations.RectangularSlabValidations.ValidateTemperature(value, "LongTermTemperatureErrorMessage");
						_PropertyErrors["LongTerm"] = objRandomErrorMessage.Result.ErrorMessages;
						ErrorsChanged(this, new DataErrorsChangedEventArgs("LongTerm"));
						Shared.Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(objRandomErrorMessage.Result.Key, objRandomErrorMessage.Result.Value));
					}
					catch (Exception ex)
					{
						Log.WriteLog("Exception occured LongTerm():" + ex.Message, LogType.Error);
					}
				});
			}
		}

		#endregion Long Term

		#region Locations

		private ObservableCollection<Location> _locations;

		/// <summary>
		/// This property will hold Locations values
		/// </summary>
		public ObservableCollection<Location> Locations
		{
			get { return _locations; }
			set
			{
				if (value != _locations)
					_locations = value;

				RaisePropertyChanged("Locations");
			}
		}

		private string _selectedLocation;

		/// <summary>
		/// Property will hold selected Location Value
		/// </summary>
		public string SelectedLocation
		{
			get
			{
				return _selectedLocation;
			}
			set
			{
				if (value != _selectedLocation)
					_selectedLocation = value;

				RaisePropertyChanged("SelectedLocation");

				userControl3DBME.Instance._bMEValuesTo3D.SelectedLocation = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.SelectedLocation = value;
				}
			}
		}

		#endregion Locations

		#region IsCloslySpaced

		private bool _isCloslySpaced;

		/// <summary>
		/// Property will handle the IsCloslySpaced
		/// </summary>
		public bool IsCloslySpaced
		{
			get
			{
				return _isCloslySpaced;
			}
			set
			{
				if (_isCloslySpaced != value)
					_isCloslySpaced = value;

				RaisePropertyChanged("IsCloslySpaced");

				userControl3DBME.Instance._bMEValuesTo3D.IsCloslySpaced = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.IsCloslySpaced = value;
				}
			}
		}

		#endregion IsCloslySpaced

		#region IsShortTermLongTermEnabled

		private bool _isShortTermLongTermEnabled;

		/// <summary>
		/// This will handle the short term and long term temperature enables
		/// </summary>
		public bool IsShortTermLongTermEnabled
		{
			get
			{
				return _isShortTermLongTermEnabled;
			}
			set
			{
				// Assigned and raised without an equality check, because it is recomputed on every
				// temperature range selection.
				_isShortTermLongTermEnabled = value;

				RaisePropertyChanged("IsShortTermLongTermEnabled");
			}
		}

		#endregion IsShortTermLongTermEnabled

		#region IsTemperatureServiceRangeGroupEnabled

		private bool _isTemperatureServiceRangeGroupEnabled;

		public bool IsTemperatureServiceRangeGroupEnabled
		{
			get
			{
				return _isTemperatureServiceRangeGroupEnabled;
			}
			set
			{
				if (_isTemperatureServiceRangeGroupEnabled != value)
					_isTemperatureServiceRangeGroupEnabled = value;

				RaisePropertyChanged("IsTemperatureServiceRangeGroupEnabled");
			}
		}

		#endregion IsTemperatureServiceRangeGroupEnabled

		#region IsMethodVisible

		/// <summary>
		/// Performs the property changed events
		/// </summary>
		private bool _isMethodVisible;

		public bool IsMethodVisible
		{
			get
			{
				return _isMethodVisible;
			}
			set
			{
				if (_isMethodVisible != value)
					_isMethodVisible = value;

				RaisePropertyChanged("IsMethodVisible");
			}
		}

		#endregion IsMethodVisible

		#region IsStateEnabled

		/// <summary>
		/// Performs the property changed events
		/// </summary>
		private bool _isStateEnabled;

		public bool IsStateEnabled
		{
			get
			{
				return _isStateEnabled;
			}
			set
			{
				if (_isStateEnabled != value)
					_isStateEnabled = value;

				RaisePropertyChanged("IsStateEnabled");
			}
		}

		#endregion IsStateEnabled

		#region IsCloslyspacedEnabled

		/// <summary>
		/// Performs the property changed events
		/// </summary>
		private bool _isCloslyspacedEnabled;

		public bool IsCloslyspacedEnabled
		{
			get
			{
				return _isCloslyspacedEnabled;
			}
			set
			{
				if (_isCloslyspacedEnabled != value)
					_isCloslyspacedEnabled = value;

				RaisePropertyChanged("IsCloslyspacedEnabled");
			}
		}

		#endregion IsCloslyspacedEnabled

		#region IsReducedTorque

		/// <summary>
		/// Performs the property changed events
		/// </summary>
		private bool _isReducedTorque;

		public bool IsReducedTorque
		{
			get
			{
				return _isReducedTorque;
			}
			set
			{
				// This input is not copied to the 3D view. The recalculation comes from the
				// OnSourceUpdated command with IsReducedTorque, which calls
				// TriggerCminCalculation.
				if (_isReducedTorque != value)
					_isReducedTorque = value;

				RaisePropertyChanged("IsReducedTorque");

				// The business object is written on a thread-pool thread. A calculation started
				// right after this setter may therefore still see the earlier value.
				Task.Factory.StartNew(() =>
				{
					try
					{
						if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
						{
							//Saving input values in the "BaseMounted" object
							BaseMounted.Instance._baseMountedBusinessObject.IsReducedTorque = value;
						}
					}
					catch (Exception ex)
					{
						Log.WriteLog("Error occured in IsReducedTorque():" + ex.Message, LogType.Error);
					}
				});
			}
		}

		#endregion IsReducedTorque

		#region IsAnchorTensionEnabled

		/// <summary>
		/// Performs the property changed events
		/// </summary>
		private bool _isAnchorTensionEnabled;

		public bool IsAnchorTensionEnabled
		{
			get
			{
				return _isAnchorTensionEnabled;
			}
			set
			{
				if (_isAnchorTensionEnabled != value)
					_isAnchorTensionEnabled = value;

				RaisePropertyChanged("IsAnchorTensionEnabled");
			}
		}

		#endregion IsAnchorTensionEnabled

		#region IsAnchorShearEnabled

		/// <summary>
		/// Performs the property changed events
		/// </summary>
		private bool _isAnchorShearEnabled;

		public bool IsAnchorShearEnabled
		{
			get
			{
				return _isAnchorShearEnabled;
			}
			set
			{
				if (_isAnchorShearEnabled != value)
					_isAnchorShearEnabled = value;

				RaisePropertyChanged("IsAnchorShearEnabled");
			}
		}

		#endregion IsAnchorShearEnabled

		#region Is_EQ_Location_Rooftop

		/// <summary>
		/// This is a bool field which will indicate the equipment location rooftop
		/// </summary>
		private bool _is_EQ_Location_Rooftop;

		public bool Is_EQ_Location_Rooftop
		{
			get
			{
				return _is_EQ_Location_Rooftop;
			}
			set
			{
				if (_is_EQ_Location_Rooftop != value)
					_is_EQ_Location_Rooftop = value;

				RaisePropertyChanged("Is_EQ_Location_Rooftop");

				userControl3DBME.Instance._bMEValuesTo3D.Is_EQ_Location_Rooftop = value;

				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.Is_EQ_Location_Rooftop = value;
				}

				// The rooftop checkbox directly drives the flag that enables the building
				// dimension fields. Turning it off disables them but keeps their values.
				if (value == true)
				{
					Is_EQ_Location_RooftopFieldsEnable = true;
				}
				else
				{
					Is_EQ_Location_RooftopFieldsEnable = false;
				}
			}
		}

		#endregion Is_EQ_Location_Rooftop

		#region Is_EQ_Location_Rooftop_Enabled

		/// <summary>
		/// This is a enable indicator for the Is_EQ_Location_Rooftop check box
		/// </summary>
		private bool _is_EQ_Location_Rooftop_Enabled;

		public bool Is_EQ_Location_Rooftop_Enabled
		{
			get
			{
				return _is_EQ_Location_Rooftop_Enabled;
			}
			set
			{
				if (_is_EQ_Location_Rooftop_Enabled != value)
					_is_EQ_Location_Rooftop_Enabled = value;

				RaisePropertyChanged("Is_EQ_Location_Rooftop_Enabled");
			}
		}

		#endregion Is_EQ_Location_Rooftop_Enabled

		#region Building_Length

		/// <summary>
		/// This property will hold the building length value
		/// </summary>
		private double _buildingLength;

		public double BuildingLength
		{
			get
			{
				return _buildingLength;
			}
			set
			{
				if (_buildingLength != value)
					_buildingLength = value;

				RaisePropertyChanged("BuildingLength");

				userControl3DBME.Instance._bMEValuesTo3D.BuildingLength = value;

				// Validation runs after the 3D view is updated and before the business object is.
				// The same order is used for width, mean roof height and equipment elevation.
				Task<RandomErrorMessage> objRandomErrorMessage = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.Validations.BaseMountedValidations.ValidateBuildingLengthValue(value);
				_PropertyErrors["BuildingLength"] = objRandomErrorMessage.Result.ErrorMessages;
				ErrorsChanged(this, new DataErrorsChangedEventArgs("BuildingLength"));
				Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(objRandomErrorMessage.Result.Key, objRandomErrorMessage.Result.Value));

				// BuildingLength Adjustments
				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.BuildingLength = value;
				}
			}
		}

		#endregion Building_Length

		#region Is_EQ_Location_RooftopFieldsEnable

		/// <summary>
		/// This property will decide wheater to enable or disable the building length,building width,mean roof heights
		/// and equipment elevation fields.
		/// </summary>
		private bool _is_EQ_Location_RooftopFieldsEnable;

		public bool Is_EQ_Location_RooftopFieldsEnable
		{
			get
			{
				return _is_EQ_Location_RooftopFieldsEnable;
			}
			set
			{
				if (_is_EQ_Location_RooftopFieldsEnable != value)
					_is_EQ_Location_RooftopFieldsEnable = value;

				RaisePropertyChanged("Is_EQ_Location_RooftopFieldsEnable");
			}
		}

		#endregion Is_EQ_Location_RooftopFieldsEnable

		#region Building_Width

		/// <summary>
		/// This property will hold the building width value
		/// </summary>
		private double _buildingWidth;

		public double BuildingWidth
		{
			get
			{
				return _buildingWidth;
			}
			set
			{
				if (_buildingWidth != value)
					_buildingWidth = value;

				RaisePropertyChanged("BuildingWidth");

				userControl3DBME.Instance._bMEValuesTo3D.BuildingWidth = value;

				// Each dimension has its own validator. Its errors are stored under the property
				// name, so the view marks only that field.
				Task<RandomErrorMessage> objRandomErrorMessage = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.Validations.BaseMountedValidations.ValidateBuildingWidthValue(value);
				_PropertyErrors["BuildingWidth"] = objRandomErrorMessage.Result.ErrorMessages;
				ErrorsChanged(this, new DataErrorsChangedEventArgs("BuildingWidth"));
				Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(objRandomErrorMessage.Result.Key, objRandomErrorMessage.Result.Value));

				// BuildingWidth Adjustment
				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.BuildingWidth = value;
				}
			}
		}

		#endregion Building_Width

		#region Mean_Roof_Height

		/// <summary>
		/// This property will hold the mean roof height value
		/// </summary>
		private double _meanRoofHeight;

		public double MeanRoofHeight
		{
			get
			{
				return _meanRoofHeight;
			}
			set
			{
				if (_meanRoofHeight != value)
					_meanRoofHeight = value;

				RaisePropertyChanged("MeanRoofHeight");

				userControl3DBME.Instance._bMEValuesTo3D.MeanRoofHeight = value;

				// Validates the mean roof height alone; nothing here checks it against the
				// building length or width.
				Task<RandomErrorMessage> objRandomErrorMessage = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.Validations.BaseMountedValidations.ValidateMeanRoofValue(value);
				_PropertyErrors["MeanRoofHeight"] = objRandomErrorMessage.Result.ErrorMessages;
				ErrorsChanged(this, new DataErrorsChangedEventArgs("MeanRoofHeight"));
				Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(objRandomErrorMessage.Result.Key, objRandomErrorMessage.Result.Value));

				//Mean Roof Height Adjustment
				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.MeanRoofHeight = value;
				}
			}
		}

		#endregion Mean_Roof_Height

		#region Equipment_Elevation

		/// <summary>
		/// This property will hold the Equipment_Elevation value
		/// </summary>
		private double _equipmentElevation;

		public double EquipmentElevation
		{
			get
			{
				return _equipmentElevation;
			}
			set
			{
				if (_equipmentElevation != value)
					_equipmentElevation = value;

				RaisePropertyChanged("EquipmentElevation");

				userControl3DBME.Instance._bMEValuesTo3D.EquipmentElevation = value;

				// Like the other rooftop dimensions, the value is stored and pushed even when
				// validation reports errors.
				Task<RandomErrorMessage> objRandomErrorMessage = BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.Validations.BaseMountedValidations.ValidateEquipmentElevationValue(value);
				_PropertyErrors["EquipmentElevation"] = objRandomErrorMessage.Result.ErrorMessages;
				ErrorsChanged(this, new DataErrorsChangedEventArgs("EquipmentElevation"));
				Utilities.SendWarningsAndErrorMessages(new RandomErrorMessage(objRandomErrorMessage.Result.Key, objRandomErrorMessage.Result.Value));

				// Equipment_Elevation  Adjustment
				if (Globals.Default.SelectedDesignPreset == DesignPresets.BaseMounted)
				{
					//Saving input values in the "BaseMounted" object
					BaseMounted.Instance._baseMountedBusinessObject.EquipmentElevation = value;
				}
			}
		}

		#endregion Equipment_Elevation

		#endregion Anchor Calculation

		#region Other methods

		#region LoadValues

		/// <summary>
		/// Runs once from the constructor. Edges, spacing tensions, spacing shears and hole
		/// conditions are filtered by the design method current at that moment, while Methods and
		/// Locations are always taken for the RectangularSlab preset.
		/// </summary>
		private void LoadValues()
		{
			Types = BaseMaterialType.GetTypes();
			States = State.GetStates(false);
			Edges = Edge.GetEdges(Globals.Default.SelectedDesignMethod.Value);
			SpacingTensions = SpacingTension.GetSpacingTensions(Globals.Default.SelectedDesignMethod.Value);
			SpacingShears = SpacingShear.GetSpacingShears(Globals.Default.SelectedDesignMethod.Value);
			TemperatureRanges = TemperatureRange.GetTemperatureRanges();
			Methods = Method.GetMethods(DesignPresets.RectangularSlab);
			Directions = Direction.GetDirections();
			Locations = Location.GetLocations(DesignPresets.RectangularSlab);
			HoleConditions = HoleCondition.GetHoleConditions(Globals.Default.SelectedDesignMethod.Value);

			// Inputs start enabled until an anchor-type message says otherwise. IsStateEnabled and
			// IsCloslyspacedEnabled are not set here, so they start false until an anchor message
			// arrives.
			IsTemperatureServiceRangeGroupEnabled = true;
			IsMethodVisible = true;
			IsAnchorTensionEnabled = true;
			IsAnchorShearEnabled = true;
			Is_EQ_Location_Rooftop_Enabled = true;
			IsReducedTorqueEnable = true;
		}

		/// <summary>
		/// Trigger calculation of Cmin
		/// </summary>
		private void TriggerCminCalculation()
		{
			// The torque message is sent before the calculation runs. Any exception from either
			// step is logged and stops the rest of the method.
			try
			{
				Shared.Utility.Messenger.Default.Send(true, "ChangesTriggeredForAdhesiveAnchorsWithTorqueChecked");
				BaseMounted.Instance.CalculateBaseMounted();
			}
			catch (Exception ex)
			{
				Log.WriteLog("Error occured in TriggerCminCalculation():" + ex.Message, LogType.Error);
			}
		}

		#endregion LoadValues

		#region Property Changed

		/// <summary>
		/// Raises on the caller's thread, which is the UI thread for bound setters and a
		/// thread-pool thread for work started inside tasks.
		/// </summary>
		private void RaisePropertyChanged(string propertyName)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Returns the stored list for a property that has been validated at least once, or null
		/// for one that never has. An empty list means the property was validated and passed.
		/// </summary>
		public IEnumerable GetErrors(string propertyName)
		{
			if (_PropertyErrors.ContainsKey(propertyName))
				return _PropertyErrors[propertyName];
			return null;
		}

		/// <summary>
		/// Reports to Globals whether any stored list holds messages, so the installation-condition
		/// indicator follows this check. The value returned to the view comes from
		/// PropertyErrorsPresent instead.
		/// </summary>
		public bool HasErrors
		{
			get
			{
				bool errorsPresent = this.ErrorsPresent();
				Globals.OnErrorsAndWarningsChanged(DesignConditionTypes.InstallationCondition, errorsPresent);

				if (errorsPresent)
				{
					try
					{
						Task.Factory.StartNew(() =>
						{
						});
					}
					catch (Exception ex)
					{
						Log.WriteLog("Error in HasErrors()" + ex.StackTrace, LogType.Error);
					}
				}
				return this.PropertyErrorsPresent();
			}
		}

		/// <summary>
		/// True as soon as any property's list is non-null and holds at least one message.
		/// </summary>
		private bool ErrorsPresent()
		{
			bool hasErrors = false;

			foreach (List<String> errors in this._PropertyErrors.Values)
			{
				if (errors != null && errors.Count > 0)
				{
					hasErrors = true;
					break;
				}
			}
			return hasErrors;
		}

		/// <summary>
		/// True as soon as any property has a non-null list stored, whether or not the list holds
		/// messages.
		/// </summary>
		private bool PropertyErrorsPresent()
		{
			bool hasErrors = false;

			foreach (String propertyName in this._PropertyErrors.Keys)
			{
				if (this._PropertyErrors[propertyName] != null)
				{
					hasErrors = true;
					break;
				}
			}
			return hasErrors;
		}

		#endregion Property Changed

		#endregion Other methods

		private bool _isReducedTorqueEnable;

		/// <summary>
		/// Set to true in LoadValues and raised on every assignment, like the other enable flags.
		/// </summary>
		public bool IsReducedTorqueEnable
		{
			get
			{
				return _isReducedTorqueEnable;
			}
			set
			{
				if (_isReducedTorqueEnable != value)
					_isReducedTorqueEnable = value;

				RaisePropertyChanged("IsReducedTorqueEnable");
			}
		}

		#endregion Class Properties
	}
}
