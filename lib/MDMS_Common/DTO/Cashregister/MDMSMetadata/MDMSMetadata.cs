using System;

namespace MDMS_Common.DTO.Cashregister.MDMSMetadata
{
    /// <summary>
    /// What the program itself records about a stored register.
    /// </summary>
    public class MDMSMetadata
    {
        /// <summary>When data of the register were last taken into the store by the data loader.</summary>
        public DateTime LastDataIntegration { get; set; }

        /// <summary>Version of the program that stored the register last.</summary>
        public string MDMSVersion { get; set; }
    }
}
