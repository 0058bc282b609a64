// Stand-in for SINUMERIK Operate (see README): the HMI's operating areas and language, and the exception of a
// missing Operate option.
using System;

namespace Siemens.Sinumerik.Operate.Services
{
    public static class Infrastructure
    {
        private static event Action<string> LanguageChanged;

        public static string CurrentActiveArea { get; private set; }

        public static void SwitchToArea(string area)
        {
            CurrentActiveArea = area;
        }

        public static void SubscribeLanguageChanged(Action<string> callback)
        {
            LanguageChanged += callback;
        }
    }

    public class OperateMissingOptionException : Exception
    {
        public OperateMissingOptionException(string message) : base(message)
        {
        }
    }
}
