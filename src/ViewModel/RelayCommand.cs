using System;
using System.Windows.Input;

namespace ProSekaiEventCalculator.ViewModel
{
    /// <summary>
    /// A command that always runs the action it was given.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action execute;

        public RelayCommand(Action execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => execute();
    }
}
