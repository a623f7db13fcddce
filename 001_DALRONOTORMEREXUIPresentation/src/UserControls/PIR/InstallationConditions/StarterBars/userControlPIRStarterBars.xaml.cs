using DALRONO.TORMEREX.BusinessLogic.Sections.Anchors.StarterBars;
using DALRONO.TORMEREX.LogAndValidation.TraceAndDebug;
using DALRONO.TORMEREX.Shared.DataAccess.EF;
using DALRONO.TORMEREX.Shared.Enums;
using DALRONO.TORMEREX.Shared.Enums.CP.UserGroup;
using DALRONO.TORMEREX.Shared.UIServices;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.InstallationConditions.Anchors.StarterBars;
using DALRONO.TORMEREX.UIPresentation.ViewModels.LoadConditions.Anchors.StarterBars;
using DALRONO.TORMEREX.Services;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.InstallationConditions.StarterBars
{
    /// <summary>
    /// Interaction logic for userControlPIRStarterBars.xaml
    /// </summary>
    public partial class userControlPIRStarterBars : UserControl
    {

        #region CONSTRUCTOR

        /// <summary>
        /// Builds the base material, drilling, adhesive and reinforcement inputs. All text boxes,
        /// check boxes and combo boxes start blank or unchecked, so defaults must be applied after
        /// construction.
        /// </summary>
        public userControlPIRStarterBars()
        {
            // Field names here use the cmb, txt and cbk prefixes, unlike the label and comboBox
            // names in the structural wall panel.
            InitializeComponent();
        }


        #endregion


    }
}
