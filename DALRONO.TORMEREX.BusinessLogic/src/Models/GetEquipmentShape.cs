/*
 * Loads every equipment shape and makes sure each one has an image to show. After the first table
 * of the LoadLookupValues data set is converted into EquipmentShape items, each item whose Image
 * is null gets a placeholder from LoadPlaceholderImage, with one call per such item.
 */
using System;
using System.Linq;

using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MoreLinq;
namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    public static class GetEquipmentShape
    {
        public static ObservableCollection<EquipmentShape> GetEquipmentShapes()
        {
            ObservableCollection<EquipmentShape> calcList = new ObservableCollection<EquipmentShape>();
            try
            {
                System.Data.DataSet anchorEquipData = LoadLookupValues.LoadEquipmentShapes();
                if (Utilities.IsDataSetUsable(anchorEquipData))
                {
                    calcList = anchorEquipData.Tables[0].ToObservableCollection<EquipmentShape>();
                    // Parallel.ForEach blocks until every item is handled, so the collection is
                    // complete before it is returned. An exception in any item arrives as an
                    // AggregateException and is logged by the catch below.
                    Parallel.ForEach(calcList, (item) => {
                        if (item.Image == null)
                        {
                            item.Image = LoadLookupValues.LoadPlaceholderImage();
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting EquipmentShape from sdf", LogType.Error, ex);
            }
            return calcList;
        }
    }
}
