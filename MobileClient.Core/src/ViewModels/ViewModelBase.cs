using System.ComponentModel;

namespace MobileClient.Core.ViewModels
{
    /// <summary>
    /// Base of the view models; raises PropertyChanged so that bindings see changed values.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
