namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor
{
    using DevExpress.Xpf.Docking;
    using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
    using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
    using DALRONO.TORMEREX.Logging;
    using Logging;
    using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.View;
    using DALRONO.TORMEREX.UIPresentation.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>
    /// UserControlSelectedAnchorViewModel
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    public class userControlSelectedAnchorViewModelCBP : INotifyPropertyChanged
    {
        #region CALCULATE ALL

        /// <summary>
        /// Gets or sets the calculate all.
        /// </summary>
        /// <value>
        /// The calculate all.
        /// </value>
        public ICommand CalcAll { get; set; }

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        private void InitializeCommands()
        {
            this.CalcAll = new CustomCommand(this.OnCalcAllClick, this.CanCalcAll);
        }

        /// <summary>
        /// Determines whether this instance can calculate all the specified object.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>
        ///   <c>true</c> if this instance can calculate all the specified object; otherwise, <c>false</c>.
        /// </returns>
        private bool CanCalcAll(object obj)
        {
            // The command is always enabled, so a click is never blocked by state in this view
            // model.
            return true;
        }

        /// <summary>
        /// Called when [calculate all click].
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnCalcAllClick(object obj)
        {
            Log.WriteLog("CalculateAll button click", LogType.INFO);

            try
            {
                Log.WriteLog("CalculateAll try block", LogType.INFO);
                // Windows[0] is assumed to be the MainWindow; if another window is first, the cast
                // yields null and the lookup below throws into the catch.
                MainWindow childWindow = Application.Current.Windows[0] as MainWindow;

                // The existing tab is searched by the Name a newly created tab gets ("Anchors"),
                // so a later click activates it instead of adding another.
                List<BaseLayoutItem> groupItemList = (from x in childWindow.DocumentConatainer.Items
                                                      where x.Name == "Anchors"
                                                      select x).ToList();
                if (groupItemList.Count > 0)
                {
                    // The tab to activate is looked up by the same Name "Anchors".
                    var item = childWindow.DocumentConatainer.Items.Where(
                        p => p.Name == "Anchors").FirstOrDefault();

                    item.IsActive = true;
                }
                else
                {
                    DocumentPanel tabitem = new DocumentPanel();
                    tabitem.Caption = "Anchors";
                    tabitem.Name = "Anchors";
                    tabitem.IsActive = true;
                    tabitem.ShowCloseButton = true;
                    tabitem.AllowFloat = false;
                    tabitem.FloatOnDoubleClick = false;
                    // The normal tab color is black and the active one is a blue, so the new tab
                    // stands out while it has focus.
                    tabitem.Appearance.Normal.TabBackgroundColor = Color.FromRgb(0, 0, 0);
                    tabitem.Appearance.Active.TabBackgroundColor = Color.FromRgb(28, 63, 148);
                    // The calculate-all control is hosted in a Frame with a 2-pixel black border
                    // rather than placed in the panel directly.
                    System.Windows.Controls.Frame frame = new System.Windows.Controls.Frame();
                    frame.BorderBrush = Brushes.Black;
                    frame.BorderThickness = new Thickness(2.0);
                    frame.Content = new AnchorCalculate();
                    tabitem.Content = frame;
                    ((LayoutGroup)childWindow.DocumentConatainer).Add(tabitem);
                }
            }
            catch (Exception ex)
            {
                // Any failure while opening the tab is logged and swallowed, so the user sees no
                // message.
                DALRONO.TORMEREX.Logging.Log.WriteLog("Error while buttonCalcAll_Click", LogType.ERROR, ex);
            }
        }

        #endregion

        #region PROPERTY CHANGED

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (a, b) => { };

        #endregion
        #region VARIABLES
        private bool _isEnabled;
        private Visibility _showSelectedRegion;
        #endregion
        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="userControlSelectedAnchorViewModelCBP" /> class.
        /// </summary>
        public userControlSelectedAnchorViewModelCBP()
        {
            InitializeCommands();
        }

        #region Common Methods

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnabled
        {
            get
            {
                return this._isEnabled;
            }

            set
            {
                // PropertyChanged is raised even when the value is unchanged, so bindings refresh
                // on every assignment.
                if (value != this._isEnabled)
                {
                    this._isEnabled = value;
                }

                this.RaisePropertyChanged("IsEnabled");
            }
        }

        /// <summary>
        /// Shows or hides the selected region based on Design setting
        /// </summary>
        /// <param name="obj"></param>
        private void setCustomAnchorEnable(bool obj)
        {
            // A true argument hides the selected region and false shows it, the inverse of the
            // flag.
            if (obj)
            {
                ShowSelectedRegion = Visibility.Collapsed;
            }
            else
            {
                ShowSelectedRegion = Visibility.Visible;
            }
        }
        #endregion

        #region Properties

        public Visibility ShowSelectedRegion
        {
            get
            {
                return this._showSelectedRegion;
            }

            set
            {
                if (value != this._showSelectedRegion)
                {
                    this._showSelectedRegion = value;
                }

                this.RaisePropertyChanged("ShowSelectedRegion");
            }
        }
        #endregion
        #endregion

        #region RX PROPERTY CHANGED RAISE

        /// <summary>
        /// Raises the property changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
