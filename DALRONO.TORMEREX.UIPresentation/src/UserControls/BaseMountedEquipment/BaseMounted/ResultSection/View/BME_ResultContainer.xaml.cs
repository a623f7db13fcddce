using System.Windows;
using System.Windows.Controls;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted.ResultSection.View
{
    /// <summary>
    /// Interaction logic for BME_ResultContainer.xaml
    /// </summary>
    public partial class BME_ResultContainer : UserControl
    {

        #region Constructor
        public BME_ResultContainer()
        {
            // The container has no logic of its own; its XAML creates the view model that the bars
            // and labels are bound to.
            InitializeComponent();
        }
        #endregion

    }
}
