// Stand-in for the Galralin framework: options whose values are overridden at run time, per instance.
using Microsoft.Extensions.Options;

namespace Ixtetor.Galralin.Options
{
    public abstract class GalralinDynamicOptionsManager<T> : OptionsManager<T>
        where T : class
    {
        protected GalralinDynamicOptionsManager(IOptionsFactory<T> factory)
            : base(factory)
        {
        }

        /// <summary>
        /// Overrides the instance that Value returns.
        /// </summary>
        public virtual Task SetAsync() => OverrideOptionsAsync(Microsoft.Extensions.Options.Options.DefaultName, Value);

        protected abstract Task OverrideOptionsAsync(string name, T options);
    }
}

namespace Microsoft.Extensions.Options
{
    public static class GalralinOptionsExtensions
    {
        public static Task SetAsync<T>(this IOptions<T> options)
            where T : class
        {
            return options is Ixtetor.Galralin.Options.GalralinDynamicOptionsManager<T> manager
                ? manager.SetAsync()
                : Task.CompletedTask;
        }
    }
}
