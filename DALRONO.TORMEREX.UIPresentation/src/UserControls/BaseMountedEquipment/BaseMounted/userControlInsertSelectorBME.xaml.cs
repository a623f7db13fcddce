/*
 * Sets up the insert selector control: InitializeComponent builds the XAML tree, then each
 * instance gets its own new userControlInsertSelectorBMEViewModel as its data context.
 */
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.BusinessLogic.Models.CBP;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;

using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    /// <summary>
    /// Interaction logic for userControlInsertSelectorBME.xaml
    /// </summary>
    public partial class userControlInsertSelectorBME : UserControl
    {
        #region Constructor
        /// <summary>
        /// initial call for constructor.
        /// </summary>
        public userControlInsertSelectorBME()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so it replaces any data context the XAML set and
            // the bindings resolve against this view model; code that casts this control's
            // DataContext to userControlInsertSelectorBMEViewModel relies on this type.
            this.DataContext = new userControlInsertSelectorBMEViewModel();
        }
        #endregion
    }
}
