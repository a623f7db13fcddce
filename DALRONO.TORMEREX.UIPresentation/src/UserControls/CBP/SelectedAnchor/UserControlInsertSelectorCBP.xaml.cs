namespace DALRONO.TORMEREX.UIPresentation.UserControls.CBP.SelectedAnchor
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for UserControlInsertSelectorCBP.xaml
    /// </summary>
    /// <seealso cref="System.Windows.Controls.UserControl" />
    /// <seealso cref="System.Windows.Markup.IComponentConnector" />
    /// <seealso cref="System.Windows.Markup.IComponentConnector" />
    public partial class userControlInsertSelectorCBP : UserControl
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="userControlInsertSelectorCBP" /> class.
        /// </summary>
        public userControlInsertSelectorCBP()
        {
            InitializeComponent();
            // Each insert selector gets its own view model here, so PopulateData in the
            // selected-anchor control must read it back from DataContext and expects exactly this
            // type there.
            this.DataContext = new userControlInsertSelectorCBPViewModel();
        }

        #endregion
    }
}
