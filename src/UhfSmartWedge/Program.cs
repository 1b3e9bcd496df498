using UhfSmartWedge.ViewModels;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Views;
using log4net.Config;
using CommonServiceLocator;
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using log4net;
using log4net.Util;

namespace UhfSmartWedge
{
	/// <summary>
	/// Configuration settings for program launch
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			// Setup logging before creating services
            GlobalContext.Properties["PerUserRollingLogFileName"] = Path.Combine(Application.LocalUserAppDataPath,"RollingLog.txt");
			// The global property must be set before Configure, so a configuration that refers to
			// PerUserRollingLogFileName can resolve it. Each user gets a log under their own local
			// app data.
			XmlConfigurator.Configure();

			ILog log = LogManager.GetLogger(typeof(Program));
			log.Info("--- Application Start ---");

            using(ApplicationServices services = new ApplicationServices())
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                services.RegisterServices();
                // Only exactly one command-line argument is passed to auto-connect; no arguments
                // or several pass null.
                services.AutoConnectIfEnabled((args != null && args.Length == 1) ? args[0] : null);

                // The settings can not be created without access to the hotkeyregistrar
                ((INavigationService)services.FormsNavigator).NavigateTo(typeof(MainViewModel).FullName);

                // Start the application running with the root window
                Application.Run(services.FormsNavigator.ActiveView);

                // After the application has finished running save the settings
                UhfSmartWedge.Properties.Settings.Default.Save();
            }
            
			log.Info("--- Application End ---");
			// Shutdown runs after the services are disposed, so any logging during disposal is
			// flushed with the final line.
			LogManager.Shutdown();
		}
	}
}
