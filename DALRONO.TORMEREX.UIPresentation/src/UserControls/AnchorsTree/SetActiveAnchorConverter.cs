using System;
using System.Globalization;
using System.Windows.Data;
using BusinessObjects.BusinessObjects;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.CBP.AnchorTree;
using DALRONO.TORMEREX.BusinessLogic.Messages.CBP;
using DALRONO.TORMEREX.UIPresentation.UserControls.AnchorCalculateAll.ViewModel;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.AnchorsTree
{
    /// <summary>
    /// Command parameter of a context-menu option: the option (values[0]) with the anchor it was chosen
    /// on (values[1]), as the anchor tree (SetActiveAnchor) and the calculate-all grid
    /// (SetActiveAnchorForCalcAll) read it.
    /// </summary>
    public class SetActiveAnchorConverter : IMultiValueConverter
    {
        public object Convert(object[] values, System.Type targetType, object parameter, CultureInfo culture)
        {
            var option = values[0] as ContextMenuOption;
            if (values[1] is AnchorData row)
                return new SetActiveAnchorForCalcAll { ContextMenuOption = option, AnchorData = row };
            return new SetActiveAnchor { ContextMenuOption = option, AnchorSize = values[1] as AnchorSize };
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
