using System.Collections.Generic;

namespace MobileClient.Core.Tasks
{
    /// <summary>
    /// Resets the configuration, and starts a full sync
    /// </summary>
    public class ResetConfigurationTask : InitialSyncTask
    {
        public ResetConfigurationTask(ApplicationManager appManager) : base(appManager)
        {
        }

        /// <summary>
        /// Left empty on purpose so the reset skips recreating shadows.
        /// </summary>
        protected override void RecreateShadowsIfNeeded(Connections.IConnection connection, List<Model.SyncObject> syncObjectsProcessed)
        {
        }
    }

}
