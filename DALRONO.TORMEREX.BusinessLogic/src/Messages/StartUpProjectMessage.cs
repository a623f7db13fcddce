/*
 * Holds the project and file fields of a design that is being started or opened, as a plain
 * property bag with no logic or validation.
 */
#region
using System;
using DALRONO.TORMEREX.BusinessObject;
using DALRONO.TORMEREX.Shared;
#endregion

namespace DALRONO.TORMEREX.BusinessLogic.Messages
{
    /// <summary>
    /// The project fields of a design that is started or opened.
    /// </summary>
    public class StartUpProjectMessage
    {
        public string DesignName { get; set; }

        /// <summary>
        /// DesignDate is nullable, so a design can have no date. FileCreatedDate and
        /// FileUpdatedDate are not nullable and read DateTime.MinValue when they are never
        /// assigned.
        /// </summary>
        public DateTime? DesignDate { get; set; }

        public string DesignNotes { get; set; }

        public string ProjectName { get; set; }

        public string ProjectAddress { get; set; }

        public DesignMethod SelectedDesignMethod { get; set; }

        public DesignPresets SelectedDesignPreset { get; set; }

        public Models.DesignType SelectedDesignType { get; set; }

        public Models.DesignUnit SelectedDesignUnit { get; set; }

        public string ApplicationVersion { get; set; }

        public string FileUniqueID { get; set; }

        public DateTime FileCreatedDate { get; set; }

        public DateTime FileUpdatedDate { get; set; }
    }
}
