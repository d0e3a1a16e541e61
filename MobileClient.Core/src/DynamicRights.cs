namespace MobileClient.Core
{
    /// Small helper class that encapsulates the rights of a dynamic mapping definition (dmd).
    public class DynamicRights
    {
        /// Flag that indicates if it is allowed for a user to infest an existing dmd with new mapping.
        public bool CanAdd { get; private set; }
        /// Flag that indicates if it is allowed for a user to update an existing dmd.
        public bool CanUpdate { get; private set; }
        /// Flag that indicates if it is allowed for a user to remove an existing dmd, result will be NOT_APPLICABLE instead of NOT_AVAILABLE.
        public bool CanRemove { get; private set; }

        /// Constructor
        public DynamicRights(bool canAdd, bool canUpdate, bool canRemove)
        {
            // The rights are fixed at construction.
            this.CanAdd = canAdd;
            this.CanUpdate = canUpdate;
            this.CanRemove = canRemove;
        }
    }
}
