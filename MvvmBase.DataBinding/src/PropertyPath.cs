/*
 * Holds a property path as its dot-separated names: "Child.Name" becomes two components, and
 * ToString joins them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmBase.DataBinding
{
    public class PropertyPath
    {
        public string[] Components { get; private set; }

        public PropertyPath(string path)
        {
            if (path == null) throw new ArgumentNullException("path");

            // Split would turn "" into one empty component, so the empty path gets zero components
            // instead, meaning the root itself.
            if (path == "")
            {
                this.Components = new string[0];
                return;
            }

            this.Components = path.Split('.');
        }

        public PropertyPath(IEnumerable<string> path)
        {
            if (path == null) throw new ArgumentNullException("path");

            this.Components = path.ToArray();
        }

        public override string ToString()
        {
            return String.Join(".", Components);
        }
    }
}
