using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.CBP.RectangularSlab;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor.Hnom.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor.Hnom
{
    /// <summary>
    /// Embedment of the slab design: hnom to choose, and the hef, hmin, cmin and smin it gives.
    /// On load the design's hnom is chosen again (a saved design's from its copy), else the first.
    /// </summary>
    public partial class userControlHnom : UserControl
    {
        public userControlHnom()
        {
            InitializeComponent();
            DataContext = new userControlHnomViewModel();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var dataContext = (userControlHnomViewModel)DataContext;
                var designHnom = Globals.Default.IsNewDesign
                    ? RectangularSlab.Instance._rectangularSlabBusinessObject.SelectedHnom
                    : RectangularSlab.Instance._rectangularSlabBusinessObjectCopy.SelectedHnom;
                if (designHnom == null || dataContext.Hnoms == null) return;

                dataContext.SelectedHnom = dataContext.Hnoms.FirstOrDefault(t => t.Value == designHnom.Value) ?? dataContext.Hnoms.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Log.WriteLog("userControlHnom UserControl_Loaded() " + ex.Message, LogType.Error);
            }
        }
    }
}
