using System.Collections.Generic;

namespace DALRONO.TORMEREX.Services.Request
{
    /// <summary>
    /// Body of api/accounts/register. FieldEngineerID and TerritoryID come from the user details
    /// validation that runs first.
    /// </summary>
    public class CreateAccountRequestModel
    {
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string Suffix { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Username { get; set; }
        public string Mobile { get; set; }
        public string SecretQuestion { get; set; }
        public string Answer { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
        public string PreferredLanguage { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Zip { get; set; }
        public string ConfirmationCode { get; set; }
        public string MACId { get; set; }
        public string SoftwareName { get; set; }
        public string Version { get; set; }
        public int? FieldEngineerID { get; set; }
        public int? TerritoryID { get; set; }
    }

    /// <summary>
    /// Body of api/accounts/userDetailsValidation: the address parts the server checks.
    /// </summary>
    public class UserDetailsValidationRequestModel
    {
        public string Country { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    /// <summary>
    /// Body of PUT api/users/{Id}.
    /// </summary>
    public class UpdateProfileRequestModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Zip { get; set; }
        public string Industry { get; set; }
        public string OrganizationName { get; set; }
        public string OrganizationType { get; set; }
        public string HeadCount { get; set; }
        public string PreferredLanguage { get; set; }
        public string SecretQuestion { get; set; }
        public string Answer { get; set; }
        public int? FieldEngineerID { get; set; }
        public int? TerritoryID { get; set; }
    }

    /// <summary>
    /// Body of api/accounts/changepassword. Nothing in the program fills it.
    /// </summary>
    public class ChangePasswordRequestModel
    {
    }

    /// <summary>
    /// Body of api/accounts/resetpassword without the secret question. Nothing in the program fills it.
    /// </summary>
    public class ResetPasswordRequestModel
    {
    }

    /// <summary>
    /// First step of the forgotten password: the account's e-mail.
    /// </summary>
    public class ForgotMessageRequestModel
    {
        public string Email { get; set; }
    }

    /// <summary>
    /// Answer of the first step: the account's secret question.
    /// </summary>
    public class ResetPasswordSQAResponseModel
    {
        public string SecretQuestion { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// Second step: the answer to the secret question.
    /// </summary>
    public class CheckSQAnswerInformationModel
    {
        public string Email { get; set; }
        public string SecretQuestion { get; set; }
        public string Answer { get; set; }
    }

    /// <summary>
    /// Answer of the second step: Code authorises the password reset.
    /// </summary>
    public class SQAInformation
    {
        public string Code { get; set; }
        public string SecretQuestion { get; set; }
        public string Email { get; set; }
    }

    /// <summary>
    /// Third step: the new password, with the answer and the code of the second step.
    /// </summary>
    public class ResetPasswordSQARequestModel
    {
        public string Email { get; set; }
        public string Answer { get; set; }
        public string Code { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
    }

    /// <summary>
    /// Answer of api/accounts/register: the new account's id is the value of its first claim.
    /// </summary>
    public class RegistrationProfile
    {
        public List<Claim> claims { get; set; }
        public string email { get; set; }

        public class Claim
        {
            public string value { get; set; }
        }
    }
}
