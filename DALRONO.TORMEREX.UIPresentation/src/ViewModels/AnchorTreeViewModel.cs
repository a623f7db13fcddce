/*
 * Backs the anchor tree view: it loads anchor rows for the current design method and drilling
 * method into a DataSet and turns them into the AnchorGroups hierarchy that the view binds to.
 * Three messenger handlers drive it. A drilling method reloads the data, a filter message rebuilds
 * the groups from a filtered copy of the loaded rows, and a calculation result marks the matching
 * anchor size with tension, shear and combined ratios. Commands set expansion flags on each tree
 * level, open the filter dialog modally and act on context menu choices. The loaded DataSet and
 * AnchorGroups are the shared state, and expanding has no effect until AnchorGroups has been set.
 */
using DALRONO.TORMEREX.UIPresentation.Utility.RectangularSlab;
using CustomControls;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.Messages.CBP;
using DALRONO.TORMEREX.DataAccess;
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorsTree.Filters.View;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using BusinessObjects = DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP;
using Method = DALRONO.TORMEREX.BusinessLogic.Models.Method;
using WindowsMedia = System.Windows.Media;

namespace DALRONO.TORMEREX.UIPresentation.ViewModels
{
    public class AnchorTreeViewModel : PropertyChangedBase
    {
        /// <summary>
        /// Rows as last loaded for the current drilling method. Filtering works on a copy and never
        /// changes this set, so every filter starts again from all loaded rows. It stays null until
        /// a preset or a drilling method message loads it.
        /// </summary>
        private DataSet dsAnchorTree = null;
        private AnchorSize _selectedItem;
        private ObservableCollection<FilterLevel> _expandTo;
        private ObservableCollection<ContextMenuOption> _ctxMenuOptions;
        /// <summary>
        /// Top level of the tree: groups hold types, types hold connection styles, styles hold
        /// materials, and materials hold sizes. The whole collection is replaced on every load or
        /// filter.
        /// </summary>
        private ObservableCollection<AnchorGroup> _anchorGroups;
        private ObservableCollection<Group> _groups;

        /// <summary>
        /// designPreset decides how the first tree data is loaded; a preset other than the three
        /// handled below loads nothing here.
        /// </summary>
        public AnchorTreeViewModel(DesignPresets designPreset)
        {
            InitializeCommands();
            // Each handler is unregistered under its key before being registered, which clears
            // whatever was left under that key, for example by an earlier instance of this view
            // model.
            Messenger.Default.Unregister(key: "AnchorTreeFilters");
            Messenger.Default.Register<AnchorTreeFilterMessage>(key: "AnchorTreeFilters", handler: OnAnchorTreeFilters);

            Messenger.Default.Unregister(key: "OnDrillingMethodReceived");
            Messenger.Default.Register<Method>(key: "OnDrillingMethodReceived", handler: OnDrillingMethodReceived);

            // The calculation handler is identified by a recipient and token pair rather than a
            // single key, and it is cleared with the same pair before being added.
            Messenger.Default.Unregister(recipient: "CBPCalculationResultReceivedAnchorTree", token: "CBPCalculationCompleted");
            Messenger.Default.Register<RectangularSlabBusinessObject>(recipient: "CBPCalculationResultReceivedAnchorTree", token: "CBPCalculationCompleted", action: OnCBPCalculationResultReceivedAnchorTree);

            switch (designPreset)
            {
                case DesignPresets.RectangularSlab:
                    // The CBP preset loads tree data for drilling method 1. The set is also
                    // stored in the application resources under "AnchorTreeData" so that other
                    // views can bind to it.
                    dsAnchorTree = DataAccess.LoadLookupValues.GetAnchorTreeData(specificationID: Globals.Default.SelectedDesignMethod.Value, drillingMethodType: 1);
                    Application.Current.Resources["AnchorTreeData"] = dsAnchorTree;
                    break;
                // The deck and base-mounted trees open with the drilling method of the open design.
                case DesignPresets.SoffitOfDeckMember:
                    OnDrillingMethodReceived(BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember.SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.SelectedMethod);
                    break;
                case DesignPresets.BaseMounted:
                    OnDrillingMethodReceived(BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted.Instance._baseMountedBusinessObject.SelectedMethod);
                    break;
                // Any other preset leaves dsAnchorTree and AnchorGroups null until a drilling
                // method message arrives.
                default:
                    break;
            }

            // The default family level only takes effect where AnchorGroups is already set.
            OnExpandCommandClick(new FilterLevel { Name = "Expand To Family", Value = 3 });
            // Values 1 to 5 are the levels that OnExpandCommandClick switches on, so a new entry
            // here needs a matching case there.
            ExpandTo = new ObservableCollection<FilterLevel>
                (new List<FilterLevel> {
                                new FilterLevel
                                {
                                    Value=1,
                                    Name="Collapse All"
                                },
                                new FilterLevel
                                {
                                    Value=2,
                                    Name="Expand To Type"
                                },
                                new FilterLevel
                                {
                                    Value=3,
                                    Name="Expand To Family"
                                },
                                new FilterLevel
                                {
                                    Value=4,
                                    Name="Expand To Material/Connection Style"
                                },
                                new FilterLevel
                                {
                                    Value=5,
                                    Name="Expand To Sizing"
                                },
                });

            // Values 1 and 2 match the two branches in OnCtxMenuClicked; an entry with any other
            // value would do nothing when chosen.
            CtxMenuOptions = new ObservableCollection<ContextMenuOption>
                (new List<ContextMenuOption> {
                                new ContextMenuOption
                                {
                                    Value=1,
                                    Name="Set Active"
                                },
                                new ContextMenuOption
                                {
                                    Value=2,
                                    Name="Custom Anchor"
                                },
                });
        }

        /// <summary>
        /// Raises the change notice on every set, even when the same item is assigned again.
        /// </summary>
        public AnchorSize SelectedItem
        {
            get { return _selectedItem; }

            set
            {
                _selectedItem = value;
                RaisePropertyChanged("SelectedItem");
            }
        }

        public ObservableCollection<FilterLevel> ExpandTo
        {
            get { return _expandTo; }
            set { _expandTo = value; RaisePropertyChanged("ExpandTo"); }
        }

        public ObservableCollection<ContextMenuOption> CtxMenuOptions
        {
            get { return _ctxMenuOptions; }
            set { _ctxMenuOptions = value; RaisePropertyChanged("CtxMenuOptions"); }
        }

        /// <summary>
        /// Assigning a new collection is how the tree gets rebuilt; expansion flags and result
        /// marks on the old items do not carry over.
        /// </summary>
        public ObservableCollection<AnchorGroup> AnchorGroups
        {
            get
            {
                return _anchorGroups;
            }

            set
            {
                _anchorGroups = value;
                RaisePropertyChanged("AnchorGroups");
            }
        }

        public ObservableCollection<Group> Groups
        {
            get
            {
                return _groups;
            }

            set
            {
                _groups = value;
                RaisePropertyChanged("Groups");
            }
        }

        private void OnDrillingMethodReceived(BusinessLogic.Models.Method obj)
        {
            // A new drilling method reloads the whole tree for the current design method, and the
            // groups are rebuilt from the returned data, which the filters start from. Any pass or
            // fail marks set earlier are lost with the old groups.
            dsAnchorTree = DataAccess.LoadLookupValues.GetAnchorTreeData(Shared.Globals.Default.SelectedDesignMethod.Value, obj.Value);
            AnchorGroups = dsAnchorTree.GetAnchorGroups();
        }

        private void CalculateAnchorGroupd(ref ObservableCollection<AnchorGroup> anchorGroups)
        {
            anchorGroups.ToList().ForEach(a =>
            {
                a.AnchorType.ToList().ForEach(b =>
                {
                    b.AnchorConnectionstyles.ToList().ForEach(c =>
                    {
                        c.AnchorMaterials.ToList().ForEach(d =>
                        {
                            d.AnchorSizes.ToList().ForEach(e =>
                            {
                                e.OutputValue1 = "0";
                                e.OutputValue2 = "0";
                                e.OutputValue3 = "0";
                            });
                        });
                    });
                });
            });
        }

        /// <summary>
        /// Rebuilds AnchorGroups from only the rows that pass the filter. Any exception, such as a
        /// null dsAnchorTree or a missing column, is logged, and the previous tree stays in place
        /// because AnchorGroups is assigned last.
        /// </summary>
        private void OnAnchorTreeFilters(AnchorTreeFilterMessage obj)
        {
            try
            {
                bool _isShowValidOnly = obj.IsShowValidOnly;
                // Each id is null when its selection is null. A null id compares false with 0
                // below, so like ALL it removes no rows.
                int? _selectedApplication = obj.SelectedApplication?.Value;
                int? _selectedAnchorGroup = obj.SelectedAnchorGroup?.Value;
                int? _selectedAnchorType = obj.SelectedAnchorType?.Value;
                int? _selectedApproval1 = obj.SelectedApproval1?.Value;
                int? _selectedApproval2 = obj.SelectedApproval2?.Value;
                int? _selectedApprovalCondition = obj.SelectedApprovalCondition?.Value;
                int? _selectedAnchorStyle = obj.SelectedAnchorStyle?.Value;
                double _diameterMinValue = obj.DiameterMinValue;
                double _diameterMaxValue = obj.DiameterMaxValue;
                double _embedmentMinValue = obj.EmbedmentMinValue;
                double _embedmentMaxValue = obj.EmbedmentMaxValue;

                // Rebuilding replaces AnchorGroups, which discards expansion state and earlier
                // calculation marks. From a copy of the rows the tree was loaded with, those outside
                // the chosen group, type, style, diameter and embedment ranges are dropped first
                // (ALL, id 0, and a range whose maximum is 0 are not set).
                var data = dsAnchorTree.Copy();
                // Matching rows are first collected into a list because removing them while the
                // table is being enumerated would change the rows being read. Example: a diameter
                // range of 0.5 to 1.0 keeps a row of 0.75 and drops one of 1.25, since both ends
                // are inclusive.
                var outside = data.Tables[0].AsEnumerable().Where(row =>
                    (_selectedAnchorGroup > 0 && row.Field<int>("AnchorGroupId") != _selectedAnchorGroup)
                    || (_selectedAnchorType > 0 && row.Field<int>("AnchorTypeId") != _selectedAnchorType)
                    || (_selectedAnchorStyle > 0 && row.Field<int>("ConnectionStyleId") != _selectedAnchorStyle)
                    || (_diameterMaxValue > 0 && (row.Field<double>("Diameter") < _diameterMinValue || row.Field<double>("Diameter") > _diameterMaxValue))
                    || (_embedmentMaxValue > 0 && (row.Field<double>("Embedment") < _embedmentMinValue || row.Field<double>("Embedment") > _embedmentMaxValue))).ToList();
                // Rows are removed from the copy only, so dsAnchorTree keeps every row.
                outside.ForEach(row => data.Tables[0].Rows.Remove(row));
                AnchorGroups = data.GetAnchorGroups();
            }
            catch (Exception ex)
            {
                Log.WriteLog(message: "Error in function OnAnchorTreeFilters", logType: LogType.Error, exception: ex);
            }
        }

        /// <summary>
        /// Marks the anchor size that SelectedAnchorDetails finds for the calculated design. The
        /// same object is then forwarded under CheckedAnchorChanged whether or not a size was
        /// found.
        /// </summary>
        private void OnCBPCalculationResultReceivedAnchorTree(RectangularSlabBusinessObject obj)
        {
            try
            {
                AnchorSize selectedAnchorSize = null;
                SelectedAnchorDetails detailsSelectedAnchor = new SelectedAnchorDetails();
                selectedAnchorSize = detailsSelectedAnchor.GetSelectedItemDetails(obj);

                if (selectedAnchorSize != null)
                {
                    double tensionRate, shearRate, combinedRate;
                    // Each ratio becomes a percentage rounded to two places; for example, 0.98765
                    // gives 98.77.
                    tensionRate = Math.Round(obj.CalculationResult.DCR_N_Max * 100, 2);
                    shearRate = Math.Round(obj.CalculationResult.DCR_V_Max * 100, 2);
                    combinedRate = Math.Round(obj.CalculationResult.DCR_Interaction * 100, 2);

                    // A ratio passes up to and including 100 after rounding. For example, 1.00004
                    // rounds to 100 and shows as valid, while 1.004 gives 100.4 and shows as
                    // invalid.
                    selectedAnchorSize.Image1 = tensionRate > 100 ? AnchorSize._invalidImage : AnchorSize._validImage;
                    selectedAnchorSize.Image2 = shearRate > 100 ? AnchorSize._invalidImage : AnchorSize._validImage;
                    selectedAnchorSize.Image3 = combinedRate > 100 ? AnchorSize._invalidImage : AnchorSize._validImage;

                    // The rounded percentages are stored as text, so the values shown are exactly
                    // the ones compared above.
                    selectedAnchorSize.OutputValue3 = combinedRate.ToString();
                    selectedAnchorSize.OutputValue1 = tensionRate.ToString();
                    selectedAnchorSize.OutputValue2 = shearRate.ToString();
                }

                Messenger.Default.Send<RectangularSlabBusinessObject>(message: obj, token: "CheckedAnchorChanged");

            }
            catch (Exception ex)
            {
                Log.WriteLog(message: "Error while updating results to Anchor Tree: " + ex.StackTrace.ToString(), logType: LogType.Error);
            }

        }

        /// <summary>
        /// Opens up the Anchor filter
        /// </summary>
        public ICommand FilterCommand { get; set; }

        /// <summary>
        /// Expands the anchor tree upto specified level
        /// </summary>
        public ICommand ExpandCommand { get; set; }

        /// <summary>
        /// Expects a SetActiveAnchor as its parameter, pairing the chosen menu option with an
        /// anchor size.
        /// </summary>
        public ICommand CtxMenuCommand { get; set; }

        /// <summary>
        /// Initializes all the commands for the tree
        /// </summary>
        private void InitializeCommands()
        {
            // All three commands can always run, because each of their CanExecute methods returns
            // true.
            FilterCommand = new CustomCommand(OnFiltersLoaded, CanFilter);
            ExpandCommand = new CustomCommand(OnExpandCommandClick, CanExpand);
            CtxMenuCommand = new CustomCommand(OnCtxMenuClicked, CanClick);
        }


        private bool CanClick(object obj)
        {
            return true;
        }

        private void OnCtxMenuClicked(object obj)
        {
            // Option 1 publishes the anchor size on the messenger under
            // SelectedAnchorSizeFromAnchorTree; when the size is missing it is only logged and
            // nothing is sent.
            if ((obj as BusinessLogic.Messages.CBP.SetActiveAnchor).ContextMenuOption.Value == 1)
            {
                var anchorSize = (obj as BusinessLogic.Messages.CBP.SetActiveAnchor)?.AnchorSize;
                if (anchorSize != null)
                {
                    Messenger.Default.Send<AnchorSize>(message: anchorSize, token: "SelectedAnchorSizeFromAnchorTree");
                }
                else
                {
                    Log.WriteLog(message: "Unable to find the Selected Anchor from Anchor Tree.", logType: LogType.Info);
                }

            }
            else if ((obj as BusinessLogic.Messages.CBP.SetActiveAnchor).ContextMenuOption.Value == 2)
            {
                // Option 2 only shows an informational box; no anchor is created or changed.
                WPFMessageBox.Show(caption: LocalizedText.CustomAnchorHeading,
                    text: LocalizedText.ComingSoon,
                    button: WPFMessageBoxButtons.OK,
                    image: WPFMessageBoxImage.Information);

                return;
            }

        }

        private bool CanFilter(object obj)
        {
            return true;
        }

        private void OnFiltersLoaded(object obj)
        {
            try
            {
                // The window is modal and owned by the main window, so ShowDialog blocks here
                // until the filter dialog closes. The icon path is built from the application
                // folder.
                Window window = new Window()
                {
                    Content = new AnchorFilters(),
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    WindowStyle = WindowStyle.None,
                    SizeToContent = SizeToContent.WidthAndHeight,
                    ResizeMode = ResizeMode.NoResize,
                    Owner = Application.Current.MainWindow,
                    Icon = new BitmapImage(new Uri(Shared.Utilities.GetApplicationFolder() + @"/Images/Icon.jpg", UriKind.Absolute)),
                    Title = "Anchor Filter"
                };
                window.ShowDialog();

            }
            catch (Exception ex)
            {
                // Failures while building or showing the dialog are logged and not rethrown, so
                // the command simply does nothing visible.
                Log.WriteLog(message: "Error in function OnFiltersLoaded", logType: LogType.Error, exception: ex);
            }

        }

        private bool CanExpand(object obj)
        {
            return true;
        }

        /// <summary>
        /// Public because the constructor calls it for the starting level, while the command passes
        /// the FilterLevel the user chose. An argument that is not a FilterLevel is ignored without
        /// error.
        /// </summary>
        public void OnExpandCommandClick(object obj)
        {
            try
            {
                FilterLevel result = obj as FilterLevel;

                if (result != null)
                {
                    // Each level expands every tree level above it and collapses those below. For
                    // example, 3 expands groups and types and leaves connection styles and
                    // materials collapsed.
                    switch (result?.Value)
                    {
                        case 1://CollapseAll
                            {
                                bool isGroupExpanded = false;
                                bool isTypeExpand = false;
                                bool isFamilyExpand = false;
                                bool isMaterialExpand = false;
                                FilterAnchorTree(isGroupExpanded, isTypeExpand, isFamilyExpand, isMaterialExpand);
                                break;
                            }

                        case 2://ExpandToType
                            {
                                bool isGroupExpanded1 = true;
                                bool isTypeExpand1 = false;
                                bool isFamilyExpand1 = false;
                                bool isMaterialExpand1 = false;
                                FilterAnchorTree(isGroupExpanded1, isTypeExpand1, isFamilyExpand1, isMaterialExpand1);
                                break;
                            }

                        case 3://Expand To Family
                            {
                                bool isGroupExpanded = true;
                                bool isTypeExpand = true;
                                bool isFamilyExpand = false;
                                bool isMaterialExpand = false;
                                FilterAnchorTree(isGroupExpanded, isTypeExpand, isFamilyExpand, isMaterialExpand);
                                break;
                            }

                        case 4://Expand To Material/Connection Style
                            {
                                bool isGroupExpanded = true;
                                bool isTypeExpand = true;
                                bool isFamilyExpand = true;
                                bool isMaterialExpand = false;
                                FilterAnchorTree(isGroupExpanded, isTypeExpand, isFamilyExpand, isMaterialExpand);
                                break;
                            }

                        case 5://Expand To Sizing
                            {
                                bool isGroupExpanded = true;
                                bool isTypeExpand = true;
                                bool isFamilyExpand = true;
                                bool isMaterialExpand = true;
                                FilterAnchorTree(isGroupExpanded, isTypeExpand, isFamilyExpand, isMaterialExpand);
                                break;
                            }

                        // Values outside 1 to 5 change no flags.
                        default:
                            {
                                break;
                            }
                    }

                    // Throwing here sends this case into the catch below, which logs it and shows
                    // the loading error box.
                    if (result?.Value == null)
                    {
                        throw new ArgumentNullException();
                    }

                }
            }
            catch (Exception ex)
            {
                Log.WriteLog(message: "Error in function OnExpandCommandClick", logType: LogType.Error, exception: ex);
                WPFMessageBox.Show(caption: LocalizedText.Error, text: LocalizedText.LoadingError, button: WPFMessageBoxButtons.OK, image: WPFMessageBoxImage.Error);

            }
        }

        /// <summary>
        /// Sets IsGroupExpanded on four levels: groups, types, connection styles and materials.
        /// Sizes carry no flag here; an expanded material is what shows them. Nothing happens while
        /// AnchorGroups is null.
        /// </summary>
        private void FilterAnchorTree(bool isGroupExpanded, bool isTypeExpand, bool isFamilyExpand, bool isMaterialExpand)
        {
            if (AnchorGroups != null)
            {
                // Select is lazy, so each ToList is what actually runs the assignments, and
                // without it no flag would change. The resulting lists themselves are not used.
                var allExpandOrCollapset = AnchorGroups.Select(G => G.IsGroupExpanded = isGroupExpanded).ToList();
                var allTypeExpandOrCollapset = AnchorGroups.Select(G => G.AnchorType.Select(T => T.IsGroupExpanded = isTypeExpand).ToList()).ToList();
                // The isFamilyExpand flag is set on connection styles, so level 4 opens them and
                // shows their materials.
                var allFamilyExpandOrCollapset = AnchorGroups.Select(G => G.AnchorType.Select(T => T.AnchorConnectionstyles.Select(S => S.IsGroupExpanded = isFamilyExpand).ToList()).ToList()).ToList();
                var allMaterialExpandOrCollapset = AnchorGroups.Select(G => G.AnchorType.Select
                (T => T.AnchorConnectionstyles.Select
                (S => S.AnchorMaterials.Select(M => M.IsGroupExpanded = isMaterialExpand).ToList()).ToList()).ToList()).ToList();
            }
        }
    }
}
