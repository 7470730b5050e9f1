/*
 * Wraps an already-built settings object as IOptions<T>. Value returns that same instance, with no
 * configuration binding.
 */
using Microsoft.Extensions.Options;

namespace Welderia.Model
{
    public class Options<T> : IOptions<T> where T : class, new()
    {
        private T _options;
        public Options(T options)
        {
            _options = options;
        }
        public T Value { get => _options; }
    }
}
