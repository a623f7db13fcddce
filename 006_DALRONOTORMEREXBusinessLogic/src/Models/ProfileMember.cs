using System;
using System.Collections.ObjectModel;
using DALRONO.TORMEREX.DataAccess;
using DALRONO.TORMEREX.Logging;
using DALRONO.TORMEREX.Shared;

namespace DALRONO.TORMEREX.BusinessLogic.Models
{
    /// <summary>
    /// Profiles of a profile family. The name shown is the metric or the imperial one, after the
    /// current design unit. An empty list is returned when loading fails.
    /// </summary>
    [Serializable]
    public class ProfileMember
    {
        public string Name { get; set; }

        public int? Value { get; set; }

        public string MemberNameImperial { get; set; }

        public string MemberNameMetric { get; set; }

        public static ObservableCollection<ProfileMember> GetProfileMembers(ProfileType profileType)
        {
            ObservableCollection<ProfileMember> profileMembers = new ObservableCollection<ProfileMember>();
            try
            {
                profileMembers = LoadLookupValues.GetProfileMembers(profileType.Value.GetValueOrDefault()).Tables[0].ToObservableCollection<ProfileMember>();
                foreach (ProfileMember profileMember in profileMembers)
                {
                    profileMember.Name = Globals.Default.CurrentDesignUnit == 2 ? profileMember.MemberNameMetric : profileMember.MemberNameImperial;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Error while getting ProfileMember from sdf", LogType.Error, ex);
            }
            return profileMembers;
        }
    }
}
