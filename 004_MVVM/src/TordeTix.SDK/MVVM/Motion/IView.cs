/*
 * Declares the view contract, whose Show takes an optional view model, plus delegate types for
 * region display and breadcrumbs.
 */
using System.Windows;
using TordeTix.SDK.MVVM;

namespace TordeTix.SDK.UIComposition
{
    public interface IView
    {
        void Show(IViewModel viewmodel = null);
    }

    public delegate void ShowInRegion(string areaname, System.Windows.UIElement element);
    public delegate void BreadCrumbHandler(BreadCrunbUC uc);
}
