/*
 * Presents one external tool from its DTO: name, description, icon and executable path, plus
 * commands to start the tool, start it elevated and open its manual. Starting picks a path by file
 * extension: .exe files are launched, .inf files are installed through InfFileInstallationHelper,
 * and anything else raises NotSupportedException. StartCommandExecute catches that exception and
 * shows a message. Every CanExecute checks the file on disk at call time, so the commands follow
 * files appearing or disappearing. SetValues does not fill PathToManual; it has to be assigned
 * separately for the manual command to be enabled.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using MDMS_Common.DTO.Cashregister.ExternalTools;
using MDMS_Common.Helper;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ToolsSelection.Elements
{
    public class ExternalToolVM:ABaseVM, GUI_Common_Journal.Common.IConvertableViewModel<ExternalToolDTO>
    {
        private RelayCommand mOpenManualCommand;
        /// <summary>
        /// Visibility.Visible is the enum's zero value, so the manual button is visible until
        /// OpenManualCommandCanExecute first finds the file missing.
        /// </summary>
        private Visibility mOpenManualCommandVisibility;
        private RelayCommand mStartCommand;
        /// <summary>
        /// constructor
        /// </summary>
        public ExternalToolVM(ExternalToolDTO pModel)
        {
            SetValues(pModel);
        }

        public string ExecuteablePath { get; set; }

        
        
        #region Props

        public string Icon { get; set; }

        public string Description { get; set; }

        public string Name { get; set; }

        public string PathToManual { get; set; }

        #endregion
        public RelayCommand OpenManualCommand
        {
            get
            {
                if (mOpenManualCommand == null)
                {
                    mOpenManualCommand = new RelayCommand(OpenManualCommandExecute,OpenManualCommandCanExecute);
                }
                return mOpenManualCommand;
            }
            set
            {
                mOpenManualCommand = value;
                ThrowPropertyChangedEvent("OpenManualCommand");
            }
        }

        private void OpenManualCommandExecute(object pObj)
        {
            try
            {
                // A missing manual file does nothing and shows no message.
                if (File.Exists(PathToManual))
                {
                    var fileInfo = new FileInfo(PathToManual);
                    // UseShellExecute lets the shell open the manual with the application
                    // associated with its file type.
                    Process.Start(new ProcessStartInfo(fileInfo.FullName) { UseShellExecute = true });
                }
            }
            catch (Exception e)
            {
                Log.Warn(e);
                System.Windows.Forms.MessageBox.Show("Die Anleitung konnte nicht geöffnet werden");
            }
        }

        private bool OpenManualCommandCanExecute(object pObj)
        {
            // A blank path returns false without touching OpenManualCommandVisibility, which keeps
            // its last value.
            if (String.IsNullOrWhiteSpace(this.PathToManual))
            {
                return false;
            }
            var fileInfo = new FileInfo(PathToManual);
            var exists = File.Exists(fileInfo.FullName);
            // CanExecute also drives visibility, so the button collapses or reappears whenever WPF
            // requeries the command.
            this.OpenManualCommandVisibility = !exists
                ? Visibility.Collapsed
                : Visibility.Visible;
            return exists;
        }

        public Visibility OpenManualCommandVisibility
        {
            get { return mOpenManualCommandVisibility; }
            set
            {
                mOpenManualCommandVisibility = value;
                ThrowPropertyChangedEvent("OpenManualCommandVisibility");
            }
        }

        public RelayCommand StartCommand
        {
            get
            {
                if (mStartCommand == null)
                {
                    mStartCommand = new RelayCommand(StartCommandExecute, StartCommandCanExecute);
                }
                return mStartCommand;
            }
            set
            {
                mStartCommand = value;
                ThrowPropertyChangedEvent("StartCommand");
            }
        }

        private RelayCommand mStartAsAdministratorCommand;

        public RelayCommand StartAsAdministratorCommand
        {
            get
            {
                if (mStartAsAdministratorCommand == null)
                {
                    mStartAsAdministratorCommand = new RelayCommand(StartAsAdministratorCommandExecute, StartAsAdministratorCommandCanExecute);
                }
                return mStartAsAdministratorCommand;
            }
        }

        private void StartAsAdministratorCommandExecute(object pObj)
        {
            var fileInfo = new FileInfo(ExecuteablePath);
            var processStartInfo = new ProcessStartInfo(fileInfo.FullName);
            processStartInfo.UseShellExecute = true;
            // The runas verb, which needs UseShellExecute, asks the shell to start the tool
            // elevated. A declined elevation prompt throws and is caught below.
            processStartInfo.Verb = "runas";
            if (fileInfo.Directory!=null)
            {
                // The tool runs in its own folder. Directory is null only for a path with no
                // parent, and then the default working directory is kept.
                processStartInfo.WorkingDirectory = fileInfo.Directory.FullName;
            }
            try
            {
                Process.Start(processStartInfo);
            }
            catch (Exception e)
            {
                Log.Warn(e);
                System.Windows.Forms.MessageBox.Show("Das Werkzeug konnte nicht gestartet werden.");
            }
        }

        private bool StartAsAdministratorCommandCanExecute(object pObj)
        {
            // Only existence is checked here; an unsupported extension still passes and is handed
            // to the shell as is.
            return File.Exists(ExecuteablePath);
        }

        private void StartCommandExecute(object pObj)
        {
            try
            {
                // Any failure from StartTool, including NotSupportedException for an unknown
                // extension, ends in the same message.
                StartTool();
            }
            catch (Exception e)
            {
                Log.Warn(e);
                System.Windows.Forms.MessageBox.Show("Das Werkzeug konnte nicht gestartet werden.");
            }
        }

        private void StartTool()
        {
            // A file that has vanished since CanExecute is skipped silently.
            if (File.Exists(ExecuteablePath))
            {
                var fileInfo = new FileInfo(ExecuteablePath);
                // The extension match is case-sensitive: "tool.EXE" falls to the default branch
                // and is reported as not startable.
                switch (fileInfo.Extension)
                {
                    case ".exe" :
                        Process.Start(fileInfo.FullName);
                        break;
                    case ".inf":
                        // The .inf file is installed through InfFileInstallationHelper rather than
                        // launched, using its full path.
                        InfFileInstallationHelper.InstallHinfSection(IntPtr.Zero, IntPtr.Zero, fileInfo.FullName,0);
                        break;
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        private bool StartCommandCanExecute(object pObj)
        {
            return File.Exists(ExecuteablePath);
        }

        public ExternalToolDTO Model { get; set; }

        /// <summary>
        /// set the model and all field of model in the appropriate Prop
        /// </summary>
        /// <param name="pModel"></param>
        public void SetValues(ExternalToolDTO pModel)
        {
            // A null model is replaced by an empty DTO, so Model is never null after construction.
            if (pModel==null)
            {
                pModel = new ExternalToolDTO();
            }

            Model = pModel;
            Description = Model.Description;
            Name = Model.Name;
            Icon = Model.Icon;
            // The properties are copied once, so later edits to them do not reach Model, and
            // ToDataTransferObject returns Model as stored.
            ExecuteablePath = Model.Executeable.FullName;
        }

        /// <summary>
        /// creates an object for communication with the dataaccess component
        /// </summary>
        /// <returns></returns>
        public ExternalToolDTO ToDataTransferObject()
        {
            // Model is already set by SetValues; this fallback only applies after Model is set to
            // null through its setter.
            if (Model == null)
            {
                Model = new ExternalToolDTO();
            }
            return Model;
        }
    }
}
