/*
 * Declares a parameterless contract that yields a value of type T on request.
 */
namespace DraleNor.Common.ValueProviders.Interfaces
{
    public interface IProvider<T>
    {
        T Provide();
    }
}
