/*
 * Keeps handlers, each registered for a set of entity names, and notifies the matching ones when
 * an entity is changed or deleted. Handlers are held through weak references, so registering does
 * not keep them alive. Collected entries are pruned only during Register. Both registration and
 * notification lock the list itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MobileClient.Core
{
    public class EntityManager
    {
        private class Item
        {
            public WeakReference Reference { get; set; }
            public string[] Entities { get; set; }
        }

        LinkedList<Item> items = new LinkedList<Item>();

        public void Register(IEntityHandler entityHandler, string[] entities)
        {
            if (entityHandler == null)
                throw new ArgumentNullException("entityHandler");

            if (entities == null)
                throw new ArgumentNullException("entities");

            var newItem = new Item { Reference = new WeakReference(entityHandler), Entities = entities };

            lock (items)
            {
                items.AddLast(newItem);

                foreach (var deadItem in (from item in items where !item.Reference.IsAlive select item).ToArray())
                    items.Remove(deadItem);
            }
        }

        public void EntityChanged(string entity)
        {
            EntityChanged(entity, false);
        }

        public void EntityDeleted(string entity)
        {
            EntityChanged(entity, true);
        }

        private void EntityChanged(string entity, bool deleted)
        {
            lock (items)
            {
                // Names match case-insensitively, and a handler registered twice is notified once
                // per entry. Target is read once into a local, so the handler stays reachable
                // between the null check and the call.
                foreach (var item in items.Where(item => item.Entities.Contains(entity, StringComparer.OrdinalIgnoreCase)))
                {
                    var target = item.Reference.Target as IEntityHandler;
                    if (target != null)
                        target.EntityChanged(deleted);
                }
            }
        }
    }
}
