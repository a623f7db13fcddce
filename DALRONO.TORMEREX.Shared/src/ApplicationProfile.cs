/*
 * Holds the user's account, the issued access token and the licence state in one settable object
 * with no logic of its own. Globals.Default.ProfileInformation refers to it and is not marked
 * XmlIgnore, so it is written and read with the rest of the settings. All its members are public
 * read-write properties, which is what the XML serializer needs to round-trip them.
 */
using System;

namespace DALRONO.TORMEREX.Shared
{
    /// <summary>
    /// The signed-in user's account, token and licence details, as the REST service returns them and
    /// as the program keeps them between runs.
    /// </summary>
    [Serializable]
    public class ApplicationProfile
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Fax { get; set; }
        public string Password { get; set; }
        public string PrimaryEmail { get; set; }
        public string SecondaryEmail { get; set; }
        public string Username { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Country { get; set; }
        public string SecretQuestion { get; set; }
        public string SecretQuestionAnswer { get; set; }
        public string PreferredLanguage { get; set; }
        public string OrganizationName { get; set; }
        public string Industry { get; set; }
        public string HeadCount { get; set; }
        public string OrganizationType { get; set; }
        /// <summary>
        /// The registration date and active flag are kept as text rather than DateTime or bool, so
        /// callers parse them themselves.
        /// </summary>
        public string RegistrationDate { get; set; }
        public string IsActive { get; set; }

        /// <summary>
        /// These keep the lower-case token response field names. Expiry and issue times stay
        /// strings, and no DateTime is derived from them here.
        /// </summary>
        public string access_token { get; set; }
        public string expires_in { get; set; }
        public string token_type { get; set; }
        public string scope { get; set; }
        public string refresh_token { get; set; }
        public string expires { get; set; }
        public string issued { get; set; }

        public string LicenseKey { get; set; }
        /// <summary>
        /// The DateTime members hold DateTime.MinValue until they are set.
        /// </summary>
        public DateTime ActivationDate { get; set; }
        public string ConfirmationCode { get; set; }
        public string RemainingDays { get; set; }
        public DateTime LastLicenseKeyCheck { get; set; }
        public DateTime LastUpdateInstalled { get; set; }
        public DateTime LastDateOfUse { get; set; }
        public DateTime AppInstallDate { get; set; }
        public bool IsUnAuthorizedAccess { get; set; }
        public int NoOfLaunches { get; set; }
        public string CurrentApplicationVersion { get; set; }
        public string SoftwareName { get; set; }
        public string MachineCPUId { get; set; }
        public string ApplicationId { get; set; }

        public string ProfileInitails { get; set; }
        public string ProfileName { get; set; }
        public string ErrorMessage { get; set; }
    }
}
