using DALRONO.TORMEREX.UIPresentation.UserControls.CustomControls.Custom;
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
            // The container has no logic of its own; the bars and labels declared in its XAML are
            // filled from outside through their names.
            InitializeComponent();
        }
        #endregion

    }
}
