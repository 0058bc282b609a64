/*
 * Creates an object of a type through Activator, which needs a public parameterless constructor.
 */
using System;

namespace TordeTix.SDK.UIComposition
{
    public static class Factory
    {
        public static object Get(Type type)
        {
            return Activator.CreateInstance(type);
        }
    }
}
