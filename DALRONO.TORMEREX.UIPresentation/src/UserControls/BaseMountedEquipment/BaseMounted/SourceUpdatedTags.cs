using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.BaseMountedEquipment.BaseMounted
{
    /// <summary>
    /// The BME input views tag each input with the property it edits. When a binding writes an
    /// input's value to its view model, the view runs the view model's OnSourceUpdated command
    /// with that property, which recalculates or redraws for it.
    /// </summary>
    public static class SourceUpdatedTags
    {
        public static void Forward<TProperty>(DataTransferEventArgs e, ICommand onSourceUpdated)
        {
            if ((e.TargetObject as FrameworkElement)?.Tag is TProperty property)
            {
                onSourceUpdated.Execute(property);
            }
        }
    }
}
