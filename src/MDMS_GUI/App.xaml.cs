/*
 * Configures log4net when the application object is created, and turns any exception that escapes
 * the UI dispatcher into a logged error, a message box and an orderly shutdown; it also lets
 * callers swap themes by replacing merged resource dictionaries.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using log4net;

namespace MDMS_GUI
{
    /// <summary>
    ///     Interaction logic for App.xaml
    /// </summary>
    public partial class App
    {
        protected static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public App()
        {
            // Reads the log4net section of App.config (Log\Log.txt in the program folder).
            log4net.Config.XmlConfigurator.Configure(LogManager.GetRepository(typeof(App).Assembly));
            if (Dispatcher != null) Dispatcher.UnhandledException += OnDispatcherUnhandledException;
        }

        public void ChangeTheme(Uri pUri)
        {
            // Clearing first means the new theme replaces, not stacks on, the previous
            // dictionaries.
            Resources.MergedDictionaries.Clear();
            Resources.MergedDictionaries.Add(new ResourceDictionary {Source = pUri});
        }

        private static void OnDispatcherUnhandledException(object pSender, DispatcherUnhandledExceptionEventArgs pE)
        {
            var message = string.Format("An unhandled exception occurred: {0}", pE.Exception.Message);
            Log.Error(message, pE.Exception);
            MessageBox.Show(message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            // Marking it handled stops the default crash, so the shutdown below ends the app
            // instead.
            pE.Handled = true;

            if (Current != null) Current.Shutdown();
        }
    }
}
