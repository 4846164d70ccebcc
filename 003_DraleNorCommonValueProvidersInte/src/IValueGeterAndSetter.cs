/*
 * Joins getting and setting a TValue on a T with an assignable provider that derives a TSource
 * from a T.
 */
namespace DraleNor.Common.ValueProviders.Interfaces
{
    public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T, TValue>
    {
        IValueProvider<T, TSource> ParameterProvider { get; set; }
    }
}
