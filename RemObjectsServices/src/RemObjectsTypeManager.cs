/*
 * Registers assemblies and activators with the RemObjects SDK type manager for the Data Abstract
 * user info record and the service record types used by the sync calls.
 */
using System.Reflection;

namespace RemObjectsServices
{
	public static class RemObjectsTypeManager
	{
		private static bool isRegistered = false;

		public static void RegisterTypes()
		{
			// The three assemblies are added on every call, before the flag is checked.
			RemObjects.SDK.TypeManager.TypeAssemblies.Add(typeof(RemObjectsUtils).GetTypeInfo().Assembly);
			RemObjects.SDK.TypeManager.TypeAssemblies.Add(typeof(RemObjects.DataAbstract.Server.UserInfo).GetTypeInfo().Assembly);
			RemObjects.SDK.TypeManager.TypeAssemblies.Add(typeof(RemObjects.SDK.Exceptions.SessionNotFoundException).GetTypeInfo().Assembly);

			// The flag lets only the first call add the activators, so repeated calls register
			// each type once.
			if (!isRegistered)
			{
				isRegistered = true;

				RemObjects.SDK.TypeManager.AddType(typeof(RemObjects.DataAbstract.Server.UserInfo), new RemObjects.DataAbstract.Server.UserInfo_Activator());
				RemObjects.SDK.TypeManager.AddType(typeof(TrecServerInfo), new TrecServerInfo_Activator());
				RemObjects.SDK.TypeManager.AddType(typeof(TMessageRec), new TMessageRec_Activator());
				RemObjects.SDK.TypeManager.AddType(typeof(TSyncObjectRec), new TSyncObjectRec_Activator());
				RemObjects.SDK.TypeManager.AddType(typeof(TValueRec), new TValueRec_Activator());
			}
		}
	}
}
