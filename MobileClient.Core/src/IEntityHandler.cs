/*
 * Receives entity change notices, with a flag set when the entity was deleted.
 */
using System;

namespace MobileClient.Core
{
    public interface IEntityHandler
    {
        void EntityChanged(Boolean deleted);
    }
}
