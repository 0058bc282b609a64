/*
 * Event data with a parameter fixed at construction and a Cancel flag that handlers may set.
 */
using System;

namespace TordeTix.SDK.MVVM.Commands
{
    public class ParameterEventArgs : EventArgs
    {
        public ParameterEventArgs(object parameter)
        {
            Parameter = parameter;
        }

        public object Parameter { get; private set; }

        public bool Cancel { get; set; }
    }
}
