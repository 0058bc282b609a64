/*
 * A composite command that runs a list of child commands, which can be set as XAML content through
 * ContentProperty. It can execute only when every non-null child can execute. It raises
 * CanExecuteChanged itself whenever that combined answer differs from the last one it computed.
 */
using System;
using System.Windows.Input;
using System.Windows.Markup;

namespace TordeTix.SDK.MVVM.Commands
{
    [ContentProperty("Commands")]
    public class MultipleCommand : ICommand
    {
        /// <summary>
        /// The last combined result. It starts false, so the first query that returns true raises
        /// CanExecuteChanged.
        /// </summary>
        bool _canExecute = false;

        public ICommand[] Commands { get; set; }

        public bool CanExecute(object parameter)
        {
            bool tmp = true;

            if (Commands != null)
            {
                foreach (ICommand command in Commands)
                    if (command != null && !command.CanExecute(parameter))
                    {
                        tmp = false;
                        break;
                    }
            }

            bool changed = tmp != _canExecute;

            _canExecute = tmp;

            if (changed && CanExecuteChanged != null)
                CanExecuteChanged(this, EventArgs.Empty);

            return tmp;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (Commands != null)
            {
                foreach (ICommand command in Commands)
                    command.Execute(parameter);
            }
        }
    }
}
