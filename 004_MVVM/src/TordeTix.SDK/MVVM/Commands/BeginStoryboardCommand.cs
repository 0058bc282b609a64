/*
 * A command that can be used directly as a XAML markup extension and starts its assigned
 * Storyboard when executed. It always reports that it can execute, and it does nothing if no
 * Storyboard is set.
 */
using System;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace TordeTix.SDK.MVVM.Commands
{
    public class BeginStoryboardCommand : MarkupExtension, ICommand
    {
        public Storyboard Storyboard { get; set; }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            if (Storyboard != null)
            {
                Storyboard.Begin();
            }
        }

        /// <summary>
        /// Returning the instance itself lets XAML assign this object straight to a Command
        /// property.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
