/*
 * Backs a Calculate All command and an IsEnabled flag. The command looks in the main window's
 * document container for a panel named "Anchors" and activates it, or else creates that panel
 * around an AnchorCalculate page in a bordered frame and adds it. Either way, repeated clicks lead
 * to a single Anchors tab.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.Utility;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using System.Windows.Controls.Primitives;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using System.ComponentModel;
using DALRONO.TORMEREX.Shared;
using DevExpress.Xpf.Docking;
using System.Windows.Media;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.View;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    public class userControlSelectedAnchorViewModelBME : INotifyPropertyChanged
    {
        private bool _isEnabled;

        #region Property Change

        /// <summary>
        /// Starts with an empty handler so RaisePropertyChanged can invoke it without a null check,
        /// even when nothing has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        #endregion

        #region constructor
        public userControlSelectedAnchorViewModelBME()
        {
            InitializeCommands();
        }
        #endregion

        #region Commands
        public ICommand CalcAll { get; set; }
        private void InitializeCommands()
        {
            CalcAll = new CustomCommand(OnCalcAllClick, CanCalcAll);
        }

        /// <summary>
        /// The command is always executable, so the bound button is never disabled through
        /// CanExecute.
        /// </summary>
        private bool CanCalcAll(object obj)
        {
            return true;
        }

        private void OnCalcAllClick(object obj)
        {
            Log.WriteLog("CalculateAll button click", LogType.Debug);
            try
            {
                Log.WriteLog("CalculateAll try block", LogType.Debug);
                // The first window in the application's list is taken as the main window; if it is
                // not a MainWindow, the cast gives null, and the next access throws into the
                // catch.
                MainWindow main = Application.Current.Windows[0] as MainWindow;

                // The existence check and the activation lookup both use Name, which is set
                // to "Anchors" below.
                if (((LayoutGroup)main.DocumentConatainer).Items.Where(x => x.Name == "Anchors").ToList().Count > 0)
                {
                    ((LayoutGroup)main.DocumentConatainer).Items.FirstOrDefault(p => p.Name == "Anchors").IsActive = true;
                }
                else
                {
                    DocumentPanel anchorsPanel = new DocumentPanel();
                    anchorsPanel.Caption = "Anchors";
                    // Name must stay "Anchors" to match the lookup above; otherwise each click
                    // would add another panel.
                    anchorsPanel.Name = "Anchors";
                    anchorsPanel.IsActive = true;
                    anchorsPanel.ShowCloseButton = true;
                    anchorsPanel.AllowFloat = false;
                    anchorsPanel.FloatOnDoubleClick = false;

                    anchorsPanel.Appearance.Normal.TabBackgroundColor = System.Windows.Media.Color.FromRgb(0, 0, 0);
                    anchorsPanel.Appearance.Active.TabBackgroundColor = System.Windows.Media.Color.FromRgb(28, 63, 148);

                    Frame frame1 = new Frame();
                    frame1.BorderBrush = Brushes.Black;
                    frame1.BorderThickness = new Thickness() { Left = 2, Top = 2, Right = 2, Bottom = 2 };
                    // Every newly created panel gets its own new AnchorCalculate page inside a
                    // frame with a 2-pixel black border.
                    frame1.Content = new AnchorCalculate();

                    anchorsPanel.Content = frame1;
                    main.DocumentConatainer.Add(anchorsPanel);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged at Error level with the exception and is not rethrown, so
                // the click just leaves the document container unchanged.
                Log.WriteLog("Error while buttonCalcAll_Click", LogType.Error, ex);
            }
        }
        #endregion

        #region properties
        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                // PropertyChanged is raised on every set, even when the value is unchanged, so
                // bindings refresh on each assignment.
                if (value != _isEnabled)
                {
                    _isEnabled = value;
                }
                this.RaisePropertyChanged("IsEnabled");
            }
        }
        #endregion

        #region method
        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
