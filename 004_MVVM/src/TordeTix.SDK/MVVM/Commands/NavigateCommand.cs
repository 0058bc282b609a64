/*
 * A markup-extension command that shows a view in a named region, builds a view model and
 * navigates to it, or clears the region, depending on which properties are set. Execute tries
 * these in order: it brings an existing ToView to the front when AvoidDuplicates is set, creates
 * ToView through Factory and shows it with RegionManager, creates ToViewModel and passes it to
 * Navigate.NavigateTo, and finally clears the region when CleanRegion is true. The setters of
 * ToView, ToViewModel and Region raise CanExecuteChanged so bound controls re-query.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using TordeTix.SDK.UIComposition;

namespace TordeTix.SDK.MVVM.Commands
{
    public class NavigateCommand : MarkupExtension, ICommand
    {
        private Type _toview;
        private bool _cleanRegion;
        private string _region;
        private Type _toviewmodel;

        /// <summary>
        /// DependsOn tells XAML tooling that this property relies on Region.
        /// </summary>
        [DependsOn("Region")]
        public Type ToView
        {
            get { return _toview; }
            set
            {
                _toview = value;
                RaiseExecuteChanged();
            }
        }

        [DependsOn("Region")]
        public bool CleanRegion
        {
            get { return _cleanRegion; }
            set
            {
                _cleanRegion = value;
            }
        }

        public string Region
        {
            get { return _region; }
            set
            {
                _region = value;
                RaiseExecuteChanged();
            }
        }

        [DependsOn("Region")]
        public Type ToViewModel
        {
            get { return _toviewmodel; }
            set
            {
                _toviewmodel = value;
                RaiseExecuteChanged();
            }
        }

        [DependsOn("ToView")]
        public bool AvoidDuplicates { get; set; }

        /// <summary>
        /// Executable when Region is non-empty and there is a view, a view model or a cleanup to
        /// perform. For example, Region "Main" with only CleanRegion true still returns true.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if ((ToView != null || ToViewModel != null) && !string.IsNullOrEmpty(Region))
                return true;
            else if (CleanRegion && !string.IsNullOrEmpty(Region))
                return true;

            return false;
        }

        public event EventHandler CanExecuteChanged;

        private void RaiseExecuteChanged()
        {
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, EventArgs.Empty);
        }

        public void Execute(object parameter)
        {
            Debug.WriteLine("Navigate Command");

            // When the view is already present in the region, it is brought to the front and
            // nothing new is created.
            if (AvoidDuplicates && RegionManager.TryBringIntoFront(ToView, Region)) return;

            if (ToView != null && !string.IsNullOrEmpty(Region))
            {
                // The parameter is parked in Locator._tempinstance while Factory builds the view,
                // and it is reset to null after the view is shown.
                Locator._tempinstance = parameter;
                FrameworkElement element = Factory.Get(ToView) as FrameworkElement;

                if (element != null)
                {
                    // A non-null parameter becomes the view's DataContext and replaces whatever
                    // the factory assigned.
                    if (parameter != null)
                        element.DataContext = parameter;

                    RegionManager.Show(element, Region, AvoidDuplicates);
                    Locator._tempinstance = null;
                    return;
                }
            }

            // Reached when ToView is unset, Region is empty, or Factory did not return a
            // FrameworkElement.
            if (ToViewModel != null && !string.IsNullOrEmpty(Region))
            {
                IViewModel viewmodel = Factory.Get(ToViewModel) as IViewModel;

                if (viewmodel != null)
                {
                    Navigate.NavigateTo(viewmodel, Region);
                    return;
                }
            }

            //Finaly Check if Region should be cleaned
            if (CleanRegion && !string.IsNullOrEmpty(Region))
            {
                RegionManager.Clear(Region);
                return;
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
