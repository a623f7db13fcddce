using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.View;
using DevExpress.Xpf.Docking;
using DALRONO.TORMEREX.UIPresentation.Utility;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel
{
    /// <summary>
    /// Class Initializes commands and implements calc all event.
    /// </summary>
    public class CalcAllUserControlViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalcAllUserControlViewModel"/> class.
        /// </summary>
        public CalcAllUserControlViewModel()
        {
            this.InitializeCommands();
        }

        /// <summary>
        /// Gets or sets the check command.
        /// </summary>
        /// <value>The check command.</value>
        public ICommand CalcAll { get; set; }

        /// <summary>
        /// Method to initializes the private property commands.
        /// </summary>
        private void InitializeCommands()
        {
            this.CalcAll = new CustomCommand(this.OnCalcAllClick, this.CanCalcAll);
        }

        /// <summary>
        /// Method indicating if click is allowed.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>True or False.</returns>
        private bool CanCalcAll(object obj)
        {
            return true;
        }

        /// <summary>
        /// Method to implement the even Calcall.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void OnCalcAllClick(object obj)
        {
            Log.WriteLog("CalculateAll button click", LogType.Trace);
            try
            {
                Log.WriteLog("CalculateAll try block", LogType.Trace);
                // The first open window is assumed to be the MainWindow; if it is not, the cast
                // gives null and the exception is logged below.
                var win = Application.Current.Windows[0] as MainWindow;

                // Only one Anchors tab is allowed: if one exists it is activated, otherwise a new
                // one is created. The lookup and the activation both match by Name "Anchors".
                var anchortabs = (from p in ((LayoutGroup) win.DocumentConatainer).Items
                    where p.Name == "Anchors"
                    select p).ToList();

                if (anchortabs.Count > 0)
                {
                    ((from p in ((LayoutGroup) win.DocumentConatainer).Items
                            where p.Name == "Anchors"
                            select p)
                        .FirstOrDefault()).IsActive = true;
                }
                else
                {
                    var documentPanel = new DocumentPanel
                    {
                        Caption = "Anchors",
                        Name = "Anchors",
                        IsActive = true,
                        ShowCloseButton = true,
                        AllowFloat = false,
                        FloatOnDoubleClick = false,
                        Appearance =
                        {
                            Normal = {TabBackgroundColor = Color.FromRgb(0, 0, 0)},
                            Active = {TabBackgroundColor = Color.FromRgb(28, 63, 148)}
                        }
                    };

                    var framecalcall = new Frame
                    {
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(2)
                    };
                 
                    // A new AnchorCalculate view is created only when no Anchors tab exists, so
                    // state in an existing tab is kept.
                    framecalcall.Content = new AnchorCalculate { DataContext = new AnchorCalculateAllViewModel() };

                    documentPanel.Content = framecalcall;

                    ((LayoutGroup) win.DocumentConatainer).Add(documentPanel);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while buttonCalcAll_Click", LogType.Error, ex);
            }
        }
    }
}
