using System;
using MobileClient.Core.Controllers;
using MobileClient.Core.Resources;

namespace MobileClientConsole
{
	public static partial class Screens
	{
		/// <summary>
		/// The settings of the running app: the app overview switch (shown at start instead of the
		/// last used app when on).
		/// </summary>
		private static void Settings(SettingsController controller, Screen screen)
		{
			screen.Items.Add(Input(CoreResources.appoverview, controller.SettingShowAppOverview ? "on" : "off", value =>
			{
				bool on = string.Equals(value, "on", StringComparison.OrdinalIgnoreCase);
				if (!on && !string.Equals(value, "off", StringComparison.OrdinalIgnoreCase))
				{
					ConsoleUI.Current.WriteLine("(on or off)");
					return;
				}
				// The setting tells no one of its change: an empty input prints the screen again.
				controller.SettingShowAppOverview = on;
				ConsoleUI.Current.ActionHandler.HandleInput("");
			}));
		}
	}
}
