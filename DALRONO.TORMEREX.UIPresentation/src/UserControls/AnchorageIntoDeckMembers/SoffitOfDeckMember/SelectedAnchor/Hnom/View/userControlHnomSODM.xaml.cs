/*
 * A WPF control that sets its own view model and, once loaded, enables calculation on the shared
 * soffit business object. It then restores the Hnom selection from that object's copy by matching
 * Value, falling back to the first list entry, and logs any failure.
 */
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.Hnom.ViewModel;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorageIntoDeckMembers.SoffitOfDeckMember.SelectedAnchor.Hnom.View
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using BusinessLogic.BusinessLogic.AnchorageIntoDeckMembers.SoffitOfDeckMember;
    using Logging;
    /// <summary>
    /// Interaction logic for userControlHnomSODM.xaml
    /// </summary>
    public partial class userControlHnomSODM : UserControl
    {
        public userControlHnomSODM()
        {
            this.InitializeComponent();
            // Set after InitializeComponent; UserControl_Loaded casts DataContext back to this
            // view model type.
            this.DataContext = new userControlHnomSODMViewModel();
        }

        #region EVENTS
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObject.CanCalculate = true;
                var vm = (userControlHnomSODMViewModel)this.DataContext;
                // With no Hnom selected in the copy, the view model's selection is left unchanged.
                if (SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedHnom != null)
                {
                    // Matches on Value rather than on the object itself. If the list is empty,
                    // Hnoms[0] throws and the catch below logs it.
                    if (vm.Hnoms.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedHnom.Value).FirstOrDefault() == null)
                    {
                        vm.SelectedHnom = vm.Hnoms[0];
                    }
                    else
                    {
                        vm.SelectedHnom = vm.Hnoms.Where(t => t.Value == SoffitOfDeckMember.Instance._soffitOfDeckMemberBusinessObjectCopy.SelectedHnom.Value).FirstOrDefault();
                    }

                }

            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the control still loads.
                Log.WriteLog("userControlHnomSODM UserControl_Loaded() " + ex.Message, LogType.ERROR);

            }
        }
        #endregion
    }
}
