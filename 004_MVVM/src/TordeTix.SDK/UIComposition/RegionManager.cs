using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace TordeTix.SDK.UIComposition
{
    /// <summary>
    /// Keeps the views shown in each region; the last one of a region is the one in front.
    /// </summary>
    public static class RegionManager
    {
        private static readonly Dictionary<string, List<FrameworkElement>> _regions = new Dictionary<string, List<FrameworkElement>>();

        /// <summary>
        /// Raised when the view in front of a region changes (null when the region is left empty): the host puts it into the region.
        /// </summary>
        public static event ShowInRegion ShowInRegion;

        public static IEnumerable<string> Areas
        {
            get { return _regions.Keys.ToList(); }
        }

        public static bool TryBringIntoFront(Type view, string region)
        {
            List<FrameworkElement> views;
            if (view == null || !_regions.TryGetValue(region, out views)) return false;

            FrameworkElement element = views.LastOrDefault(v => v.GetType() == view);
            if (element == null) return false;

            views.Remove(element);
            views.Add(element);
            ShowInRegion?.Invoke(region, element);
            return true;
        }

        public static void Show(FrameworkElement view, string region, bool avoidDuplicates)
        {
            if (view == null) return;
            if (avoidDuplicates && TryBringIntoFront(view.GetType(), region)) return;

            List<FrameworkElement> views;
            if (!_regions.TryGetValue(region, out views))
            {
                views = new List<FrameworkElement>();
                _regions.Add(region, views);
            }
            views.Add(view);
            ShowInRegion?.Invoke(region, view);
        }

        public static void Remove(FrameworkElement view, string region)
        {
            List<FrameworkElement> views;
            if (view != null && _regions.TryGetValue(region, out views) && views.Remove(view))
                ShowInRegion?.Invoke(region, views.LastOrDefault());
        }

        public static void Clear(string region)
        {
            List<FrameworkElement> views;
            if (_regions.TryGetValue(region, out views))
            {
                views.Clear();
                ShowInRegion?.Invoke(region, null);
            }
        }
    }
}
