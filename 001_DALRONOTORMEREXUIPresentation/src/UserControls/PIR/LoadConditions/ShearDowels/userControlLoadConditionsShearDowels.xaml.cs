using DALRONO.TORMEREX.BusinessLogic.DesignCriteria.StarterBars;
using DALRONO.TORMEREX.LogAndValidation.TraceAndDebug;
using DALRONO.TORMEREX.Shared.Enums;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.LoadConditions.Anchors.ShearDowels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;


namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.ShearDowels
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsShearDowels.xaml
    /// </summary>
    public partial class userControlLoadConditionsShearDowels : UserControl
    {
        /// <summary>
        /// The load condition selector here is named cmbMaterial, not comboBoxLoadCondition. Code
        /// that reaches it by name must use that field.
        /// </summary>
        public userControlLoadConditionsShearDowels()
        {
            // Builds the header, label and single selector; items are not loaded here.
            InitializeComponent();
        }
    }
}
