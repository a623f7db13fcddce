namespace DALRONO.TORMEREX.Shared.GlobalResources
{
    /// <summary>
    /// Fixed names written into saved designs and design analytics.
    /// </summary>
    public static class ProgramConstants
    {
        /// <summary>E-mail addresses containing this are the maker's own test accounts (analytics flag them IsTesting).</summary>
        public const string ZenbetixRegisteredEmailAddresses = "@zenbetix.example";

        public static class PDAFileTypes
        {
            public const string Project = "Project";
        }

        public static class AnalyticsApplicationNames
        {
            public const string PDA = "PDA";
        }
    }

    /// <summary>
    /// Messenger tokens.
    /// </summary>
    public static class MessageToken
    {
        public const string SaveCustomAnchorWithDesign = "SaveCustomAnchorWithDesign";
    }
}
