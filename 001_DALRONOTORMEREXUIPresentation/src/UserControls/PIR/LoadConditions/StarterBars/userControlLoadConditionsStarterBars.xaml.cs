using DALRONO.TORMEREX.LogAndValidation.TraceAndDebug;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.LoadConditions.Anchors.StarterBars;
using DALRONO.TORMEREX.BusinessLogic.Sections.Anchors.StarterBars;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.Shared.Enums;
using System.Windows.Threading;
using System.Windows.Interop;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.StarterBars
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsStarterBars.xaml
    /// </summary>
    public partial class userControlLoadConditionsStarterBars : UserControl
    {
        /// <summary>
        /// Builds only the load condition and single design class selectors. The combo boxes start
        /// empty until items are supplied from outside.
        /// </summary>
        public userControlLoadConditionsStarterBars()
        {
            // Named controls like comboBoxDesignClass1 exist only after this call, so any
            // populating code must run afterwards.
            InitializeComponent();
        }
    }
}
