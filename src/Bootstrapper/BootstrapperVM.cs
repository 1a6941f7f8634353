/*
 * Runs application startup behind a progress window. Boot shows the window bound to this view
 * model, stores the product, then runs PreInit: a write check on the application base directory,
 * language, version, AutoPlay and license steps, in that order. It then creates or reuses the
 * MainVM and returns it. Each step reports through AddMessage, which logs the text, appends it to
 * Messages for the window's list, and forces a repaint. Any exception closes the window, is logged
 * and is rethrown to the caller.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using GUI_Common_Journal.Common;
using MDMS_Common.AppConfigurations;
using MDMS_Common.DTO.System;
using MDMS_Common.Helper;
using MDMS_Core.Service;
using MDMS_Core.Service.System;
using MDMS_Helper_Versioning.DataTypes;

namespace MDMS_GUI.ViewModel.Bootstrapper
{
    public class BootstrapperVM : ABaseVM
    {
        /// <summary>
        /// Created with the view model, so Boot and AddMessage can use it without a null window.
        /// </summary>
        readonly InitializationWindow mInitializationWindow = new InitializationWindow();
        private ObservableCollection<string> mMessages;

        /// <summary>
        /// Static, so the product passed to the latest Boot call is shared across all instances.
        /// </summary>
        private static Product mPRODUCT;

        private MainVM MainViewModel { get; set; }

        /// <summary>
        /// Lazily creates the main view model once; later calls return the cached instance.
        /// </summary>
        private MainVM CreateMainVM()
        {
            return MainViewModel ?? (MainViewModel = new MainVM());
        }

        public MainVM Boot(Product pProduct)
        {
            // The DataContext is set before Show so the window's list binds to Messages from the
            // first message.
            mInitializationWindow.DataContext = this;
            mInitializationWindow.Show();
            AddMessage("Bootstrapper startet");

            mPRODUCT = pProduct;

            MainVM result;

            // PreInit failures are logged and the window is closed before rethrowing, so a failed
            // start leaves no progress window open.
            try
            {
                PreInit();
            }
            catch (Exception e)
            {
                Log.Error("Beim initialisieren der Software ist ein Fehler passiert: ", e);
                mInitializationWindow.Close();
                throw;
            }

            try
            {
                AddMessage("Initializing");
                result = CreateMainVM();
              

                if (AutoUpdateEnabled(result))
                {
                    AddMessage("Checking for updates");
                    AutoUpdate(result);
                }
            }
            catch (Exception e)
            {
                // The inner exception's message is appended so the log line carries both levels of
                // failure text.
                var msg = e.Message;
                if (e.InnerException != null)
                    msg += " Inner Exception: " + e.InnerException.Message;

                Log.Error( msg, e);
                mInitializationWindow.Close();
                throw;
            }

            mInitializationWindow.Close();

            return result;
        }

        private static bool AutoUpdateEnabled(MainVM pResult)
        {
            return false;
        }

        private static void AutoUpdate(MainVM pMainVM)
        {
        }

        private void AddMessage(string pMessage)
        {
            if (pMessage.Contains("VM"))
            {
                Console.WriteLine();
            }

            // Messages are dropped while the window's view is not yet available.
            if (mInitializationWindow == null || mInitializationWindow.BootstrapperView == null)
            {
                return;
            }
            if (String.IsNullOrEmpty(pMessage))
            {
                return;
            }

            Log.Info("Bootstrapper: " + pMessage);

            if (Messages == null)
            {
                Messages = new ObservableCollection<string>();
            }

            Messages.Add(pMessage);

            var messageList = mInitializationWindow.BootstrapperView.MessageList;


            try
            {
                // Scrolls only once the list holds two or more items, keeping the newest message
                // visible.
                if (messageList != null && messageList.Items != null && (messageList.Items.Count - 1) > 0)
                    messageList.ScrollIntoView(messageList.Items[messageList.Items.Count - 1]);
            }
            catch (Exception)
            {

            }

            if (mInitializationWindow.Dispatcher == null)
            {
                return;
            }
            Action EmptyDelegate = delegate
            {
            };

            // Invoking an empty delegate at Render priority waits until the dispatcher has
            // processed queued work down to that priority, so the new message is painted before
            // startup continues.
            mInitializationWindow.Dispatcher.Invoke( DispatcherPriority.Render, EmptyDelegate);
        }

        public ObservableCollection<string> Messages
        {
            get
            {
                return mMessages ?? (mMessages = new ObservableCollection<string>());
            }

            set
            {
                mMessages = value;
                ThrowPropertyChangedEvent("Messages");
            }
        }

        private void PreInit()
        {
            AddMessage("PreInit");

            // The write check runs first; if the base directory cannot be created, startup aborts
            // before any other step.
            if (!WriteCheck())
            {
                throw new Exception("Konnte nicht in ApplicationData schreiben. Rechteproblem?");
            }

            SetLanguage();
            SetVersion();
            DisableAutoRun();
            SetLicenseInformation();
        }

       

        private void SetLicenseInformation()
        {
        }

        private static void DisableAutoRun()
        {
            try
            {
                // Registers the shell's "QueryCancelAutoPlay" window message; failures are only
                // logged as a warning and do not stop startup.
                Win32Call.RegisterWindowMessage("QueryCancelAutoPlay");
            }
            catch (Exception e)
            {
                Log.Warn( e);
            }
        }

        private void SetLanguage()
        {
        }

        private void SetVersion()
        {

            ABaseVM.Log.Info("Fetching SoftwareInfo");
            SoftwareInformationDTO info =  ServiceFactory.Instance.SoftwareConfigurationService.GetSoftwareInformation();

            // Missing version information is logged as a warning instead of failing startup.
            if (info != null)
            {
                AddMessage(info.ToString());            
            }
            else
            {
                ABaseVM.Log.Warn( "Error fetching version info");
            }            
        }

        private bool WriteCheck()
        {
            AddMessage( "Doing writeCheck...");

            String basePath = AppConfigHelper.ReadDirectory(DirectoryType.APPLICATION_BASE);

            AddMessage( basePath);

            // Success means the directory already exists or was just created; no file is written.
            // Any exception yields false.
            try
            {
                if (!Directory.Exists(basePath))
                {
                    Directory.CreateDirectory(basePath);
                }

                return true;
            }
            catch (Exception e)
            {
                Log.Error(e);
                return false;
            }
        }
    }
}
