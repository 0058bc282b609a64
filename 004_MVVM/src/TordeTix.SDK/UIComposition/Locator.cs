namespace TordeTix.SDK.UIComposition
{
    public static class Locator
    {
        /// <summary>
        /// Navigation parameter handed to the view being built.
        /// </summary>
        public static object _tempinstance;
    }
}
