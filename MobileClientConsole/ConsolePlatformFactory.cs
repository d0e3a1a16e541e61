/*
 * Supplies the core with this console's platform objects. The OS manager and console UI passed to
 * the constructor are kept and handed out again. Database factories, the service factory and the
 * system, location, security and locale managers are made new on each call.
 * ConsoleServiceFactory's creator list decides which kind of server proxy the core can build.
 */
using System;
using MobileClient;
using MobileClient.Core;
using MobileClient.Core.Database;
using MobileClient.Core.Model;
using MobileClient.Core.Services;
using MobileClient.SQLite.PortableRaw;
using RemObjectsServices.Portable;

namespace MobileClientConsole
{
	/// <summary>
	/// The platform's classes for the core: this console's OS manager and device stand-ins, the
	/// SQLite database of MobileClient.SQLite.PortableRaw and the server proxies of RemObjectsServices.
	/// </summary>
	public class ConsolePlatformFactory : PlatformFactory
	{
		private readonly OSManager osManager;
		private readonly ConsoleUI ui;

		public ConsolePlatformFactory(OSManager osManager, ConsoleUI ui)
		{
			if (osManager == null) throw new ArgumentNullException("osManager");
			if (ui == null) throw new ArgumentNullException("ui");

			this.osManager = osManager;
			this.ui = ui;
		}

		/// <summary>
		/// Every call returns the instance given to the constructor, so the core and the caller
		/// share one OS manager.
		/// </summary>
		public override OSManager CreateOSManager()
		{
			return osManager;
		}

		public override DatabaseFactory CreateGlobalDatabaseFactory()
		{
			return new SQLiteDatabaseFactory();
		}

		public override IInfoServiceCreator CreateInfoServiceCreator()
		{
			return new PortableInfoServiceCreator();
		}

		/// <summary>
		/// The application argument is not used: each app gets a fresh factory of the same kind as
		/// the global one.
		/// </summary>
		public override DatabaseFactory CreateDatabaseFactory(MCApplication application)
		{
			return new SQLiteDatabaseFactory();
		}

		public override ServiceFactory CreateServiceFactory(MCApplication application)
		{
			return new ConsoleServiceFactory();
		}

		/// <summary>
		/// Each app gets its own system manager, but all of them write through the one ConsoleUI.
		/// </summary>
		public override ISystemManager CreateSystemManager(MCApplication application)
		{
			return new ConsoleSystemManager(ui);
		}

		public override ILocationManager CreateLocationManager(MCApplication application)
		{
			return new ConsoleLocationManager();
		}

		public override ISecurityManager CreateSecurityManager(MCApplication application)
		{
			return new FileSecurityManager(osManager.GetBasePath("keys.json"));
		}

		public override ILocaleManager GetLanguageManager()
		{
			return new DefaultLocaleManager();
		}
	}

	/// <summary>
	/// The RemObjects proxies of RemObjectsServices are the only service kind.
	/// </summary>
	public class ConsoleServiceFactory : ServiceFactory
	{
		/// <summary>
		/// The array holds a single creator, the portable RemObjects one.
		/// </summary>
		protected override IServiceCreator[] GetCreators()
		{
			return new IServiceCreator[] { new PortableROServiceCreator() };
		}
	}
}
