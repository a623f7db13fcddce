/*
 * Computes the lap splice length where a post-installed bar meets a cast-in bar, using inputs held
 * in a shared business object, and publishes the result as a report message. A lazily created
 * single instance owns two business objects: the working object that CalculateLapSplice reads, and
 * a second object that IsDirty compares against it. CalculateLapSplice picks a tension or
 * compression path from the first design class and computes a development length and a splice
 * length for each bar. It keeps the governing pair according to which bar is larger, rounds up,
 * fills a PIRResultMessage with intermediate factors and display text, and sends it through
 * Messenger. A "CalculationsCompleted" notification follows every run, whether or not the
 * calculation succeeds.
 */
using DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common;
using DALRONO.TORMEREX.BusinessLogic.BusinessObjects.PIR.LapSplice;
using DALRONO.TORMEREX.BusinessLogic.Messages;
using DALRONO.TORMEREX.BusinessLogic.Models;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;
using DALRONO.TORMEREX.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.PIR.LapSplice
{
    /// <summary>
    /// Single-instance holder. The constructor is private, so instances come only from the Instance
    /// getter.
    /// </summary>
    public class LapSplice
    {
        #region Properties

        /// <summary>
        /// Backing field for Instance. It is null before the first read and again after the setter
        /// runs.
        /// </summary>
        private static LapSplice _lapSplice = null;
        private static readonly object _lockObject = new object();        
        /// <summary>
        /// Working inputs read by CalculateLapSplice, which also stores its last result message
        /// here. The field is public, so callers can replace the object outright.
        /// </summary>
        public LapSpliceBusinessObject _lapspliceBusinessObject;
        /// <summary>
        /// Baseline that IsDirty compares the working object against. This class never writes to it
        /// after creating it.
        /// </summary>
        public LapSpliceBusinessObject _lapspliceBusinessObjectCopy;
        #endregion
        
        #region Constructor

        private LapSplice()
        {
        }

        public static LapSplice Instance
        {
            get
            {
                // Double-checked creation. The outer test skips the lock on ordinary reads. The
                // inner test stops a thread that was waiting on the lock from building a second
                // instance after another thread already has.
                if (_lapSplice == null)
                {
                    lock (_lockObject)
                    {
                        if (_lapSplice == null)
                        {
                            _lapSplice = new LapSplice();
                            // Both business objects are created together with the instance, so a
                            // fresh instance never has a null working object or baseline.
                            _lapSplice._lapspliceBusinessObject = new LapSpliceBusinessObject();
                            _lapSplice._lapspliceBusinessObjectCopy = new LapSpliceBusinessObject();
                        }
                    }
                }

                return _lapSplice;
            }
            // The assigned value is ignored and the instance is cleared. Assigning anything
            // therefore acts as a reset: the next read builds a new instance with new, empty
            // business objects, and earlier inputs are dropped.
            set
            {
                _lapSplice = null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Delegates the change check to Utilities.IsBusinessObjectDirty, comparing the working
        /// object with the baseline.
        /// </summary>
        public bool IsDirty()
        {
            return Utilities.IsBusinessObjectDirty(_lapspliceBusinessObject, _lapspliceBusinessObjectCopy);
        }


        /// <summary>
        /// Performs calculations for the lap splice
        /// </summary>
        public void CalculateLapSplice()
        {
            // Created outside the inner work so the catch block can still send it, flagged with
            // HasErrorsAndWarnings, when the calculation fails part way.
            PIRResultMessage msg = new PIRResultMessage();
            try
            {
                // CanCalculate stays false while the run is in progress. It is set back to true
                // after a successful send, or in the catch block.
                _lapspliceBusinessObject.CanCalculate = false;
                // The transverse reinforcement inputs feed only Ktr on the tension path. They are
                // also echoed into the message.
                double Atr = 0, Str = 0, Ntr = 0;

                double developmentLength = 0;
                bool isTraverseReinforcement = _lapspliceBusinessObject.CalculateTraverseReinforcement;
                Atr = _lapspliceBusinessObject.Atr;
                Str = _lapspliceBusinessObject.Str;
                Ntr = _lapspliceBusinessObject.Ntr;
                var designClass2 = _lapspliceBusinessObject.SelectedDesignClass2;

                bool IsExceedsRequiredReinforcementPI = _lapspliceBusinessObject.RpiExcess;
                double areasRequiredPI = _lapspliceBusinessObject.RPIAsReq;
                double areasProvidedPI = _lapspliceBusinessObject.RPIAsProv;
                // NominalDiameter of each bar is used twice: as input to the length formulas, and
                // in the size comparison that picks which pair of lengths governs.
                double barSizePI = _lapspliceBusinessObject.SelectedPIRInsertSize.NominalDiameter;
                var yieldStrengthPI = _lapspliceBusinessObject.PI_Yield;
                bool IsExceedsRequiredReinforcementCI = _lapspliceBusinessObject.RCIExcess;
                double areasRequiredCI = _lapspliceBusinessObject.RCIAsReq;
                double areasProvidedCI = _lapspliceBusinessObject.RCIAsProv;
                double barSizeCI = _lapspliceBusinessObject.SelectedCIPInsertSize.NominalDiameter;
                var yieldStrengthCI = _lapspliceBusinessObject.CI_Yield;

                // Every factor starts at zero. On the compression path, Ktr, classfactor, the Psi
                // factors, the location factors, varC and cb are never assigned, so the report
                // shows them as zero.
                double PIArearatio = 0, PIPsi_S = 0, PIPsi_E = 0, CIPsi_S = 0, CIPsi_E = 0, CIArearatio = 0, Ktr = 0, classfactor = 0;
                double locationFactorPI = 0, locationFactorCI = 0;
                double LdSplice_PI = 0, LdSplice = 0, LdSplice_CI = 0, LsSplice_CI = 0;
                double varC_PI = 0, PIpsi_E = 0, cb_PI = 0, varC_CI = 0, CIpsi_E = 0, cb_CI = 0;
                double compressionFactor = 0;

                try
                {
                    // If any selection in this chain is null, the member access throws. The text
                    // then falls back to "Invalid Text", and the calculation continues.
                    Globals.Default.SpecificationText = _lapspliceBusinessObject.SelectedPIRInsertSize.DisplayNominalDiameter + " "+ _lapspliceBusinessObject.SelectedPIRInsertSize.ProductMaterial +" Reinforcing bar with " + _lapspliceBusinessObject.SelectedAnchor.AnchorFamilyName + " " + _lapspliceBusinessObject.SelectedAnchor.AnchorTypeName;
                }
                catch (Exception)
                {
                    Globals.Default.SpecificationText = "Invalid Text";
                }

                // Value 1 runs the tension path and 2 the compression path. Any other value
                // matches no case, so developmentLength stays 0 and the reported lengths come out
                // as 0.
                switch (_lapspliceBusinessObject.SelectedDesignClass1.Value)
                {
                    // PIR Calculations
                    // Bond Strength (Tension Load)

                    case 1:
                        #region Calculations

                        // Ktr is computed once and shared by both the post-installed and the
                        // cast-in development length.
                        Ktr = ModificationFactors.Transverse_K(isTraverseReinforcement, Atr, Str, Ntr);
                        // The class factor turns a development length into a splice length for
                        // either bar.
                        classfactor = ModificationFactors.Class_Factor(designClass2);

                        bool RPIRebarCoating = _lapspliceBusinessObject.RPIRebarCoating;

                        double PIBSpacing = _lapspliceBusinessObject.PIBSpacing;
                        double PIBEdgeDistance = _lapspliceBusinessObject.PIBEdgeDistance;
                        // A missing location factor value becomes 0, and that 0 is passed straight
                        // into Development_Tension.
                        locationFactorPI = _lapspliceBusinessObject.SelectedRPILocationFactor.Value.GetValueOrDefault();

                        PIPsi_S = ModificationFactors.Psi_S(barSizePI);
                        PIPsi_E = ModificationFactors.Psi_E(RPIRebarCoating, PIBSpacing, barSizePI, PIBEdgeDistance);

                        PIArearatio = ModificationFactors.Area_Ratio(IsExceedsRequiredReinforcementPI, areasRequiredPI, areasProvidedPI);

                        // Development length of the post-installed bar. The out values varC_PI and
                        // cb_PI are reported later as PIRVarC and PIRCb.
                        LdSplice_PI = DevelopmentTension.Development_Tension(barSizePI,
                            yieldStrengthPI,
                            PIBSpacing,
                            PIBEdgeDistance,
                            Ktr,
                            locationFactorPI,
                            PIPsi_S,
                            PIPsi_E,
                            PIArearatio,
                            _lapspliceBusinessObject.LambdaA, _lapspliceBusinessObject.Strength,
                            out varC_PI, out PIpsi_E, out cb_PI);

                        // Splice length of the post-installed bar. For example, a development
                        // length of 20 with a class factor of 1.3 gives 26.
                        LdSplice = LdSplice_PI * classfactor;

                        // Cast-in reinforcement

                        bool RCIRebarCoating = _lapspliceBusinessObject.RCIRebarCoating;

                        double CIPBSpacing = _lapspliceBusinessObject.CIPBSpacing;
                        double CIPBEdgeDistance = _lapspliceBusinessObject.CIPBEdgeDistance;                        
                        locationFactorCI = _lapspliceBusinessObject.SelectedRCILocationFactor.Value.GetValueOrDefault();

                        CIPsi_S = ModificationFactors.Psi_S(barSizeCI);
                        CIPsi_E = ModificationFactors.Psi_E(RCIRebarCoating, CIPBSpacing, barSizeCI, CIPBEdgeDistance);

                        CIArearatio = ModificationFactors.Area_Ratio(IsExceedsRequiredReinforcementCI, areasRequiredCI, areasProvidedCI);

                        LdSplice_CI = DevelopmentTension.Development_Tension(barSizeCI,
                            yieldStrengthCI,
                            CIPBSpacing,
                            CIPBEdgeDistance,
                            Ktr,
                            locationFactorCI,
                            CIPsi_S,
                            CIPsi_E,
                            CIArearatio,
                            _lapspliceBusinessObject.LambdaA, _lapspliceBusinessObject.Strength,
                            out varC_CI, out CIpsi_E, out cb_CI);

                        // Splice length of the cast-in bar, scaled by the same class factor as the
                        // post-installed bar.
                        LsSplice_CI = LdSplice_CI * classfactor;

                        // Takes the max value of (PIRLd,PIRLdB) and (Lsc,Lscb)
                        if (barSizePI > barSizeCI)
                        {                                                        
                            // When the post-installed bar is larger, its development length is
                            // compared with the cast-in splice length. For example, with a 0.75 PI
                            // bar, a 0.625 CI bar, LdSplice_PI of 30 and LsSplice_CI of 28.6, the
                            // result is 30. If either diameter is NaN, no branch matches and the
                            // length stays 0.
                            developmentLength = Math.Max(LdSplice_PI, LsSplice_CI);
                        }
                        else if (barSizePI < barSizeCI)
                        {
                            // Smaller post-installed bar: its splice length is compared with the
                            // cast-in development length.
                            developmentLength = Math.Max(LdSplice, LdSplice_CI);
                        }
                        else if (barSizePI == barSizeCI)
                        {                            
                            // Equal sizes: the two splice lengths are compared.
                            developmentLength = Math.Max(LdSplice, LsSplice_CI);
                        }
                        #endregion
                        break;
                    // PIR Calculations
                    // Compression Strength Calculation (Tension Load)
                    // Compression Strength Calculation (Compression Load)
                    case 2:
                        // The compression path uses only the area ratio, tie reinforcement, lambda
                        // and concrete strength. It uses no Ktr, class factor or Psi factors.
                        PIArearatio = ModificationFactors.Area_Ratio(IsExceedsRequiredReinforcementPI, areasRequiredPI, areasProvidedPI);

                        // compressionFactor is written by this call and written again by the
                        // cast-in call below, so only the cast-in value remains.
                        LdSplice_PI = DevelopmentCompression.Development_Compression(
                            barSizePI,
                            yieldStrengthPI,
                            PIArearatio,
                            _lapspliceBusinessObject.LambdaA, _lapspliceBusinessObject.Strength, _lapspliceBusinessObject.TieReinforcement, out compressionFactor);

                        // On this path the "splice" variables hold the Development_Compression_B
                        // result rather than a class-factor product. That result depends only on
                        // bar size, yield strength and concrete strength.
                        LdSplice = DevelopmentCompression.Development_Compression_B(barSizePI,
                            yieldStrengthPI,
                            _lapspliceBusinessObject.Strength);

                        CIArearatio = ModificationFactors.Area_Ratio(IsExceedsRequiredReinforcementCI, areasRequiredCI, areasProvidedCI);

                        LdSplice_CI = DevelopmentCompression.Development_Compression(
                            barSizeCI,
                            yieldStrengthCI,
                            CIArearatio,
                            _lapspliceBusinessObject.LambdaA, _lapspliceBusinessObject.Strength, _lapspliceBusinessObject.TieReinforcement, out compressionFactor);

                        LsSplice_CI = DevelopmentCompression.Development_Compression_B(barSizeCI,
                            yieldStrengthCI,
                            _lapspliceBusinessObject.Strength);

                        // Takes the max value of (LdLong,LdSplice) and (Lsc,Lscb)
                        if (barSizePI > barSizeCI)
                        {
                            developmentLength = Math.Max(LdSplice_PI, LsSplice_CI);
                        }
                        else if (barSizePI < barSizeCI)
                        {
                            developmentLength = Math.Max(LdSplice, LdSplice_CI);
                        }
                        else if (barSizePI == barSizeCI)
                        {
                            developmentLength = Math.Max(LdSplice, LsSplice_CI);
                        }
                        break;
                }

                // Rounds up to a whole unit, so 29.2 becomes 30. Infinity and NaN pass through
                // Math.Ceiling unchanged and are handled below.
                developmentLength = Math.Ceiling(developmentLength);

                // Recipients receive a reference to this same empty list and may add to it during
                // Send. The count is read right after Send returns.
                List<string> warningAndErrorMessages = new List<string>();
                WarningsAndErrorsMessage warningsAndErrors = new WarningsAndErrorsMessage();
                warningsAndErrors.WarningsAndErrors = warningAndErrorMessages;
                Messenger.Default.Send(warningsAndErrors);

                if (warningAndErrorMessages.Count > 0)
                {
                    msg.HasErrorsAndWarnings = true;
                }

                try
                {
                    // Infinity becomes 0. NaN, or a value beyond the int range, makes
                    // Convert.ToInt32 throw; that is only logged, and DevelopmentLength keeps its
                    // default.
                    msg.DevelopmentLength = double.IsInfinity(developmentLength) ? 0 : Convert.ToInt32(developmentLength);
                }
                catch (System.Exception ex)
                {
                    Log.WriteLog("Error in converting the development value into report", LogType.FatalError, ex);
                }
                try
                {
                    // Infinity is replaced before the end cover is added. NaN is not, and
                    // Convert.ToInt32 throws on it, which only gets logged and leaves
                    // DrillingLength unset. Rounded up like Ldrill below.
                    msg.DrillingLength = Convert.ToInt32(double.IsInfinity(developmentLength) ? 0 : Math.Ceiling(developmentLength + _lapspliceBusinessObject.BMEndCover));
                }
                catch (System.Exception ex)
                {
                    Log.WriteLog("Error in converting the development value into report", LogType.FatalError, ex);
                }

                // The unsuffixed fields describe the post-installed bar. The CastIn fields below
                // describe the cast-in bar.
                msg.BaseMaterialStrength = _lapspliceBusinessObject.Strength;
                msg.Lambda = _lapspliceBusinessObject.LambdaA;
                msg.BarDiameter = barSizePI;
                msg.YieldStrength = yieldStrengthPI;
                msg.PsiE = PIPsi_E;
                msg.PsiS = PIPsi_S;
                msg.PsiT = locationFactorPI;
                msg.AreaRatio = PIArearatio;

                msg.BarDiameterCastIn = barSizeCI;
                msg.YieldStrengthCastIn = yieldStrengthCI;
                msg.PsiECastIn = CIPsi_E;
                msg.PsiSCastIn = CIPsi_S;
                msg.PsiTCastIn = locationFactorCI;
                msg.AreaRatioCastIn = CIArearatio;

                msg.PIRC1 = _lapspliceBusinessObject.PIBEdgeDistance;
                msg.PIRSb = _lapspliceBusinessObject.PIBSpacing;
                msg.PIRCb = cb_PI;
                msg.Atr = _lapspliceBusinessObject.Atr;
                msg.Str = _lapspliceBusinessObject.Str;
                msg.Ntr = _lapspliceBusinessObject.Ntr;
                // Rounds up, formats to one decimal, then parses back, which leaves the ceiling as
                // a double. For example, 2.3 becomes 3, then "3.0", then 3.
                msg.PIRVarC = Convert.ToDouble(Math.Ceiling(varC_PI).ToString("N1"));
                msg.SpliceClassFactor = classfactor;

                // Minimum lengths come from Constants, not from this calculation.
                msg.LdMin = Constants.LdMinValue();
                msg.LstMin = Constants.LstMinValue();

                msg.PIRLdCalc = LdSplice_PI;
                // PIRLstCalc receives LdSplice, which is the class-factored length on the tension
                // path and the Development_Compression_B length on the compression path.
                msg.PIRLstCalc = LdSplice;
                try
                {
                    // Non-finite lengths show as "Invalid Text". Otherwise the value is rounded up
                    // with one decimal, so 25.3 shows as "26.0".
                    if (double.IsInfinity(LdSplice) || double.IsNaN(LdSplice))
                        msg.PIRLstCalcForReport = "Invalid Text";
                    else
                        msg.PIRLstCalcForReport = Math.Ceiling(LdSplice).ToString("N1");
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in CalculateLapSplice", LogType.FatalError, ex);
                }


                msg.CIRCb = cb_CI;
                msg.CIRC1 = _lapspliceBusinessObject.CIPBEdgeDistance;
                msg.CIRSb = _lapspliceBusinessObject.CIPBSpacing;

                msg.Ktr = Ktr;
                msg.CIRVarC = Convert.ToDouble(Math.Ceiling(varC_CI).ToString("N1"));
                msg.CIRLdCalc = LdSplice_CI;

                try
                {
                    // Same display rule as PIRLstCalcForReport, applied to the cast-in splice
                    // length.
                    if (double.IsInfinity(LsSplice_CI) || double.IsNaN(LsSplice_CI))
                        msg.CIRLstCalcForReport = "Invalid Text";
                    else
                        msg.CIRLstCalcForReport = Math.Ceiling(LsSplice_CI).ToString("N1");
                }
                catch (Exception ex)
                {
                    Log.WriteLog("Error in CalculateLapSplice", LogType.FatalError, ex);
                }


                msg.CIRLstCalc = LsSplice_CI;

                msg.LdcMin = Constants.LdcMinValue();
                msg.LscMin = Constants.LdMinValue();

                try
                {
                    // Ld and Ldrill are display strings. Ldrill adds the end cover before rounding
                    // up, so 30 plus 2.5 shows as "33.0".
                    if (double.IsInfinity(developmentLength) || double.IsNaN(developmentLength))
                    {
                        msg.Ld = "Invalid Text";
                        msg.Ldrill = "Invalid Text";
                    }
                    else
                    {
                        msg.Ld = Math.Ceiling(developmentLength).ToString("N1");
                        msg.Ldrill = Math.Ceiling(developmentLength + _lapspliceBusinessObject.BMEndCover).ToString("N1");
                    }
                }
                catch (System.Exception ex)
                {
                    Log.WriteLog("Error in converting the development value into report", LogType.FatalError, ex);
                }
                #region Common Properties For Report

                // These report fields read the selections directly. A null selection throws here,
                // and the outer catch then sends a partly filled message, leaving PirResultMessage
                // on the business object unchanged.
                msg.AnchorImage = _lapspliceBusinessObject.SelectedAnchor.Image;
                msg.InsertImage = _lapspliceBusinessObject.SelectedPIRInsertMaterial.Image;

                msg.DrillBitDiameter = _lapspliceBusinessObject.SelectedPIRInsertSize.DrillBitName;
                msg.DrillMethod = _lapspliceBusinessObject.SelectedDrillBitType.Name;
                msg.BaseMaterialType = _lapspliceBusinessObject.SelectedMaterial.Name;
                msg.ConcreteState = _lapspliceBusinessObject.SelectedState.Name;
                msg.ConcreteCompressiveStrength = _lapspliceBusinessObject.Strength;
                msg.SelectedAnchorName = _lapspliceBusinessObject.SelectedAnchor.AnchorFamilyName;
                msg.DisplayNominalDiameter = _lapspliceBusinessObject.SelectedPIRInsertSize.DisplayNominalDiameter;
                msg.Material = _lapspliceBusinessObject.SelectedPIRInsertMaterial.ProductMaterialHeader
                    + _lapspliceBusinessObject.SelectedPIRInsertMaterial.ProductMaterialDescription;
                msg.HoleCondition = _lapspliceBusinessObject.SelectedHoleCondition.Name;
                msg.ConcreteState = _lapspliceBusinessObject.SelectedState.Name;
                msg.ConcreteCompressiveStrength = _lapspliceBusinessObject.Strength;                
                // A null design method is reported as an empty string instead of throwing.
                msg.DesignMethod = _lapspliceBusinessObject.SelectedDesignMethod == null ? string.Empty : _lapspliceBusinessObject.SelectedDesignMethod.Name;
                msg.PostInstalledConnectionType = _lapspliceBusinessObject.SelectedDesignPreset.ToString();
                msg.AdditionalComments = _lapspliceBusinessObject.DesignNotes;
                msg.PIRRebarSize = _lapspliceBusinessObject.SelectedPIRInsertSize.DisplayNominalDiameter.ToString();
                msg.CIRRebarSize = _lapspliceBusinessObject.SelectedCIPInsertSize.DisplayNominalDiameter.ToString();
                msg.PIRMaterialGrade = _lapspliceBusinessObject.SelectedPIRInsertMaterial.ProductMaterial;
                msg.CIRMaterialGrade = _lapspliceBusinessObject.SelectedCIPInsertMaterial.ProductMaterial;
                msg.PIRRebarCoating = _lapspliceBusinessObject.RPIRebarCoating ? "Yes" : "No";
                msg.CIRRebarCoating = _lapspliceBusinessObject.RCIRebarCoating ? "Yes" : "No";
                msg.PIRExcessReinforcement = _lapspliceBusinessObject.RpiExcess ? "Yes" : "No";
                msg.CIRExcessReinforcement = _lapspliceBusinessObject.RCIExcess ? "Yes" : "No";
                msg.PIRAsProvided = _lapspliceBusinessObject.RPIAsProv;
                msg.CIRAsProvided = _lapspliceBusinessObject.RCIAsProv;
                msg.PIRAsRequired = _lapspliceBusinessObject.RPIAsReq;
                msg.CIRAsRequired = _lapspliceBusinessObject.RCIAsReq;
                msg.LoadState = _lapspliceBusinessObject.SelectedLoadCondition.Name;
                msg.LoadDirection = _lapspliceBusinessObject.SelectedDesignClass1.Name;
                msg.SpliceClass = _lapspliceBusinessObject.SelectedDesignClass2.Name;
                msg.CalculateTraverseReinforcement = _lapspliceBusinessObject.CalculateTraverseReinforcement;
                msg.SelectedAnchor = _lapspliceBusinessObject.SelectedAnchor;
                #endregion

                // The summary holds the raw, unrounded values formatted with the current culture,
                // unlike the rounded report strings above.
                msg.CalculationSummary = new ObservableCollection<CalculationSummary>();
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "PI_Psi_E", Value = PIPsi_E.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "PI_Area_Ratio", Value = PIArearatio.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "PI_Psi_S", Value = PIPsi_S.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "CI_Psi_S", Value = CIPsi_S.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "CI_Psi_E", Value = CIPsi_E.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "CI_Area_Ratio", Value = CIArearatio.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "Transverse_K_Factor", Value = Ktr.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "Design_Class_Factor", Value = classfactor.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "PI_Development_Length_1", Value = LdSplice_PI.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "PI_Development_Length_2", Value = LdSplice.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "CI_Development_Length_1", Value = LdSplice_CI.ToString() });
                msg.CalculationSummary.Add(new CalculationSummary() { Name = "CI_Development_Length_2", Value = LsSplice_CI.ToString() });
                // The result is stored on the business object before it is sent, so receivers can
                // read it from either place.
                _lapspliceBusinessObject.PirResultMessage = msg;
                Messenger.Default.Send(msg);
                // Calculation is re-enabled only after the result message has gone out.
                _lapspliceBusinessObject.CanCalculate = true;
            }
            catch (Exception Ex)
            {
                // Failure path: the partly filled message is still sent, flagged as having errors
                // or warnings.
                msg.HasErrorsAndWarnings = true;
                Messenger.Default.Send(msg);
                // Guarded because a null working object makes the first access in the try block
                // throw, and execution lands here.
                if (_lapspliceBusinessObject != null)
                {
                    _lapspliceBusinessObject.CanCalculate = true;
                }                
                Log.WriteLog("Error in CalculateLapSplice", LogType.FatalError, Ex);
            }
            finally
            {
                // Sent after both success and failure, so a listener waiting on
                // "CalculationsCompleted" always gets the signal.
                DALRONO.TORMEREX.Shared.Utility.Messenger.Default.Send(true, "CalculationsCompleted");
            }
        }


        #endregion

        #region TriggerPostWarnings

        internal void TriggerPostWarningsForLapSplice(string propertyName, object property)
        {

        }
        #endregion
    }
}
