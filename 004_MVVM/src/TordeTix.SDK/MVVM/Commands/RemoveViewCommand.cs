/*
 * A markup-extension command that removes the view passed as its parameter from one region. When
 * FromRegion is empty, it removes the view from every region in RegionManager.Areas.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using TordeTix.SDK.UIComposition;

namespace TordeTix.SDK.MVVM.Commands
{
    public class RemoveViewCommand : MarkupExtension, ICommand
    {
        public string FromRegion { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        /// <summary>
        /// Always executable; a missing FromRegion switches Execute to all regions.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (!string.IsNullOrEmpty(FromRegion))
            {
                // A parameter that is not a FrameworkElement is passed on as null.
                RegionManager.Remove(parameter as FrameworkElement, FromRegion);
            }
            else
            {
                foreach (var region in RegionManager.Areas)
                    RegionManager.Remove(parameter as FrameworkElement, region);            }
        }
    }
}
