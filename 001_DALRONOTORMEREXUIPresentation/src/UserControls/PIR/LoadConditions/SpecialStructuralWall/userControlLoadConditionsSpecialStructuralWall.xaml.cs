using DALRONO.TORMEREX.BusinessLogic.Sections.Anchors.StarterBars;
using DALRONO.TORMEREX.LogAndValidation.TraceAndDebug;
using DALRONO.TORMEREX.Shared.Enums;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.LoadConditions.PIR.StructuralWall;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.SpecialStructuralWall
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsSpecialStructuralWall.xaml
    /// </summary>
    public partial class userControlLoadConditionsSpecialStructuralWall : UserControl
    {
        /// <summary>
        /// Same layout as the starter bar load panel, but the class lives in its own namespace and
        /// is wired separately.
        /// </summary>
        public userControlLoadConditionsSpecialStructuralWall()
        {
            // Creates the named labels and combo boxes that outside code fills; nothing is
            // populated here.
            InitializeComponent();
        }

    }
}
