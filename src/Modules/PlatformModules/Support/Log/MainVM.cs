/*
 * View model with two commands for a single log file at a fixed path under the program directory:
 * copy it into a folder the user picks, or open it with the shell's default handler. Both commands
 * can run only while the file exists, and a copy that fails is reported in a message box.
 */
using System;
using System.IO;
using System.Windows;
using MDMS_Common.Helper;
using Process = System.Diagnostics.Process;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.Support.Log
{
    /// <summary>
    /// Viewmodel für Fehlersuche
    /// </summary>
    public class MainVM : ABaseVM
    {
        #region Fields
        private RelayCommand mSaveAsCommand;
        private RelayCommand mOpenLogfileCommand;
        /// <summary>
        /// Built once per instance from the configured program directory plus the Log subfolder and
        /// file name.
        /// </summary>
        private readonly string mLogFile = AppConfigHelper.ReadDirectory(DirectoryType.Program) + @"\Log\Log.txt";
        #endregion

        public RelayCommand SaveAsCommand
        {
            get
            {
                if(mSaveAsCommand == null)
                {
                    // Created lazily on first read; its CanExecute depends on whether the log file
                    // is present.
                    mSaveAsCommand = new RelayCommand(SaveAsCommandExecute, SaveAsCommandCanExecute);
                }
                return mSaveAsCommand;
            }
            set
            {
                mSaveAsCommand = value;
                ThrowPropertyChangedEvent("SaveAsCommand");
            }
        }

        /// <summary>
        /// A cancelled dialog does nothing; an error during the copy is caught and its message
        /// shown to the user.
        /// </summary>
        private void SaveAsCommandExecute(object pObj)
        {
            var dialog = new System.Windows.Forms.FolderBrowserDialog();
            if(dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            string selectedPath = dialog.SelectedPath;

            try
            {
                CopyLogFileToDirectory(selectedPath);
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void CopyLogFileToDirectory(string pDir)
        {
            FileInfo file = GetLogFileAsFileInfo();
            // File.Copy without overwrite throws when the target folder already holds a file of
            // the same name; SaveAsCommandExecute catches that and shows the message.
            File.Copy(file.FullName, pDir + @"\" + file.Name);
        }

        private bool SaveAsCommandCanExecute(object pObj)
        {
            return LogFileExists();
        }

        public RelayCommand OpenLogfileCommand
        {
            get
            {
                if(mOpenLogfileCommand == null)
                {
                    mOpenLogfileCommand = new RelayCommand(OpenLogfileCommandExecute, OpenLogfileCommandCanExecute);
                }
                return mOpenLogfileCommand;
            }
            set
            {
                mOpenLogfileCommand = value;
                ThrowPropertyChangedEvent("OpenLogfileCommand");
            }
        }

        private void OpenLogfileCommandExecute(object pObj)
        {
            // UseShellExecute lets the operating system open the file with the application
            // associated with its extension.
            Process.Start(new System.Diagnostics.ProcessStartInfo(mLogFile) { UseShellExecute = true });
        }

        private bool OpenLogfileCommandCanExecute(object pObj)
        {
            return LogFileExists();
        }

        private FileInfo GetLogFileAsFileInfo()
        {
            return new FileInfo(mLogFile);
        }

        private bool LogFileExists()
        {
            return File.Exists(mLogFile);
        }
    }
}
