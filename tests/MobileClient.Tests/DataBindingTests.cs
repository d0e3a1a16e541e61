/*
 * Checks that a binding manager pushes the bound property of an INotifyPropertyChanged object to a
 * callback: once when the binding is added and again after each change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using MvvmBase.DataBinding;
using Xunit;

namespace MobileClient.Tests
{
    public class DataBindingTests
    {
        /// <summary>
        /// Raises PropertyChanged on every set, even when the value is unchanged, so the test
        /// controls exactly which events occur.
        /// </summary>
        class Screen : INotifyPropertyChanged
        {
            string caption;
            public event PropertyChangedEventHandler PropertyChanged;
            public string Caption
            {
                get { return caption; }
                set { caption = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Caption")); }
            }
        }

        [Fact]
        public void BindingManagerKeepsTargetInStepWithSource()
        {
            var screen = new Screen { Caption = "Main" };
            var seen = new List<string>();
            var manager = new BindingManager<Screen>(screen);
            manager.AddBinding<string>(s => s.Caption, seen.Add);

            screen.Caption = "Contacts";
            screen.Caption = "Detail";

            // "Main" comes first, so AddBinding calls the target with the current value before any
            // change event; each later set then adds one entry.
            Assert.Equal(new[] { "Main", "Contacts", "Detail" }, seen);
        }
    }
}
