namespace DALRONO.TORMEREX.UIPresentation.UserControls.Modeling.PIR_VisualModel.ViewModel
{
    /// <summary>
    /// Values shown on the PIR 2D sketch. Sent as a message when a PIR design is opened, and kept
    /// by PIR_Layout, which adds the calculated lengths from each result.
    /// </summary>
    public class PIR_LayoutViewModel
    {
        public string PIRNominalDiameter { get; set; }

        public string CIPNominalDiameter { get; set; }

        public string StbnominalDiameter { get; set; }

        public string StwnominalDiameter { get; set; }

        public string SheardowelsnominalDiameter { get; set; }

        public string SpfwnominalDiameter { get; set; }

        public double BMEndCover { get; set; }

        public double CIPBEdgeDistance { get; set; }

        public double CIPBSpacing { get; set; }

        public double PIBEdgeDistance { get; set; }

        public double PIBSpacing { get; set; }

        public double PIBSpacingPIToCI { get; set; }

        public double Str { get; set; }

        public double Thickness { get; set; }

        public double WallWidth { get; set; }

        public double SpacingX { get; set; }

        public double SpacingY { get; set; }

        public double DrillingLength { get; set; }

        public double DevelopmentLength { get; set; }
    }
}
