using System;

namespace MobileClient.Core.UICommands
{
    // this is needed because System.Windows.Input.ICommand it's not portable
    public interface ICoreUICommand
    {
        event EventHandler CanExecuteChanged;

        bool CanExecute(Object parameter);

        void Execute(Object parameter);
    }
}
