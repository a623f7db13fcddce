namespace DALRONO.TORMEREX.UIPresentation.Reports
    {
        /** Defines the text formatting that should be applied to the input text. */   
        public enum SpecialTextFormatting
        {
            /// <summary>
            /// None leaves the text unchanged.
            /// </summary>
            None,
            Subscript,
            Superscript,
            SuperAndSubscirpt,
            Accent,
            NewLine,
        }

    }
