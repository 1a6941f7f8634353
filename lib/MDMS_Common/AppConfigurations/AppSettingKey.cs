namespace MDMS_Common.AppConfigurations
{
    /// <summary>
    /// Keys of the appSettings in App.config that the program reads.
    /// </summary>
    public static class AppSettingKey
    {
        /// <summary>Version of the program, e.g. "1.0.0.0".</summary>
        public const string Version = "Version";
        /// <summary>Release stage: Alpha, Beta or Release.</summary>
        public const string ReleaseStadium = "ReleaseStadium";
        /// <summary>The data folder holding the local store.</summary>
        public const string DataDirectory = "DataDirectory";
        /// <summary>Folder for temporary files; empty means "Temp" below the data folder.</summary>
        public const string TemporaryDirectory = "TemporaryDirectory";
        /// <summary>Folder the program updates and the change log are taken from.</summary>
        public const string UpdateDirectory = "UpdateDirectory";
        /// <summary>Folder used as the register's SD card when no removable drive holds one.</summary>
        public const string SDCardDirectory = "SDCardDirectory";
        /// <summary>Folder used as the register's USB medium.</summary>
        public const string USBDirectory = "USBDirectory";
        /// <summary>Folder a feedback mail is written to (SMTP pickup folder).</summary>
        public const string FeedbackPickupDirectory = "FeedbackPickupDirectory";
        /// <summary>Address a feedback mail is sent to.</summary>
        public const string FeedbackMailAddress = "FeedbackMailAddress";
    }
}
