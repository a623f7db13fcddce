/*
 * Constructs a WPF user control whose visual content is defined in its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.UIPresentation.UserControls.CBP;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP
{
    /// <summary>
    /// Interaction logic for CBP_ResultContainer.xaml
    /// </summary>
    public partial class CBP_ResultContainer : UserControl
    {
        #region Constructor

        public CBP_ResultContainer()
        {
            // Loads the compiled XAML and assigns its named elements, so it must run before any
            // code touches those elements.
            InitializeComponent();
        }

        #endregion


    }
}
