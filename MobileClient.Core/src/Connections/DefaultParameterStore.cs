using System;

namespace MobileClient.Core.Connections
{
	/// <summary>
	/// Parameter store that pass locations and identification information to adapter procedures.
	/// </summary>
	public class DefaultParameterStore: SimpleParameterStore
	{
		// Constants for location parameters
		private const string Longitude = "_LONGITUDE";
		private const string Latitude = "_LATITUDE";

		public DefaultParameterStore (ParameterMode unnamedParameterMode) : base(unnamedParameterMode)
		{
		}

		public DefaultParameterStore (ParameterMode unnamedParameterMode, IParameterStore fallbackStore) : base(unnamedParameterMode, fallbackStore)
		{
		}

		/// <summary>
		/// Adds default parameter values to provided parameter store.
		/// </summary>
		/// <returns>Parameter store with default parameter values</returns>
		/// <param name="parameters">Parameter store to add default values.</param>
		/// <param name="appManager">Application manager.</param>
		public static SimpleParameterStore AddDefaultParameters (IParameterStore parameters, ApplicationManager appManager)
		{
			if (appManager == null)
			{
				throw new ArgumentNullException ("appManager");
			}

			// Wraps the given store as fallback instead of changing it, so values added here win
			// over the same names there and every other lookup is passed on to it.
			SimpleParameterStore result = new SimpleParameterStore (ParameterMode.UseFallback, parameters);

			// Add named parameters
			result.NamedParameters ["_USERID"] = appManager.Application.UserId;
			result.NamedParameters ["_MACHINETYPE"] = ApplicationManager.OSManager.GetMachineType ();
			result.NamedParameters ["_MACHINEID"] = ApplicationManager.OSManager.GetMachineIdentifier ();

			var locationManager = ApplicationManager.LocationManager;
			// Location is set only when known; otherwise a lookup of these names goes to the
			// fallback store, and throws when there is none.
			if (locationManager.CurrentLocation != null)
			{
				result.NamedParameters [Longitude] = locationManager.CurrentLocation?.Longitude;
				result.NamedParameters [Latitude] = locationManager.CurrentLocation?.Latitude;
			}

			return result;
		}
	}
}
