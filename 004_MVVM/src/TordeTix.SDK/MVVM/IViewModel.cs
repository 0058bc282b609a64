/*
 * Contract for view models, exposing a single Initialize method.
 */
namespace TordeTix.SDK.MVVM
{
    public interface IViewModel
    {
        void Initialize();
    }
}
