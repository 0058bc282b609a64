using System;
using System.Windows;

namespace TordeTix.SDK.MVVM
{
    public static class ApplicationExtensions
    {
        /// <summary>
        /// Runs the action on the UI thread of the application (directly when already on it, or with no application).
        /// </summary>
        public static void Dispatch(this Application application, Action<Application> action)
        {
            if (application == null || application.Dispatcher.CheckAccess())
                action(application);
            else
                application.Dispatcher.Invoke(action, application);
        }
    }
}
