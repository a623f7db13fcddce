using DevExpress.XtraPrinting.Shape.Native;
using DALRONO.TORMEREX.LogAndValidation.TraceAndDebug;
using DALRONO.TORMEREX.Shared.AppVariables;
using DALRONO.TORMEREX.Shared.DataAccess.EF;
using DALRONO.TORMEREX.Shared.DataAccess.EF.Responses;
using DALRONO.TORMEREX.Shared.Utility;
using DALRONO.TORMEREX.UIPresentation.ViewModels.LoadConditions.Anchors.LapSlice;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.PIR.LoadConditions.LapSlice
{
    /// <summary>
    /// Interaction logic for userControlLoadConditionsLapSlice.xaml
    /// </summary>
    public partial class userControlLoadConditionsLapSlice : UserControl
    {
        /// <summary>
        /// The only load panel with two design class selectors. Code that fills
        /// comboBoxDesignClass1 must also handle comboBoxDesignClass2.
        /// </summary>
        public userControlLoadConditionsLapSlice()
        {
            // Both design class combo boxes exist only after this call.
            InitializeComponent();
        }
    }
}
