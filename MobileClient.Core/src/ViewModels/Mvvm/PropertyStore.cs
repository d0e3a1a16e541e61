using System;

namespace MobileClient.Core.ViewModels.Mvvm
{
    /// <summary>
    /// Holds the value of one bindable property together with the property name that is reported
    /// when the value changes.
    /// </summary>
    public class PropertyStore<T>
    {
        public string PropertyName { get; private set; }

        internal T Value { get; set; }

        public PropertyStore(string propertyName)
        {
            if (propertyName == null)
                throw new ArgumentNullException("propertyName");

            PropertyName = propertyName;
        }
    }
}
