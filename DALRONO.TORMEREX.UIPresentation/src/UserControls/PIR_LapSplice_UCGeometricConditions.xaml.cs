/*
 * Loads the control's markup, then points its bindings at a view model taken from
 * ViewModelLocator.
 */
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls
{
    /// <summary>
    /// Interaction logic for PIR_LapSplice_UCGeometricConditions.xaml
    /// </summary>
    public partial class PIR_LapSplice_UCGeometricConditions : UserControl
    {
        public PIR_LapSplice_UCGeometricConditions()
        {
            InitializeComponent();
            // Child elements inherit this data context unless they set their own, so the markup's
            // bindings read from this view model.
            DataContext = ViewModelLocator.PIRLapSliceGeometricConditionsViewModel;
        }
    }
}
