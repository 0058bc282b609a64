using System;
using System.Windows;
using TordeTix.SDK.MVVM;

namespace TordeTix.SDK.UIComposition
{
    public static class Navigate
    {
        /// <summary>
        /// Shows the view of the view model (XxxViewModel -> XxxView, same assembly) in the region.
        /// </summary>
        public static void NavigateTo(IViewModel viewmodel, string region)
        {
            Type vmType = viewmodel.GetType();
            Type viewType = vmType.Assembly.GetType(vmType.FullName.Replace("ViewModel", "View"));
            if (viewType == null) return;

            FrameworkElement view = Factory.Get(viewType) as FrameworkElement;
            if (view == null) return;

            viewmodel.Initialize();
            view.DataContext = viewmodel;
            RegionManager.Show(view, region, false);
        }
    }
}
