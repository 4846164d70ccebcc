/*
 * Contract for writing a TValue into a T, with a bool returned from each call.
 */
namespace DraleNor.Common.ValueProviders.Interfaces
{
    public interface IValueSetter<T, TValue>
    {
        bool SetValue(T item, TValue value);
    }
}
