using DALRONO.TORMEREX.LogAndValidation.TraceAndDebug;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.LoadConditions.Anchors.SpecialMomemtFrame;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.BusinessLogic.Sections.Anchors.SpecialMomentFrame;
using DALRONO.TORMEREX.Shared.Enums;
using System.Windows.Threading;
using System.Windows.Interop;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialMomemtFrame
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsSpecialMomentFrame.xaml
    /// </summary>
    public partial class userControlLoadConditionsSpecialMomentFrame : UserControl
    {
        /// <summary>
        /// This panel holds just one load condition selector and no design class choice, unlike the
        /// starter bar panel.
        /// </summary>
        public userControlLoadConditionsSpecialMomentFrame()
        {
            // Until this runs, comboBoxLoadCondition is null, so selection handling must not be
            // attached earlier.
            InitializeComponent();
        }
    }
}
