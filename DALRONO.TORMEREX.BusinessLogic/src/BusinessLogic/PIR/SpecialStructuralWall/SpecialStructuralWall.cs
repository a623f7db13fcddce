/*
 * Computes a post-installed rebar development length for a special structural wall from one shared
 * business object and broadcasts the outcome. Instance lazily builds a single shared object that
 * holds a working business object and a second object of the same type, which IsDirty compares it
 * with. Assigning to Instance discards that object, so the next read builds fresh ones.
 * CalculateSpecialStructuralWall reads the working object's selections and gets modification
 * factors and a base length from the shared calculation helpers. It then scales and rounds the
 * length, checks it against the member thickness, fills a PIRResultMessage, and sends the
 * warnings, the result and a completion signal through Messenger in that order.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.SpecialStructuralWalls;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.SpecialStructuralWall
{
    public class SpecialStructuralWall
    {
        /// <summary>
        /// Guards the first creation in Instance; once the object exists, the outer null check lets
        /// reads skip the lock.
        /// </summary>
        private static readonly object _lockObject = new object();
        private static SpecialStructuralWall _specialStructuralWall = null;
        private SpecialStructuralWall()
        {
        }
        public static SpecialStructuralWall Instance
        {
            get
            {
                if (_specialStructuralWall == null)
                {
                    lock (_lockObject)
                    {
                        if (_specialStructuralWall == null)
                        {
                            // Both business objects are created only here, on first access or
                            // after a reset, so every caller of Instance shares the same pair
                            // until the setter clears it.
                            _specialStructuralWall = new SpecialStructuralWall();
                            _specialStructuralWall._specialStructuralWallBusinessObject = new SpecialStructuralWallBusinessObject();
                            _specialStructuralWall._specialStructuralWallBusinessObjectCopy = new SpecialStructuralWallBusinessObject();

                        }
                        else
                        {
                            return _specialStructuralWall;
                        }
                    }
                }
                return _specialStructuralWall;
            }
            set
            {
                // The assigned value is ignored: any assignment, even a non-null one, only drops
                // the cached object, and the next get builds a new one with newly constructed
                // business objects.
                _specialStructuralWall = null;
            }
        }
        /// <summary>
        /// Working inputs read by CalculateSpecialStructuralWall; the finished result is also
        /// stored back on it as PirResultMessage.
        /// </summary>
        public SpecialStructuralWallBusinessObject _specialStructuralWallBusinessObject;
        public SpecialStructuralWallBusinessObject _specialStructuralWallBusinessObjectCopy;
        public bool IsDirty()
        {
            // Compares the working object with the copy through Utilities; Instance assigns both
            // fields together when it creates this object.
            return Utilities.IsBusinessObjectDirty(_specialStructuralWallBusinessObject, _specialStructuralWallBusinessObjectCopy);
        }
        public void CalculateSpecialStructuralWall()
        {
            // CanCalculate stays false until the method either finishes or fails, and both paths
            // set it back to true.
            _specialStructuralWallBusinessObject.CanCalculate = false;
            PIRResultMessage result = new PIRResultMessage();
            try
            {
                _specialStructuralWallBusinessObject.CanCalculate = false;
                double psi_s, psi_e, Area_Ratio;
                double developmentTension = 0;
                double varC = 0;
                double ldCalc = 0;

                // varC, ldCalc and cb are filled as out values by Development_Tension and are only
                // copied into the result, not used in further arithmetic here.
                double cb = 0;
                //Specification text
                try
                {
                    // An exception while building this text only swaps in a placeholder, so the
                    // calculation continues; a null SelectedInsertSize would still throw at the
                    // next statement and land in the outer catch.
                    string specificationText = _specialStructuralWallBusinessObject.SelectedInsertSize.DisplayNominalDiameter + " " + _specialStructuralWallBusinessObject.SelectedInsertSize.ProductMaterial + " Reinforcing bar with " +
                      _specialStructuralWallBusinessObject.SelectedAnchor.AnchorFamilyName + " " + _specialStructuralWallBusinessObject.SelectedAnchor.AnchorTypeName;
                    Globals.Default.SpecificationText = specificationText;
                }
                catch (Exception)
                {
                    Globals.Default.SpecificationText = "Invalid Text";
                }
                psi_s = ModificationFactors.Psi_S(_specialStructuralWallBusinessObject.SelectedInsertSize.NominalDiameter);
                psi_e = ModificationFactors.Psi_E(_specialStructuralWallBusinessObject.RPIRebarCoatingYE, _specialStructuralWallBusinessObject.PIBSpacingYE, _specialStructuralWallBusinessObject.SelectedInsertSize.NominalDiameter, _specialStructuralWallBusinessObject.PIBEdgeDistanceYE);
                // The area ratio is fixed at 1 for this wall type, unlike StarterBar, which
                // derives it from the excess-reinforcement inputs.
                Area_Ratio = 1;
                // LocationFactorYE.Value is nullable, so an unset location factor is passed to the
                // helper as 0.
                developmentTension = DevelopmentTension.Development_Tension(_specialStructuralWallBusinessObject.SelectedInsertSize.NominalDiameter,
                     _specialStructuralWallBusinessObject.PI_Yield, _specialStructuralWallBusinessObject.PIBSpacingYE, _specialStructuralWallBusinessObject.PIBEdgeDistanceYE, _specialStructuralWallBusinessObject.Transverse_K_Factor,
                     _specialStructuralWallBusinessObject.LocationFactorYE.Value.GetValueOrDefault(), psi_s, psi_e, Area_Ratio, _specialStructuralWallBusinessObject.LambdaA,
                     _specialStructuralWallBusinessObject.Strength, out varC, out ldCalc, out cb);
                // When yield is expected, the base length is multiplied by 1.25 before rounding:
                // 20.3 becomes 25.375, and the next step rounds it up to 26.
                // IncreasingFactorDuetoYielding below reports 1.25 whether or not the factor was
                // applied.
                if (_specialStructuralWallBusinessObject.YieldExpected)
                {
                    developmentTension = developmentTension * 1.25;
                }
                developmentTension = Math.Ceiling(developmentTension);

                List<string> warningsList = new List<string>();
                // The rounded length is checked against BMThickness and BMEndCover. The warnings
                // message is sent even when the list is empty, and any warning marks the result as
                // having errors or warnings.
                warningsList.AddRange(PIRValidations.PostValidateThickness(developmentTension, _specialStructuralWallBusinessObject.BMThickness, _specialStructuralWallBusinessObject.BMEndCover).Result);
                WarningsAndErrorsMessage warningsErrorObject = new WarningsAndErrorsMessage();

                warningsErrorObject.WarningsAndErrors = warningsList;
                Messenger.Default.Send<WarningsAndErrorsMessage>(warningsErrorObject);
                if (warningsList.Count > 0)
                {
                    result.HasErrorsAndWarnings = true;
                }

                try
                {
                    // Infinity maps to 0, but NaN makes Convert.ToInt32 throw; the catch logs it,
                    // leaves both lengths at their defaults, and the rest of the result is still
                    // built.
                    result.DevelopmentLength = Double.IsInfinity(developmentTension) ? 0 : Convert.ToInt32(Math.Ceiling(developmentTension));
                    result.DrillingLength = Double.IsInfinity(developmentTension) ? 0 : (Convert.ToInt32(Math.Ceiling(developmentTension)));
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in converting the development value into report", LogType.Error, ex);
                }

                result.BaseMaterialStrength = _specialStructuralWallBusinessObject.Strength;
                result.Lambda = _specialStructuralWallBusinessObject.LambdaA;
                result.BarDiameter = _specialStructuralWallBusinessObject.SelectedInsertSize.NominalDiameter;
                result.YieldStrength = _specialStructuralWallBusinessObject.PI_Yield;
                result.PsiE = psi_e;
                result.PsiS = psi_s;
                result.PsiT = _specialStructuralWallBusinessObject.LocationFactorYE.Value.GetValueOrDefault();
                result.AreaRatio = Area_Ratio;
                result.Cb = cb;
                result.C1 = _specialStructuralWallBusinessObject.PIBEdgeDistanceYE;
                result.Sb = _specialStructuralWallBusinessObject.PIBSpacingYE;
                result.Ktr = _specialStructuralWallBusinessObject.Transverse_K_Factor;
                // VarC is rounded up, formatted as N1 and parsed back in the current culture: 2.34
                // becomes 3, then "3.0", then 3.0.
                result.VarC = Convert.ToDouble(Math.Ceiling(varC).ToString("N1"));
                result.YieldExpected = _specialStructuralWallBusinessObject.YieldExpected;
                result.IncreasingFactorDuetoYielding = 1.25;
                result.LdMin = Constants.LdMinValue();
                result.LdCalc = ldCalc;
                try
                {
                    // The report text falls back to a placeholder for an infinite or NaN ldCalc;
                    // otherwise it is rounded up to one decimal place, so 17.2 gives "18.0".
                    // LdCalc above keeps the unrounded value.
                    if (double.IsInfinity(ldCalc) || double.IsNaN(ldCalc))
                    {
                        result.LdCalcForReport = "Invalid Text";
                    }
                    else
                    {
                        result.LdCalcForReport = Math.Ceiling(ldCalc).ToString("N1");
                    }
                }
                catch (Exception ee)
                {
                    Log.WriteLog("Error in CalulateSSW", LogType.Error, ee);
                }
                try
                {
                    if (double.IsInfinity(developmentTension) || double.IsNaN(developmentTension))
                    {
                        result.Ld = "Invalid Text";
                        result.Ldrill = "Invalid Text";
                    }
                    else
                    {
                        // Ld and Ldrill get the same text because drilling length equals
                        // development length here; 26 is shown as "26.0".
                        result.Ld = Math.Ceiling(developmentTension).ToString("N1");
                        result.Ldrill = Math.Ceiling(developmentTension).ToString("N1");
                    }
                }
                catch (Exception ee)
                {
                    Log.WriteLog("Error in CalulateSSW", LogType.Error, ee);
                }

                // These reads expect every selection to be set; a null one throws into the outer
                // catch, which then sends the partly filled result.
                result.AnchorImage = _specialStructuralWallBusinessObject.SelectedAnchor.Image;
                result.InsertImage = _specialStructuralWallBusinessObject.SelectedInsertMaterial.Image;
                result.DrillBitDiameter = _specialStructuralWallBusinessObject.SelectedInsertSize.DrillBitName;
                result.DrillMethod = _specialStructuralWallBusinessObject.SelectedDrillBitType.Name;
                result.BaseMaterialType = _specialStructuralWallBusinessObject.SelectedMaterial.Name;
                result.ConcreteState = _specialStructuralWallBusinessObject.SelectedState.Name;
                result.ConcreteCompressiveStrength = _specialStructuralWallBusinessObject.Strength;
                result.RebarSize = _specialStructuralWallBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                result.LoadState = _specialStructuralWallBusinessObject.SelectedLoadCondition.Name;
                result.SelectedAnchorName = _specialStructuralWallBusinessObject.SelectedAnchor.AnchorFamilyName;
                result.DisplayNominalDiameter = _specialStructuralWallBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                result.Material = _specialStructuralWallBusinessObject.SelectedInsertMaterial.ProductMaterialHeader + _specialStructuralWallBusinessObject.SelectedInsertMaterial.ProductMaterialDescription;
                result.HoleCondition = _specialStructuralWallBusinessObject.SelectedHoleCondition.Name;
                result.ConcreteState = _specialStructuralWallBusinessObject.SelectedState.Name;
                result.ConcreteCompressiveStrength = _specialStructuralWallBusinessObject.Strength;
                // Of these selections, only the design method is null-checked; a missing one gives
                // an empty name.
                result.DesignMethod = (_specialStructuralWallBusinessObject.SelectedDesignMethod == null) ? string.Empty : _specialStructuralWallBusinessObject.SelectedDesignMethod.Name;
                result.PostInstalledConnectionType = _specialStructuralWallBusinessObject.SelectedDesignPreset.ToString();
                result.AdditionalComments = _specialStructuralWallBusinessObject.DesignNotes;
                result.RebarCoating = _specialStructuralWallBusinessObject.RPIRebarCoatingYE ? "Yes" : "No";
                result.SelectedAnchor = _specialStructuralWallBusinessObject.SelectedAnchor;
                // The summary rows hold the three modification factors as default ToString text,
                // keyed by their PI_ names.
                result.CalculationSummary = new System.Collections.ObjectModel.ObservableCollection<Models.CalculationSummary>();
                result.CalculationSummary.Add(new Models.CalculationSummary()
                {
                    Name = "PI_Area_Ratio",
                    Value = Area_Ratio.ToString()
                });
                result.CalculationSummary.Add(new Models.CalculationSummary()
                {
                    Name = "PI_Psi_E",
                    Value = psi_e.ToString()
                });

                result.CalculationSummary.Add(new Models.CalculationSummary()
                {
                    Name = "PI_Psi_S",
                    Value = psi_s.ToString()
                });

                // The result is stored on the business object before it is broadcast, and
                // CanCalculate is restored only after the send returns.
                _specialStructuralWallBusinessObject.PirResultMessage = result;
                Messenger.Default.Send<PIRResultMessage>(result);
                _specialStructuralWallBusinessObject.CanCalculate = true;
                return;
            }
            catch (Exception ex)
            {
                // On failure, the result sent is whatever had been filled before the exception,
                // flagged as having errors or warnings.
                result.HasErrorsAndWarnings = true;
                Messenger.Default.Send<PIRResultMessage>(result);
                if (_specialStructuralWallBusinessObject != null)
                    _specialStructuralWallBusinessObject.CanCalculate = true;
                Log.WriteLog("Error in CalulateSSW", LogType.Error, ex);
            }
            finally
            {
                // Runs after both the successful return and the catch, so the completion signal
                // always follows the result message.
                Messenger.Default.Send(true, "CalculationsCompleted");
            }

        }
        internal void TriggerPostWarningsForSpecialStructuralWall(string propertyName, object property)
        {
        }
    }
}
