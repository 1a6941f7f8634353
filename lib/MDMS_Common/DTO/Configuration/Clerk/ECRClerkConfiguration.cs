using System.Collections.Generic;

namespace MDMS_Common.DTO.Configuration.Clerk
{
    /// <summary>
    /// The clerk part of a register's programming: the clerks and the clerk system settings.
    /// </summary>
    public class ECRClerkConfiguration
    {
        public ECRClerkConfiguration()
        {
            Clerks = new List<ClerkDTO>();
            ClerkSystemSettings = new ClerkSystemConfiguration();
        }

        public List<ClerkDTO> Clerks { get; set; }
        public ClerkSystemConfiguration ClerkSystemSettings { get; set; }
    }
}
