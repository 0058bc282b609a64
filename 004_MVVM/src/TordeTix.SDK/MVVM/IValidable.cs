/*
 * Internal interface exposing a single read-only Item object.
 */
namespace TordeTix.SDK.MVVM
{
    interface IValidable
    { 
        object Item { get; }
    }
}
