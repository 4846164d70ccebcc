/*
 * Asynchronous counterpart of the parameterless provider, returning the value wrapped in a Task.
 */
using System.Threading.Tasks;

namespace DraleNor.Common.ValueProviders.Interfaces
{
    public interface IProviderAsync<T>
    {
        Task<T> Provide();
    }
}
