using System;

namespace DALRONO.TORMEREX.Services.Request
{
    /// <summary>
    /// Body of api/licenses: asks for a licence key for the confirmation code.
    /// </summary>
    public class LicenseIssueRequestModel
    {
        public string ConfirmationCode { get; set; }
    }

    /// <summary>
    /// Body of api/licenses/activate: the key the user typed.
    /// </summary>
    public class LicenseKeyActivationRequestModel
    {
        public string ClientAppKey { get; set; }
        public string ConfirmationCode { get; set; }
    }

    /// <summary>
    /// The licence kept after an activation the server accepted.
    /// </summary>
    public class LicenseKeyActivationResponse
    {
        public string LicenseKey { get; set; }
        public string ConfirmationCode { get; set; }
        public DateTime ActivationDate { get; set; }
    }

    /// <summary>
    /// Licence fields merged into the stored profile by RequestHandler.SetApplicationProfileInformation.
    /// </summary>
    public class LicenseInformation
    {
        public string LicenseKey { get; set; }
        public string ConfirmationCode { get; set; }
        public DateTime ActivationDate { get; set; }
    }

    /// <summary>
    /// Body of api/licenses/validate.
    /// </summary>
    public class LicenseKeyValidateRequest
    {
        public string ConfirmationCode { get; set; }
        public string MACId { get; set; }
        public string LicenseKey { get; set; }
    }

    /// <summary>
    /// Body of api/users/entrycheck. LicenseKey is sent only when the licence is due for a check.
    /// </summary>
    public class ApplicationRequestCheckPointModel
    {
        public string ApplicationId { get; set; }
        public string CurrentApplicationVerison { get; set; }
        public int NumberOfLaunches { get; set; }
        public DateTime LastDateOfUse { get; set; }
        public string SystemInformation { get; set; }
        public string LicenseKey { get; set; }
    }

    /// <summary>
    /// Answer of api/users/entrycheck.
    /// </summary>
    public class ApplicationEntryCheckPointResponse
    {
        public bool IsApplicationUpdateAvailable { get; set; }
        public bool IsValidLicenseKey { get; set; }
    }

    /// <summary>
    /// The version of the program a user last ran: sent to api/users/UpdateUserVersion and read back
    /// from api/users/GetUserVersionById.
    /// </summary>
    public class UpdateUserVersionRequestModel
    {
        public string SoftwareName { get; set; }
        public string CurrentApplicationVerison { get; set; }
        public string UserEmail { get; set; }
    }
}
