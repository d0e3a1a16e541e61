/*
 * Loads the privileges of one application from the local database into a map from entity ID to a
 * set of Right values, and answers whether an entity allows update, new or delete. ReloadRights
 * must run before any query is meaningful; until then every check returns false.
 */
using MobileClient.Core.Commands.Global;
using MobileClient.Core.Model;
using Talnolio.Common;
using System;
using System.Collections.Generic;

namespace MobileClient.Core
{
	public class RightsManager
	{
		MCApplication application;
		/// <summary>
		/// Keys use the default string comparison, which is case-sensitive.
		/// </summary>
		Dictionary<string, HashSet<Right>> rightsDict = new Dictionary<string, HashSet<Right>>();

		public RightsManager(MCApplication application)
		{
			if (application == null) throw new ArgumentNullException("application");

			this.application = application;
		}

		public void ReloadRights()
		{
			// Cleared first so that rights removed from the database do not linger from an earlier
			// load.
			rightsDict.Clear();

			using (var conn = ApplicationManager.globalConnectionFactory.CreateLocalConnection())
			{
				var cmd = new GetPrivilegesCommand();
				var result = cmd.GetPrivileges(conn, application.ID);

				foreach (var privilege in result)
				{
					if (privilege.EntityId == null)
						continue;

					if (privilege.Rights == null)
						continue;

					HashSet<Right> rights;
					// Several privilege rows for the same entity merge into one set.
					if (!rightsDict.TryGetValue(privilege.EntityId, out rights))
					{
						rights = new HashSet<Right>();
						rightsDict[privilege.EntityId] = rights;
					}

					// Each comma-separated token is parsed on its own, and a token that fails to
					// parse is skipped. For "UPDATE,BOGUS", UPDATE is added and the rest of the
					// reload goes on.
					foreach (var rightStr in privilege.Rights.Split(','))
					{
						try
						{
							var right = EnumHelper.Parse<Right>(rightStr, true);
							rights.Add(right);
						}
						catch (Exception)
						{
						}
					}
				}
			}
		}

		bool HasRight(string entityId, Right right)
		{
			// A null or unknown entity ID yields false, so missing data means no right.
			if (entityId == null)
				return false;

			HashSet<Right> rights;
			return rightsDict.TryGetValue(entityId, out rights) && rights.Contains(right);
		}

		public bool HasRightsToEdit(string entityId)
		{
			return HasRight(entityId, Right.UPDATE);
		}

		public bool HasRightsToAdd(string entityId)
		{
			return HasRight(entityId, Right.NEW);
		}

		public bool HasRightsToDelete(string entityId)
		{
			return HasRight(entityId, Right.DELETE);
		}
	}
}
