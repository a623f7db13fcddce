using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Base plate shapes. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class PlateShape : LookupsBase<PlateShape>
    {
        public double Length { get; set; }

        public double Width { get; set; }

        public double Radius { get; set; }

        /// <summary>
        /// Name of the shape to restore when a plate comes back after being set to none.
        /// </summary>
        public string OriginalPlateShape { get; set; }

        public static ObservableCollection<PlateShape> GetPlateShapes()
        {
            ObservableCollection<PlateShape> plateShapes = new ObservableCollection<PlateShape>();
            try
            {
                plateShapes = LoadLookupValues.GetPlateShape().Tables[0].ToObservableCollection<PlateShape>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting PlateShape from sdf", LogType.Error, ex);
            }
            return plateShapes;
        }

        /// <summary>
        /// The shapes offered for base-mounted equipment, with their default dimensions.
        /// </summary>
        public static ObservableCollection<PlateShape> GetPlateShapesForBME()
        {
            ObservableCollection<PlateShape> plateShapes = new ObservableCollection<PlateShape>();
            try
            {
                plateShapes = LoadLookupValues.GetPlateShapeForBME().Tables[0].ToObservableCollection<PlateShape>();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting plate shapes for BME from sdf", LogType.Error, ex);
            }
            return plateShapes;
        }

        public override ObservableCollection<PlateShape> GetLookups()
        {
            return GetPlateShapes();
        }
    }
}
