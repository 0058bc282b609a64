/*
 * Delegate-backed ICommand. SimpleCommand<T> wraps an Action<T> and an optional predicate, and
 * SimpleCommand fixes T to object and adds a constructor that takes a parameterless Action. The
 * untyped ICommand members cast the incoming parameter to T, or pass default(T) for null, and
 * forward to the typed virtual overloads. Execute first raises OnPreviewExecuting, whose handlers
 * can set Cancel to stop the call, then runs ToExecute and raises OnExecuted.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;

namespace TordeTix.SDK.MVVM.Commands
{
    public class SimpleCommand : SimpleCommand<object>
    {
        public SimpleCommand() : base() { }

        /// <summary>
        /// Wraps the parameterless action so the object argument is ignored.
        /// </summary>
        public SimpleCommand(Action execute) : this(o => execute()) { }

        public SimpleCommand(Action<object> execute) : base(execute) { }

        public SimpleCommand(Action<object> execute, Func<bool> canExecute) : base(execute, canExecute) { }

        public SimpleCommand(Action<object> execute, Func<object, bool> canExecute) : base(execute, canExecute) { }
    }

    public class SimpleCommand<T> : ICommand
    {
        public Action<T> ToExecute { get; set; }

        /// <summary>
        /// Each constructor assigns at most one of these two predicates. With neither set, the
        /// command is always executable.
        /// </summary>
        private readonly Func<bool> _canExecute;
        private readonly Func<T, bool> _canExecuteParametrized;

        public SimpleCommand()
        {
        }

        public SimpleCommand(Action<T> execute)
        {
            ToExecute = execute;
        }

        public SimpleCommand(Action<T> execute, Func<bool> canExecute)
        {
            ToExecute = execute;
            _canExecute = canExecute;
        }

        public SimpleCommand(Action<T> execute, Func<T, bool> canExecute)
        {
            ToExecute = execute;
            _canExecuteParametrized = canExecute;
        }

        public virtual bool CanExecute(T parameter)
        {
            bool result = true;

            if (_canExecuteParametrized != null) result = _canExecuteParametrized(parameter);
            if (_canExecute != null) result = _canExecute();

            return result;
        }

        public event EventHandler CanExecuteChanged;

        public virtual void Execute(T parameter)
        {
            // The same args object goes to every preview handler, so any handler that sets Cancel
            // skips both ToExecute and OnExecuted.
            ParameterEventArgs args = new ParameterEventArgs(parameter);
            if (OnPreviewExecuting != null) OnPreviewExecuting(this, args);

            if (!args.Cancel)
            {
                if (ToExecute != null) ToExecute(parameter);
                if (OnExecuted != null) OnExecuted(this, new ParameterEventArgs(parameter));
            }
        }

        public event EventHandler<ParameterEventArgs> OnExecuted;

        public event EventHandler<ParameterEventArgs> OnPreviewExecuting;

        /// <summary>
        /// Callers invoke this so that bound controls re-query CanExecute after the inputs of their
        /// predicate change.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
                Application.Current.Dispatch(a =>
                                                 {
                                                     CanExecuteChanged(this, EventArgs.Empty);
                                                 });
        }

        public bool CanExecute(object parameter)
        {
            // A non-null parameter whose type is not T makes this cast throw InvalidCastException.
            if (parameter != null)
                return CanExecute((T) parameter);

            return CanExecute(default(T));
        }

        public void Execute(object parameter)
        {
            if (parameter != null)
                Execute((T) parameter);
            else
                Execute(default(T));
        }
    }
}
