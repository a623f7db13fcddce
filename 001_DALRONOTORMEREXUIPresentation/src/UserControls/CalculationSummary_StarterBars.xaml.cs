using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Windows.Controls.Primitives;
using DALRONO.TORMEREX.BusinessLogic.Events;
using DALRONO.TORMEREX.BusinessLogic.Logic;
using DALRONO.TORMEREX.BusinessLogic.Model;
using DALRONO.TORMEREX.BusinessLogic.Base;
// Usings for using logging structure
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.UIPresentation.ViewModels;
using DALRONO.TORMEREX.UIPresentation.UserControls.CalculationSummary.PIR.ViewModel;
using Windows = System.Windows;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for CalculationSummary_StarterBars.xaml
    /// </summary>
    public partial class CalculationSummary_StarterBars : UserControl
    {
        /// <summary>
        /// The code-behind only loads the XAML, so any data the starter bar summary shows must come
        /// from a DataContext set elsewhere.
        /// </summary>
        public CalculationSummary_StarterBars()
        {
            // InitializeComponent must run first, since the named elements from the XAML exist
            // only after it.
            InitializeComponent();
        }
    }
}
