/*
 * A command that switches the shared StateProvider.Current to the state named by To, usable inline
 * in XAML as a markup extension. Each instance subscribes to OnStateAdded when it is constructed
 * and raises CanExecuteChanged whenever a state is added, so bound controls re-query whether To
 * exists.
 */
using System;
using System.Windows.Input;
using System.Windows.Markup;
using TordeTix.SDK.UIComposition;

namespace TordeTix.SDK.MVVM.Commands
{
    public class ChangeState : MarkupExtension, ICommand, IDisposable
    {
        public string To { get; set; }

        private bool _disposed = false;

        /// <summary>
        /// The shared provider's event holds a reference to this instance until Dispose removes the
        /// handler.
        /// </summary>
        public ChangeState()
        {
            StateProvider.Current.OnStateAdded += Current_OnStateAdded;
        }

       ~ChangeState()
        {
            if (!_disposed) Dispose();
        }

        public void Dispose()
        {
            StateProvider.Current.OnStateAdded -= Current_OnStateAdded;
        }

        private void Current_OnStateAdded(StateProvider arg1, string arg2)
        {
            RaiseExecuteChanged();
        }

        /// <summary>
        /// Chains to the parameterless constructor so that this overload also subscribes to the
        /// provider.
        /// </summary>
        public ChangeState(string to) : this()
        {
            To = to;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        public bool CanExecute(object parameter)
        {
            // Executable only while the provider already knows a state named To.
            return StateProvider.Current.HasState(To);
        }

        public event EventHandler CanExecuteChanged;

        private void RaiseExecuteChanged()
        {
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, EventArgs.Empty);
        }

        public void Execute(object parameter)
        {
            StateProvider.Current.SetCurrentState(To, null);
        }
    }
}
