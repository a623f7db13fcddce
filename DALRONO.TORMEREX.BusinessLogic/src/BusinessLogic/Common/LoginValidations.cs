/*
 * Field checks for login-related forms. Each method runs its check on a task started with
 * Task.Factory.StartNew and yields a fresh list holding at most one localized message, which is
 * empty when the value passes. The methods share no state, so they can be awaited in any order or
 * together. In several overloads a validate flag of false suppresses the message, though the check
 * itself still runs.
 */
using static DALRONO.TORMEREX.DataAccess.Helper.LocalizedTexts;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
namespace DALRONO.TORMEREX.BusinessLogic.BusinessLogic.Common
{
    public static class LoginValidations
    {
       
        /// <summary>
        /// Adds the caller-supplied Tooltip text as the message when value is null, empty or only
        /// whitespace; otherwise the list stays empty.
        /// </summary>
        public static Task<List<string>> ValidateStringValue(string value, string Tooltip)
        {
            return Task.Factory.StartNew(() =>
            {
                List<string> Messages = new List<string>();
                if (string.IsNullOrWhiteSpace(value))
                {
                    Messages.Add(Tooltip);
                }
                return Messages;
            });
        }
        /// <summary>
        /// Uses the same emptiness check as the other overload, but reports the fixed user-name
        /// message, and only when validate is true.
        /// </summary>
        public static Task<List<string>> ValidateStringValue(string value, bool validate)
        {
            return Task.Factory.StartNew(() =>
            {
                List<string> Messages = new List<string>();
                if (string.IsNullOrWhiteSpace(value))
                {
                    if (validate) Messages.Add(LocalizedText.ValidateUserName);
                }
                return Messages;
            });
        }
        /// <summary>
        /// Reports a mismatch only when validate is true and both entries are non-blank, so a blank
        /// password or confirmation yields no message here and emptiness must be checked
        /// separately. The comparison is ordinal and case-sensitive.
        /// </summary>
        public static Task<List<string>> ValidatePassword(string password, string cpassword, bool validate = false)
        {
            return Task.Factory.StartNew(() =>
            {
                List<string> Messages = new List<string>();
                if (validate && (!string.IsNullOrWhiteSpace(password) && !string.IsNullOrWhiteSpace(cpassword) && password != cpassword))
                {
                    Messages.Add(LocalizedText.ValidatePasswordCheck);
                }
                return Messages;
            });
        }
        /// <summary>
        /// Null or empty input counts as valid; anything else must be 10 to 12 ASCII digits, so
        /// "0123456789" passes while "+441234567890" or "12345" fails.
        /// </summary>
        public static Task<List<string>> ValidatePhoneNumber(string phone)
        {
            return Task.Factory.StartNew(() =>
            {
                List<string> Messages = new List<string>();
                if (!string.IsNullOrEmpty(phone))
                {
                    if (!Regex.IsMatch(phone, @"^[0-9]{10,12}$"))
                    {
                        Messages.Add(LocalizedText.ValidatePhone);
                    }
                }
                return Messages;
            });
        }
        public static Task<List<string>> ValidatePhoneNumber(string phone,bool validate)
        {
            return Task.Factory.StartNew(() =>
            {
                List<string> Messages = new List<string>();
                if (phone != null && !Regex.IsMatch(phone, @"^[0-9]{10,12}$"))

                {
                    if (validate)
                    {
                        // Reached only for non-null text that fails the pattern. Non-blank text
                        // always gets the message, but blank text gets it only with a length of 1
                        // to 11, so "" passes while "   " is reported.
                        if (!string.IsNullOrWhiteSpace(phone) || phone.Length > 0 && phone.Length < 12)
                        {
                            Messages.Add(LocalizedText.ValidatePhone);
                        }
                    }
                }
                return Messages;
            });
        }
        public static Task<List<string>> ValidateEmail(string email,bool validate)
        {
            return Task.Factory.StartNew(() =>
            {
                List<string> Messages = new List<string>();
                if (!Regex.IsMatch(email,@"^([\w\.\-]+)@([\w\-]+)((\.(\w){1,})+)$"))
                {
                    if (validate) Messages.Add(LocalizedText.ValidateEmail);
                }
                return Messages;
            });
        }
        /// <summary>
        /// Rejects null, empty or whitespace-only input every time, since there is no validate
        /// flag.
        /// </summary>
        public static Task<List<string>> ValidateState(string value)
        {
            return Task.Factory.StartNew(() =>
            {
                List<string> Messages = new List<string>();
                if (string.IsNullOrWhiteSpace(value))
                {
                    Messages.Add(LocalizedText.ValidateState);
                }
                return Messages;
            });
        }
        /// <summary>
        /// Emptiness is reported even when validate is false, but the format rule (letters and
        /// digits only, at least four characters) is reported only when validate is true; "12 34"
        /// fails on the space and "123" on length.
        /// </summary>
        public static Task<List<string>> ValidateZip(string value, bool validate)
        {
            return Task.Factory.StartNew(() =>
            {
                List<string> Messages = new List<string>();
                if (string.IsNullOrWhiteSpace(value))
                {
                    Messages.Add(LocalizedText.ValidateZip);
                }
                else
                {
                    if (!Regex.IsMatch(value, @"^[A-Za-z0-9]*$") || value.Length < 4)
                    {
                        if (validate) Messages.Add(LocalizedText.ValidateZipCode);
                    }
                }
                return Messages;
            });
        }
    }
}
