using System;
using DALRONO.TORMEREX.Logging;
using Log = DALRONO.TORMEREX.Logging.Log;
using System.Data;

namespace DALRONO.TORMEREX.DataAccess.Helper
{
    public static class Utility
    {
        #region Support Methods
        /// <summary>
        /// This method performs the calculation for Hmins per ADH
        /// </summary>
        /// <param name="hef"></param>
        /// <param name="anchorDiameter"></param>
        /// <returns></returns>
        public static double Calc_Hmins_ADH(int drillBitId,double hef, double anchorDiameter)
        {

            // Returns 0 when hef is 0, meaning no minimum thickness is computed.
            double normHef = 0; /*hef normalzed to mm*/
            double nominalDrillBitDiameter;
            double LessThan25mm, LaterThan25mm;
            //Based on design method convert values to inch or mm
            if (Shared.Globals.Default.CurrentDesignUnit == Convert.ToInt32(Shared.Globals.Unit.Metric))
            {
                // The Metric branch gives the limits in mm, 12.7 and 30; otherwise they are
                // given in inches.
                LessThan25mm = 12.7; /* 1/2" */
                LaterThan25mm = 30; /* 1 3/16" in mm */
            }
            else
            {
                LessThan25mm = 0.5; /* 1/2" */
                LaterThan25mm = 1.25; /* 1 3/16" */
            }
            //Get Nominal bit diameter by drill bitid
            nominalDrillBitDiameter = GetNominalDiameterForDrillBit(drillBitId);
            //If its as per 318 or 408 (AISC)
            if (Shared.Globals.Default.CurrentDesignMethodValue != Convert.ToInt32(ManualMethodID.Cracked) && Shared.Globals.Default.CurrentDesignMethodValue != Convert.ToInt32(ManualMethodID.Prying_ByPass) && Shared.Globals.Default.CurrentDesignUnit == Convert.ToInt32(Shared.Globals.Unit.Metric))
            {
                //convert value to mm
                nominalDrillBitDiameter = nominalDrillBitDiameter * 25.4;
            }
            if (hef != 0)
            {
                //IF da<=0.5"
                if (anchorDiameter <= LessThan25mm)
                {
                    normHef = hef + (LaterThan25mm);

                    //Design Method AISC, 408
                    if ((Convert.ToInt32(ManualMethodID.Cracked) == Shared.Globals.Default.CurrentDesignMethodValue || Convert.ToInt32(ManualMethodID.Prying_ByPass) == Shared.Globals.Default.CurrentDesignMethodValue) && normHef < 100)
                    {
                        normHef = 100;
                    }
                }
                else
                {
                    // Larger anchors add two bit diameters, for example hef 100 with a 20 bit
                    // gives 140.
                    normHef = (hef + 2 * nominalDrillBitDiameter);
                }
            }
            return normHef;
        }
        /// <summary>
        /// Get Nominal BIT Diameter for drillbitId
        /// </summary>
        /// <param name="drillBitId"></param>
        /// <returns></returns>
        public static double GetNominalDiameterForDrillBit(int drillBitId)
        {
            // If the lookup fails, the error is logged and rethrown to the caller.
            double diameter = 0;

            try
            {
                diameter = LoadLookupValues.LoadDrillBitNominalDiameterOnDrillBitId(drillBitId);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error While loading - GetNominalDiameterForDrillBit()", Logging.LogType.ERROR, ex);
                throw;
            }
            return diameter;
        }

        /// <summary>
        /// The data set is changed in place and then returned.
        /// </summary>
        public static DataSet ProductsWithoutHilti(DataSet ds)
        {
            // Rows are removed only when AppSettingsFolder is "PDA"; otherwise the data set comes
            // back unchanged.
            if (Shared.Globals.Default.AppSettingsFolder == "PDA")
            {
                //Removing Hilti products
                for (int i = ds.Tables[0].Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = ds.Tables[0].Rows[i];
                    // Table 0 must have an AnchorBrandId column; brand ID 3 is the one removed.
                    if (row["AnchorBrandId"].ToString() == "3")//deleting hilti
                    {
                        row.Delete();
                    }
                }
                // AcceptChanges commits the deletes, so the rows leave the table and cannot be
                // restored by RejectChanges.
                ds.Tables[0].AcceptChanges();
            }
            return ds;
        }
        #endregion

        /// <summary>
        /// Design-method IDs of the manual methods (AISC, 408) that Calc_Hmins_ADH treats apart; no
        /// design method of the catalogue has them yet.
        /// </summary>
        private enum ManualMethodID
        {
            Cracked = 12,
            Prying_ByPass = 13
        }
    }
}
