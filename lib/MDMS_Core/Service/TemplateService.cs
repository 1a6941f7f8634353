using System;
using System.IO;
using Common_Journal.General.StatusReporting;
using MDMS_Common.Constants;
using MDMS_Common.DTO.Configuration;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// The user's own configuration template, not bound to a register: Template\CustomTemplate.json in the
    /// data folder.
    /// </summary>
    public class TemplateService : AStatusReportingComponent
    {
        public const string CustomTemplateFileName = "CustomTemplate.json";

        public static string CustomTemplateFile
        {
            get { return Path.Combine(LocalStore.DataDirectory, DirectoryName.Template, CustomTemplateFileName); }
        }

        /// <summary>
        /// Makes the configuration the custom template; an earlier one is replaced.
        /// </summary>
        public void StoreAsCustomTemplate(CashregisterConfiguration pConfiguration)
        {
            if (pConfiguration == null)
            {
                throw new ArgumentNullException("pConfiguration");
            }
            JsonFile.Write(CustomTemplateFile, pConfiguration);
        }

        /// <summary>
        /// Copies the custom template to pFileName in the folder pFileSystemPath; an existing file is replaced.
        /// </summary>
        public void ExportTemplate(string pFileSystemPath, string pFileName)
        {
            if (!File.Exists(CustomTemplateFile))
            {
                throw new FileNotFoundException("Es ist keine eigene Vorlage gespeichert.", CustomTemplateFile);
            }
            Directory.CreateDirectory(pFileSystemPath);
            File.Copy(CustomTemplateFile, Path.Combine(pFileSystemPath, pFileName), true);
        }
    }
}
