namespace DALRONO.TORMEREX.Services.Request
{
    /// <summary>
    /// A saved design file and where it came from, sent to api/design/uploadv5 (form fields) and
    /// api/Anchor/UpdateDesignAnalytics (JSON).
    /// </summary>
    public class DesignAnalyticsRequest
    {
        public byte[] DesignFile { get; set; }
        public string DesignFileName { get; set; }
        public string DesignFileId { get; set; }
        public string CreatedOn { get; set; }
        public string UpdatedOn { get; set; }
        /// <summary>A DataStatus value: whether the design details reached the server.</summary>
        public int? IsRead { get; set; }
        public bool IsTesting { get; set; }
        public string FileAnalyticsID { get; set; }
        public string ApplicationName { get; set; }
        public string CompareID { get; set; }
        public int TriggerPoint { get; set; }
        public string DesignLanguage { get; set; }
        public string UserId { get; set; }
    }

    /// <summary>
    /// The file record of a design. The server answers with the file's identity (a GUID).
    /// </summary>
    public class FileDetailsAPI
    {
        public string DesignFileName { get; set; }
        public string DesignMethod { get; set; }
        public string DesignPreset { get; set; }
        public string DesignType { get; set; }
        public string DesignUnit { get; set; }
        public string VersionNumber { get; set; }
        public string UserID { get; set; }
    }

    /// <summary>
    /// One anchor of an anchor comparison, sent to api/Anchor/InsertAnchors.
    /// </summary>
    public class CompareAnchorDetails
    {
        public string CompareID { get; set; }
        public int AnchorBrandId { get; set; }
        public string AnchorBrandName { get; set; }
        public int AnchorFamilyID { get; set; }
        public string AnchorFamilyName { get; set; }
        public int AnchorGroupId { get; set; }
        public string AnchorGroupName { get; set; }
        public int AnchorTypeID { get; set; }
        public string AnchorTypeName { get; set; }
        public string AnchorDisplaySize { get; set; }
        public double Diameter { get; set; }
        public double Embedment { get; set; }
        public double Hmin { get; set; }
        public double Cmin { get; set; }
        public double Smin { get; set; }
    }

    /// <summary>
    /// DesignAnalyticsRequest.IsRead: 1 when the design details were sent, 0 when sending failed,
    /// 2 for test accounts whose designs are not sent.
    /// </summary>
    public enum DataStatus
    {
        Fail = 0,
        Success = 1,
        NotApplicable = 2
    }

    /// <summary>
    /// DesignAnalyticsRequest.TriggerPoint: what made the upload (2 Save As, 3 Save, 4 anchor comparison).
    /// </summary>
    public enum DATriggerPoint
    {
        Compare = 4
    }
}
