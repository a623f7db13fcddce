/*
 * Computes a post-installed starter bar development length, in tension or compression, from one
 * shared business object and broadcasts the outcome. Instance lazily builds a single shared object
 * with a working business object and a second object of the same type, which IsDirty compares it
 * with. Assigning to Instance drops that object, so the next read rebuilds both.
 * CalculateStarterBars derives the modification factors and area ratio, picks the tension or
 * compression helper from SelectedDesignClass1, and checks the length against Thickness and
 * EndCover. It then fills a PIRResultMessage and sends the warnings, the result and a completion
 * signal through Messenger, while CanCalculate is false for the whole run.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.Validations;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.StarterBars;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.StarterBar
{
    public class StarterBar
    {
        /// <summary>
        /// Guards the first creation in Instance; once the object exists, reads skip the lock
        /// through the outer null check.
        /// </summary>
        private static readonly object _lockObject = new object();
        private static StarterBar _starterBar = null;
        private StarterBar()
        {
        }
        public static StarterBar Instance
        {
            get
            {
                if (_starterBar == null)
                {
                    lock (_lockObject)
                    {
                        if (_starterBar == null)
                        {
                            // Both business objects are created only here, on first access or
                            // after a reset, so all callers of Instance share the same pair.
                            _starterBar = new StarterBar();
                            _starterBar._starterBarBusinessObject = new StarterBarBusinessObject();
                            _starterBar._starterBarBusinessObjectCopy = new StarterBarBusinessObject();

                        }
                        else
                        {
                            return _starterBar;
                        }
                    }
                }
                return _starterBar;
            }
            set
            {
                // The assigned value is ignored: any assignment clears the cached object, so the
                // next get creates a fresh one with newly constructed business objects.
                _starterBar = null;
            }
        }

        /// <summary>
        /// Working inputs for CalculateStarterBars; the finished result is also stored on it as
        /// PirResultMessage.
        /// </summary>
        public StarterBarBusinessObject _starterBarBusinessObject;

        public StarterBarBusinessObject _starterBarBusinessObjectCopy;

        public bool IsDirty()
        {
            // Compares the working object with the copy through Utilities; Instance assigns both
            // fields together when it creates this object.
            return Utilities.IsBusinessObjectDirty(_starterBarBusinessObject, _starterBarBusinessObjectCopy);
        }
        public void CalculateStarterBars()
        {
            PIRResultMessage result = new PIRResultMessage();
            try
            {
                // Cleared before the helpers run, and restored either at the end of the try or in
                // the catch.
                _starterBarBusinessObject.CanCalculate = false;
                double psi_s, psi_e, Area_Ratio;
                // These start at 0, so a design class other than 1 or 2 calls neither helper and
                // still yields a length, Cb and VarC of 0 in the result.
                double developmentTension = 0;
                double VarC = 0; double ldCalc = 0;
                double Cb = 0;

                // LdCalc1, VarC2, LdCalc2 and Cb2 are never assigned here, so the
                // PIR-prefixed report fields below always get 0.
                double LdCalc1 = 0;

                double VarC2 = 0;
                double LdCalc2 = 0;
                double Cb2 = 0;


                //Specification text
                try
                {
                    // A failure while building this text, such as a null selection, only swaps in
                    // a placeholder, and the calculation continues.
                    string specificationText = _starterBarBusinessObject.SelectedInsertSize.DisplayNominalDiameter + " " + _starterBarBusinessObject.SelectedInsertSize.ProductMaterial + " Reinforcing bar with " +
                      _starterBarBusinessObject.SelectedAnchor.AnchorFamilyName + " " + _starterBarBusinessObject.SelectedAnchor.AnchorTypeName;
                    Globals.Default.SpecificationText = specificationText;
                }
                catch (Exception)
                {
                    Globals.Default.SpecificationText = "Invalid Text";
                }
                // Unlike SpecialStructuralWall, the factors here use PI_Diameter and PI_Coated
                // rather than the selected insert size and the coating selection.
                psi_s = ModificationFactors.Psi_S(_starterBarBusinessObject.PI_Diameter);
                psi_e = ModificationFactors.Psi_E(_starterBarBusinessObject.PI_Coated, _starterBarBusinessObject.PI_Spacing, _starterBarBusinessObject.PI_Diameter, _starterBarBusinessObject.PI_Edge_Distance);
                // The area ratio comes from the excess-reinforcement flag and the required and
                // provided areas, and both helpers receive it.
                Area_Ratio = ModificationFactors.Area_Ratio(_starterBarBusinessObject.PI_Excess_Reinforcement, _starterBarBusinessObject.PI_Area_Required, _starterBarBusinessObject.PI_Area_Provided);
                if (_starterBarBusinessObject.SelectedDesignClass1.Value == 1)//tension
                {
                    // Tension path: besides the length, this returns VarC, ldCalc and Cb through
                    // out parameters.
                    developmentTension = DevelopmentTension.Development_Tension(
                        _starterBarBusinessObject.PI_Diameter,
                        _starterBarBusinessObject.PI_Yield,
                        _starterBarBusinessObject.PI_Spacing,
                        _starterBarBusinessObject.PI_Edge_Distance,
                        _starterBarBusinessObject.Transverse_K_Factor,
                        _starterBarBusinessObject.PI_Psi_T,
                        psi_s,
                        psi_e, Area_Ratio,
                        _starterBarBusinessObject.LambdaA,
                        _starterBarBusinessObject.Base_Material_Strength,
                        out VarC,
                        out ldCalc,
                        out Cb);
                }
                else if (_starterBarBusinessObject.SelectedDesignClass1.Value == 2)//compression
                {
                    // Compression path: only ldCalc comes back, so VarC and Cb keep 0. Spacing,
                    // edge distance, Ktr and PI_Psi_T are not passed here, while TieReinforcement
                    // is.
                    developmentTension = DevelopmentCompression.Development_Compression(
                        _starterBarBusinessObject.PI_Diameter,
                        _starterBarBusinessObject.PI_Yield,
                        Area_Ratio,
                        _starterBarBusinessObject.LambdaA,
                        _starterBarBusinessObject.Base_Material_Strength,
                        _starterBarBusinessObject.TieReinforcement,
                        out ldCalc);
                }
                // Unlike SpecialStructuralWall, no yield factor is applied here and the length is
                // not rounded before the thickness check. The warnings message is sent even when
                // the list is empty.
                List<string> warningsList = new List<string>();
                warningsList.AddRange(PIRValidations.PostValidateThickness(developmentTension, _starterBarBusinessObject.Thickness, _starterBarBusinessObject.EndCover).Result);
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
                    // leaves both lengths at their defaults, and building the result continues.
                    result.DevelopmentLength = Double.IsInfinity(developmentTension) ? 0 : Convert.ToInt32(Math.Ceiling(developmentTension));
                    result.DrillingLength = Double.IsInfinity(developmentTension) ? 0 : (Convert.ToInt32(Math.Ceiling(developmentTension)));
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in converting the development value into report", LogType.Error, ex);
                }

                result.BaseMaterialStrength = _starterBarBusinessObject.Base_Material_Strength;
                result.Lambda = _starterBarBusinessObject.LambdaA;
                result.BarDiameter = _starterBarBusinessObject.PI_Diameter;
                result.YieldStrength = _starterBarBusinessObject.PI_Yield;
                result.PsiE = psi_e;
                result.PsiS = psi_s;
                result.PsiT = _starterBarBusinessObject.PI_Psi_T;
                result.AreaRatio = Area_Ratio;
                result.C1 = _starterBarBusinessObject.PI_Edge_Distance;
                result.Sb = _starterBarBusinessObject.PI_Spacing;
                result.Ktr = _starterBarBusinessObject.Transverse_K_Factor;
                // VarC is rounded to three decimals by formatting it as N3 and parsing it back in
                // the current culture, so 2.34567 becomes 2.346; on the compression path it stays
                // 0.
                result.VarC = Convert.ToDouble(VarC.ToString("N3"));
                result.AsProvided = _starterBarBusinessObject.PI_Area_Provided;
                result.AsRequired = _starterBarBusinessObject.PI_Area_Required;

                result.LdMin = Constants.LdMinValue();
                result.LdcMin = Constants.LdcMinValue();

                try
                {
                    // The report text is a placeholder for an infinite or NaN ldCalc; otherwise
                    // ldCalc is rounded up and shown with one decimal, so 17.2 gives "18.0".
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
                    Log.WriteLog("Error in CalulateSB", LogType.Error, ee);
                }
                // LdCalc is rounded up here; an infinite or NaN ldCalc passes through Math.Ceiling
                // unchanged.
                result.LdCalc = Math.Ceiling(ldCalc);
                result.Cb = Cb;
                try
                {
                    if (double.IsInfinity(developmentTension) || double.IsNaN(developmentTension))
                    {
                        result.Ld = "Invalid Text";
                        result.Ldrill = "Invalid Text";
                    }
                    else
                    {
                        // Unlike the N1 text used for LdCalcForReport, these use plain ToString,
                        // so 26 becomes "26" rather than "26.0".
                        result.Ld = Math.Ceiling(developmentTension).ToString();
                        result.Ldrill = Math.Ceiling(developmentTension).ToString();
                    }
                }
                catch (Exception ee)
                {
                    Log.WriteLog("Error in CalulateSB", LogType.Error, ee);
                }

                result.ExcessReinforcement = _starterBarBusinessObject.PI_Excess_Reinforcement;
                result.TieReinforcement = _starterBarBusinessObject.TieReinforcement;
                result.MaterialTemperature = _starterBarBusinessObject.MaterialTemperature;
                result.AdhesiveTemp = _starterBarBusinessObject.AdhesiveTemp;

                result.PIRRebarSize = _starterBarBusinessObject.SelectedInsertSize.DisplayNominalDiameter.ToString();

                // Material is set again below from the insert material's header and description,
                // and that later value is the one sent.
                result.Material = _starterBarBusinessObject.SelectedMaterial.ToString();
                result.AnchorImage = _starterBarBusinessObject.SelectedAnchor.Image;
                result.InsertImage = _starterBarBusinessObject.SelectedInsertMaterial.Image;
                result.DrillMethod = _starterBarBusinessObject.SelectedDrillBitType.Name;
                result.DrillBitDiameter = _starterBarBusinessObject.SelectedInsertSize.DrillBitName;
                result.SelectedAnchorName = _starterBarBusinessObject.SelectedAnchor.AnchorFamilyName;
                result.DisplayNominalDiameter = _starterBarBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                result.Material = _starterBarBusinessObject.SelectedInsertMaterial.ProductMaterialHeader + _starterBarBusinessObject.SelectedInsertMaterial.ProductMaterialDescription;
                result.HoleCondition = _starterBarBusinessObject.SelectedHoleCondition.Name;
                result.BaseMaterialType = _starterBarBusinessObject.SelectedMaterial.Name;
                result.ConcreteState = _starterBarBusinessObject.SelectedState.Name;
                result.ConcreteCompressiveStrength = _starterBarBusinessObject.Base_Material_Strength;
                result.RebarSize = _starterBarBusinessObject.SelectedInsertSize.DisplayNominalDiameter;
                result.RebarCoating = _starterBarBusinessObject.PI_Coated ? "Yes" : "No";
                result.BaseMaterialType = _starterBarBusinessObject.SelectedMaterial.Name;
                result.ConcreteState = _starterBarBusinessObject.SelectedState.Name;
                result.PostInstalledConnectionType = _starterBarBusinessObject.SelectedDesignPreset.ToString();
                result.PIRRebarCoating = _starterBarBusinessObject.PI_Coated ? "Yes" : "No";
                result.LoadState = _starterBarBusinessObject.SelectedLoadCondition.Name;
                // LoadDirection reports the name of the design class that chose tension or
                // compression above.
                result.LoadDirection = _starterBarBusinessObject.SelectedDesignClass1.Name;
                result.PIRC1 = _starterBarBusinessObject.PI_Edge_Distance;
                result.PIRSb = _starterBarBusinessObject.PI_Spacing;
                result.PIRCb = Cb2;
                result.Ktr = _starterBarBusinessObject.Transverse_K_Factor;
                result.PIRVarC = VarC2;
                result.LdMin = Constants.LdMinValue();
                // LstMin takes the same minimum as LdMin.
                result.LstMin = Constants.LdMinValue();
                result.LdcMin = Constants.LdcMinValue();
                result.PIRLdCalc = LdCalc1;
                result.PIRLstCalc = LdCalc2;

                result.LoadDirection = _starterBarBusinessObject.SelectedDesignClass1.Name;
                result.Edge_Distance = _starterBarBusinessObject.PI_Edge_Distance;
                result.Spacing = _starterBarBusinessObject.PI_Spacing;
                result.SelectedAnchor = _starterBarBusinessObject.SelectedAnchor;
                // The summary rows hold the area ratio and the two modification factors as default
                // ToString text, keyed by their PI_ names.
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

                // The result is stored on the business object before the broadcast, and
                // CanCalculate is restored only after the send returns.
                _starterBarBusinessObject.PirResultMessage = result;
                Messenger.Default.Send<PIRResultMessage>(result);
                _starterBarBusinessObject.CanCalculate = true;
                return;
            }
            catch (Exception ex)
            {
                // On failure, the result sent is whatever had been filled before the exception,
                // flagged as having errors or warnings.
                result.HasErrorsAndWarnings = true;
                Messenger.Default.Send<PIRResultMessage>(result);
                if (_starterBarBusinessObject != null)
                    _starterBarBusinessObject.CanCalculate = true;
                Log.WriteLog("Error in CalulateSB", LogType.Error, ex);
            }
            finally
            {
                // Runs after both the successful return and the catch, so the completion signal
                // always follows the result message.
                Messenger.Default.Send(true, "CalculationsCompleted");
            }
        }
        internal void TriggerPostWarningsForStarterBars(string propertyName, object property)
        {
        }
    }
}
