/*
 * Builds a view-model-backed control and, on each load, restores the selected option from
 * business-object state. A new design takes the choice from the current business object and a
 * saved design from its copy; either way the list entry is matched by Value. When nothing matches,
 * the first list entry is used.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    using BaseMounted = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.BaseMountedEquipment.BaseMounted.BaseMounted;

    /// <summary>
    /// Interaction logic for userControlHnom.xaml
    /// </summary>
    public partial class userControlHnom : UserControl
    {
        public userControlHnom()
        {
            InitializeComponent();
            // The Loaded handler casts DataContext to this view-model type, so a DataContext of
            // any other type makes that cast throw, and the exception is only logged.
            DataContext = new userControlHnomViewModel();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // This runs before the early return, so CanCalculate is set on every load that
                // gets past this line.
                BaseMounted.Instance._baseMountedBusinessObject.CanCalculate = true;
                var dataContext = (userControlHnomViewModel) DataContext;

                // A saved design ends the load only when neither the current design nor the copy
                // has an option selected.
                if (BaseMounted.Instance._baseMountedBusinessObject.SelectedHnom == null &&
                    (Globals.Default.IsNewDesign ||
                     BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedHnom == null)) return;

                if (Globals.Default.IsNewDesign)
                {
                    // Matches on Value rather than on the object itself: a stored option with
                    // Value 5 selects the list entry whose Value is 5, or null if there is none.
                    dataContext.SelectedHnom =
                        dataContext.Hnoms.Where(
                            t =>
                                t.Value ==
                                BaseMounted.Instance._baseMountedBusinessObject.SelectedHnom.Value)
                            .FirstOrDefault();    
                }
                else
                {
                    dataContext.SelectedHnom =
                        dataContext.Hnoms.Where(
                            t =>
                                t.Value ==
                                BaseMounted.Instance._baseMountedBusinessObjectCopy.SelectedHnom.Value)
                            .FirstOrDefault();
                }
                
                
                // If Hnoms is empty, the selection stays null.
                if (dataContext.SelectedHnom == null)
                {
                    dataContext.SelectedHnom = dataContext.Hnoms.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged and nothing is rethrown, so any selection made before
                // the failure stays in place.
                Log.WriteLog("userControlHnom UserControl_Loaded() " + ex.Message, LogType.Error);
            }

        }
    }
}
