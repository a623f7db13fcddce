/*
 * Computes the development and drilling length for post-installed rebar shear dowels and publishes
 * the result through the messenger. The inputs come from one shared business object. A lazily
 * created singleton owns two business objects, the working one and a copy, and IsDirty compares
 * the two. CalculateShearDowels reads the inputs and gets the modification factors from
 * ModificationFactors and the development length from DevelopmentTension. It runs thickness
 * validation, fills a PIRResultMessage, stores it on the business object and sends it. Every run,
 * whether it fails or not, ends by sending the calculations-completed notification.
 */
using CommonModel;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using BusinessLogicPIRValidations = DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations.PIRValidations;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.ShearDowels
{
    public class ShearDowels
    {
        #region Properties

        /// <summary>
        /// Guards first creation of the singleton, so two threads racing through Instance can't
        /// each build their own instance and business objects.
        /// </summary>
        private static readonly object _lockObject = new object();
        private static ShearDowels _shearDowels = null;

        /// <summary>
        /// Working inputs that callers edit and CalculateShearDowels reads. It is a public field,
        /// so callers may replace it, and the outer catch tests it for null before resetting
        /// CanCalculate.
        /// </summary>
        public ShearDowelsBusinessObject _shearDowelsBusinessObject;
        /// <summary>
        /// Second business object, created together with the working one; IsDirty reports whether
        /// the two differ.
        /// </summary>
        public ShearDowelsBusinessObject _shearDowelsBusinessObjectCopy;
        #endregion
        #region Constructor

        private ShearDowels()
        {
        }
        #endregion

        /// <summary>
        /// Built lazily with double-checked locking. The outer null test skips the lock once the
        /// instance exists. The inner test stops a thread that waited on the lock from building a
        /// second instance. Assigning any value, null or not, discards the instance, so the next
        /// get builds a new one with fresh business objects.
        /// </summary>
        public static ShearDowels Instance
        {
            get
            {
                if (_shearDowels == null)
                {
                    lock (_lockObject)
                    {
                        if (_shearDowels == null)
                        {
                            _shearDowels = new ShearDowels();
                            _shearDowels._shearDowelsBusinessObject = new ShearDowelsBusinessObject();
                            _shearDowels._shearDowelsBusinessObjectCopy = new ShearDowelsBusinessObject();
                        }
                    }
                }
                return _shearDowels;
            }
            set
            {
                _shearDowels = null;
            }
        }

        /// <summary>
        /// The comparison itself is left to Utilities.IsBusinessObjectDirty, which gets the working
        /// object first and the copy second.
        /// </summary>
        public bool IsDirty()
        {
            return Utilities.IsBusinessObjectDirty(_shearDowelsBusinessObject, _shearDowelsBusinessObjectCopy);
        }
        /// <summary>
        /// Method to Calculate Shear Dowels at Inserts and Holes in Concrete
        /// </summary>
        public void CalculateShearDowels()
        {
            // Created before the try so the outer catch can still send it, partly filled, with the
            // error flag set.
            PIRResultMessage pirResultMessage = new PIRResultMessage();
            try
            {
                // Held false for the whole run and set back to true either after the result is
                // sent or in the outer catch.
                _shearDowelsBusinessObject.CanCalculate = false;
                double Spacing_minXY;
                double Ld;

                double SpacingX = _shearDowelsBusinessObject.SpacingX;
                double SpacingY = _shearDowelsBusinessObject.SpacingY;
                double EdgeDistance = _shearDowelsBusinessObject.EdgeDistance;
                double BarDia = _shearDowelsBusinessObject.SelectedInsertSize.NominalDiameter;
                bool RebarCoating = _shearDowelsBusinessObject.RPIRebarCoating;
                bool ReinforcementExcess = _shearDowelsBusinessObject.RpiExcess;
                double A_Req = _shearDowelsBusinessObject.RPIAsReq;
                double A_Prov = _shearDowelsBusinessObject.RPIAsProv;
                int Fy = _shearDowelsBusinessObject.PI_Yield;
                // A null location factor gives a PsiT of 0.0 through GetValueOrDefault.
                double PsiT = _shearDowelsBusinessObject.LocationFactor.Value.GetValueOrDefault();

                double Var_C = 0.0;
                double LdCalc = 0.0;
                double Cb = 0.0;
                double Area_Ratio = 0.0;
                // Building the text dereferences the selected insert size and anchor. If that
                // throws, the text becomes a placeholder and the calculation still goes on.
                try
                {
                    string specificationText = _shearDowelsBusinessObject.SelectedInsertSize.DisplayNominalDiameter + " " + _shearDowelsBusinessObject.SelectedInsertSize.ProductMaterial + " Reinforcing bar with " + _shearDowelsBusinessObject.SelectedAnchor.AnchorFamilyName + " " + _shearDowelsBusinessObject.SelectedAnchor.AnchorTypeName;
                    Globals.Default.SpecificationText = specificationText;
                }
                catch (Exception)
                {
                    Globals.Default.SpecificationText = "Invalid Text";
                }
                //(D9) psi_S
                var PsiS = ModificationFactors.Psi_S(BarDia);
                //(C10) c_min Min value
                Spacing_minXY = Math.Min(SpacingX, SpacingY);

                // psi_E: Coated reinforcing coefficient
                var PsiE = ModificationFactors.Psi_E(RebarCoating, Spacing_minXY, BarDia, EdgeDistance);
                // (C11) Area Ratio
                Area_Ratio = ModificationFactors.Area_Ratio(ReinforcementExcess, A_Req, A_Prov);

                // Returns the development length and, through out parameters, Var_C, LdCalc and
                // Cb. Those three are only copied into the result message below. The fifth
                // argument is passed as a literal zero.
                Ld = DevelopmentTension.Development_Tension(BarDia, Fy, Spacing_minXY, EdgeDistance, 0, PsiT, PsiS, PsiE, Area_Ratio,
                    _shearDowelsBusinessObject.LambdaA, _shearDowelsBusinessObject.Strength, out Var_C, out LdCalc, out Cb);
                //(C28) Calculate Development Length
                Ld = Math.Ceiling(Ld);

                // Thickness validation gets the rounded Ld with WallWidth and EndCover, and its
                // Result list of warning texts is collected here.
                List<string> warnings = new List<string>();
                //Post Installed Validations
                warnings.AddRange(BusinessLogicPIRValidations.PostValidateThickness(Ld, _shearDowelsBusinessObject.WallWidth,
                    _shearDowelsBusinessObject.EndCover).Result);

                // The warnings message is sent before the result message, even when the list is
                // empty; only a non-empty list flags the result.
                WarningsAndErrorsMessage warningsAndErrorsMessage = new WarningsAndErrorsMessage { WarningsAndErrors = warnings };
                Messenger.Default.Send(warningsAndErrorsMessage);
                if (warnings.Count > 0)
                {
                    pirResultMessage.HasErrorsAndWarnings = true;
                }

                try
                {
                    // Convert.ToInt32 throws OverflowException on infinity or NaN, so those cases
                    // zero both lengths and put a placeholder in both texts instead.
                    if (double.IsInfinity(Ld) || double.IsNaN(Ld))
                    {
                        pirResultMessage.Ldrill = "Invalid Text";
                        pirResultMessage.Ld = "Invalid Text";
                        pirResultMessage.DevelopmentLength = 0;
                        pirResultMessage.DrillingLength = 0;
                    }
                    else
                    {
                        // Ld is already whole, so the ceilings change nothing: 23.2 became 24
                        // above, giving 24 for both lengths. A value outside the int range throws
                        // here, and the inner catch logs it while the rest of the message is still
                        // filled.
                        pirResultMessage.DevelopmentLength = Convert.ToInt32(Math.Ceiling(Ld));
                        pirResultMessage.DrillingLength = Convert.ToInt32(Math.Ceiling(Ld));
                        pirResultMessage.Ldrill = Math.Ceiling(Ld).ToString("N1");
                        pirResultMessage.Ld = Math.Ceiling(Ld).ToString("N1");
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in CalculateShearDowels", LogType.ERROR, ex);
                }

                pirResultMessage.BaseMaterialStrength = _shearDowelsBusinessObject.Strength;
                pirResultMessage.Lambda = _shearDowelsBusinessObject.LambdaA;
                pirResultMessage.BarDiameter = BarDia;
                pirResultMessage.YieldStrength = _shearDowelsBusinessObject.PI_Yield;
                pirResultMessage.PsiE = PsiE;
                pirResultMessage.PsiS = PsiS;
                pirResultMessage.PsiT = PsiT;
                // Rounded through a three-decimal string, e.g. 0.83333 gives 0.833.
                pirResultMessage.AreaRatio = Convert.ToDouble(Area_Ratio.ToString("N3"));
                // Cb, like Var_C and LdCalc, comes straight from the out parameters of
                // Development_Tension.
                pirResultMessage.Cb = Cb;
                pirResultMessage.C1 = _shearDowelsBusinessObject.EdgeDistance;
                pirResultMessage.Sbx = _shearDowelsBusinessObject.SpacingX;
                pirResultMessage.Sby = _shearDowelsBusinessObject.SpacingY;
                pirResultMessage.Ktr = 0.0;
                // Var_C is rounded up, formatted with one decimal and parsed back, so 7.2 becomes
                // 8.
                pirResultMessage.VarC = Convert.ToDouble(Math.Ceiling(Var_C).ToString("N1"));
                pirResultMessage.AsProvided = _shearDowelsBusinessObject.RPIAsProv;
                pirResultMessage.AsRequired = _shearDowelsBusinessObject.RPIAsReq;
                pirResultMessage.LdMin = Constants.LdMinValue();
                pirResultMessage.LdCalc = LdCalc;
                try
                {
                    // Same invalid-number guard as for Ld, applied only to the report text; the
                    // LdCalc assigned above keeps its unrounded value.
                    if (double.IsInfinity(LdCalc) || double.IsNaN(LdCalc))
                    {
                        pirResultMessage.LdCalcForReport = "Invalid Text";
                    }
                    else
                    {
                        pirResultMessage.LdCalcForReport = Math.Ceiling(LdCalc).ToString("N1");

                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in CalculateShearDowels ", LogType.ERROR, ex);
                }

                // From here on each selection is dereferenced directly. A missing selection throws
                // into the outer catch, which sends the message with whatever was filled so far.
                pirResultMessage.AnchorImage = _shearDowelsBusinessObject.SelectedAnchor.Image;
                pirResultMessage.InsertImage = _shearDowelsBusinessObject.SelectedInsertMaterial.Image;
                pirResultMessage.DrillBitDiameter = _shearDowelsBusinessObject.SelectedInsertSize.DrillBitName;
                pirResultMessage.DrillMethod = _shearDowelsBusinessObject.SelectedDrillBitType.Name;
                pirResultMessage.BaseMaterialType = _shearDowelsBusinessObject.SelectedMaterial.Name;
                pirResultMessage.ConcreteState = _shearDowelsBusinessObject.SelectedState.Name;
                pirResultMessage.ConcreteCompressiveStrength = _shearDowelsBusinessObject.Strength;
                pirResultMessage.RebarSize = _shearDowelsBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                pirResultMessage.LoadState = _shearDowelsBusinessObject.SelectedLoadCondition.Name;
                pirResultMessage.SelectedAnchorName = _shearDowelsBusinessObject.SelectedAnchor.AnchorFamilyName;
                pirResultMessage.DisplayNominalDiameter = _shearDowelsBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                pirResultMessage.Material = _shearDowelsBusinessObject.SelectedInsertMaterial.ProductMaterialHeader + _shearDowelsBusinessObject.SelectedInsertMaterial.ProductMaterialDescription;
                pirResultMessage.HoleCondition = _shearDowelsBusinessObject.SelectedHoleCondition.Name;
                pirResultMessage.ConcreteState = _shearDowelsBusinessObject.SelectedState.Name;
                pirResultMessage.ConcreteCompressiveStrength = _shearDowelsBusinessObject.Strength;
                // The design method is the only selection allowed to be null here, and it then
                // yields an empty string.
                pirResultMessage.DesignMethod = _shearDowelsBusinessObject.SelectedDesignMethod == null ? string.Empty : _shearDowelsBusinessObject.SelectedDesignMethod.Name;
                pirResultMessage.PostInstalledConnectionType = _shearDowelsBusinessObject.SelectedDesignPreset.ToString();
                pirResultMessage.AdditionalComments = _shearDowelsBusinessObject.DesignNotes;
                pirResultMessage.RebarCoating = _shearDowelsBusinessObject.RPIRebarCoating ? "Yes" : "No";
                pirResultMessage.ExcessReinforcement = _shearDowelsBusinessObject.RpiExcess;
                pirResultMessage.SelectedAnchor = _shearDowelsBusinessObject.SelectedAnchor;

                // Summary values use default ToString, so they keep full precision, unlike the
                // AreaRatio rounded to three decimals above.
                pirResultMessage.CalculationSummary = new ObservableCollection<CalculationSummary>();
                pirResultMessage.CalculationSummary.Add(new CalculationSummary { Name = "PI_Area_Ratio", Value = Area_Ratio.ToString() });
                pirResultMessage.CalculationSummary.Add(new CalculationSummary { Name = "PI_Psi_E", Value = PsiE.ToString() });
                pirResultMessage.CalculationSummary.Add(new CalculationSummary { Name = "PI_Psi_S", Value = PsiS.ToString() });
                pirResultMessage.CalculationSummary.Add(new CalculationSummary { Name = "PI_Spacing_MinXY", Value = Spacing_minXY.ToString() });
                // The result is kept on the business object and then sent; CanCalculate goes back
                // to true only after the send returns.
                _shearDowelsBusinessObject.PirResultMessage = pirResultMessage;

                Messenger.Default.Send(pirResultMessage);
                _shearDowelsBusinessObject.CanCalculate = true;
            }
            catch (Exception ex)
            {
                // On failure the partly filled message is flagged and still sent. CanCalculate is
                // then restored and the exception logged.
                pirResultMessage.HasErrorsAndWarnings = true;
                Messenger.Default.Send(pirResultMessage);
                if (_shearDowelsBusinessObject != null)
                {
                    _shearDowelsBusinessObject.CanCalculate = true;
                }
                Log.WriteLog("Error in CalculateShearDowels", LogType.ERROR,ex);
            }
            finally
            {
                // Runs after both the success and the failure path, sending true under the
                // CALCULATIONS_COMPLETED token.
                Messenger.Default.Send(true, Constants.CALCULATIONS_COMPLETED);
            }
        }

        internal void TriggerPostWarningsForShearDowels(string propertyName, object property)
        {
        }
    }
}
