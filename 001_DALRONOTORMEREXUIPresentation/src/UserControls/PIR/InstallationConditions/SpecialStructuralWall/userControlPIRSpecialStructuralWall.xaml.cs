using DevExpress.Mvvm.Native;
using DALRONO.TORMEREX.BusinessUnit.Sections.PIR.StructuralWall;
using DALRONO.TORMEREX.LogAndValidation.TraceAndDebug;
using DALRONO.TORMEREX.Shared.DataAccess.EF;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.InstallationConditions.PIR.StructuralWall;
using DALRONO.TORMEREX.UIPresentation.ViewModels.LoadConditions.PIR.StructuralWall;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.SpecialStructuralWall
{
    /// <summary>
    /// Interaction logic for userControlPIRSpecialStructuralWall.xaml
    /// </summary>
    public partial class userControlPIRSpecialStructuralWall : UserControl
    {
        /// <summary>
        /// Adds a yield expected check box in place of the starter bar excess reinforcement and
        /// area inputs. There is no tie reinforcement box.
        /// </summary>
        public userControlPIRSpecialStructuralWall()
        {
            // The YE suffixed controls exist only after this call; nothing sets their state here.
            InitializeComponent();
        }

    }
}
