/*
 * Stores and reads a trial expiry date, encrypted, in the TrailKey value under
 * HKLM\SOFTWARE\BrateRioDesignAssist. SetExpirationDate stamps now plus 31 days, encrypts it and
 * writes it through SetBrateRioTrailKey. CheckForExpiration decrypts the same value and turns it
 * into remaining days. GetBrateRioTrailKey returns the stored string still encrypted.
 */
namespace DALRONO.TORMEREX.UIPresentation.Utility
{
    using System;
    using Microsoft.Win32;
    using System.Globalization;
    using Logging;
    using Shared;
    public class TrialPeriodManager
    {
        /// <summary>
        /// Set Expiration Date on user machine.
        /// </summary>
        public void SetExpirationDate()
        {
            try
            {
                // The date is formatted with the current culture's full "F" pattern, which
                // CheckForExpiration parses back with DateTime.Parse; any failure here is logged
                // and swallowed.
                DateTime expired = DateTime.Now.AddDays(31);
                string encryptedDate = CryptInformation.EncryptInfo(string.Format(CultureInfo.CurrentCulture, "{0:F}", expired));
                this.SetBrateRioTrailKey(encryptedDate);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while settingup the expiration date in registry", LogType.Error, ex);
            }
        }

        /// <summary>
        /// Checks  for expiration
        /// </summary>
        /// <returns>Number of days this product will remain working</returns>
        public int CheckForExpiration()
        {
            try
            {
                // A missing key or value makes the chained call throw; the exception is logged and
                // rethrown to the caller.
                DateTime finalDate = DateTime.Parse(CryptInformation.DecryptInfo(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BrateRioDesignAssist").GetValue("TrailKey").ToString()));
                TimeSpan totalDays = finalDate.Subtract(DateTime.Now);
                // Days drops the partial day, then one more is subtracted: an expiry 10 days 5
                // hours ahead gives 10, returned as 9, and a past date gives a negative count.
                return totalDays.Days - 1;
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while checking the expiration period", LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Set Trail Key To Registry
        /// </summary>
        /// <param name="value">Encrypted expiration date.</param>
        private void SetBrateRioTrailKey(string value)
        {
            try
            {
                RegistryKey key;
                key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\BrateRioDesignAssist");
                key.SetValue("TrailKey", value, RegistryValueKind.String);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while settingup the trial key", LogType.Error, ex);
                throw;
            }
        }

        /// <summary>
        /// Get client trial key from Registry
        /// </summary>
        /// <returns>client trial key </returns>
        public string GetBrateRioTrailKey()
        {
            try
            {
                // Any failure, including a missing key or value, is logged and yields null instead
                // of an exception.
                return Registry.LocalMachine.OpenSubKey(@"SOFTWARE\BrateRioDesignAssist", true).GetValue("TrailKey").ToString();
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting the trial key from registry", LogType.Error, ex);
                return null;
            }
        }
    }
}
