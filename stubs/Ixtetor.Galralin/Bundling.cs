// Stand-in for the Galralin framework: named script bundles whose files are given by their contributors.
using System.Text.Encodings.Web;
using Ixtetor.Galralin.Modularity;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling
{
    public abstract class BundleContributor
    {
        public virtual Task ConfigureBundleAsync(BundleConfigurationContext context) => Task.CompletedTask;
    }

    public class BundleConfigurationContext
    {
        public IServiceProvider ServiceProvider { get; }

        public List<string> Files { get; } = new();

        public BundleConfigurationContext(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
        }
    }

    /// <summary>
    /// The script bundles by name, each with the contributor types that a module added to it.
    /// </summary>
    public class GalralinBundlingOptions
    {
        public Dictionary<string, List<Type>> ScriptBundles { get; } = new();
    }

    public interface IBundleManager
    {
        Task<IReadOnlyList<string>> GetScriptBundleFilesAsync(string bundleName);
    }

    /// <summary>
    /// Runs a bundle's contributors, the ones they depend on first, each once.
    /// </summary>
    public class BundleManager : IBundleManager
    {
        protected IServiceProvider ServiceProvider { get; }
        protected GalralinBundlingOptions Options { get; }

        public BundleManager(IServiceProvider serviceProvider, IOptions<GalralinBundlingOptions> options)
        {
            ServiceProvider = serviceProvider;
            Options = options.Value;
        }

        public async Task<IReadOnlyList<string>> GetScriptBundleFilesAsync(string bundleName)
        {
            var context = new BundleConfigurationContext(ServiceProvider);
            var contributorTypes = Options.ScriptBundles.GetValueOrDefault(bundleName) ?? new List<Type>();
            foreach (var contributorType in DependsOnAttribute.SortByDependencies(contributorTypes))
            {
                var contributor = (BundleContributor)ActivatorUtilities.CreateInstance(ServiceProvider, contributorType);
                await contributor.ConfigureBundleAsync(context);
            }
            return context.Files;
        }
    }

    public static class GalralinBundleHtmlHelperExtensions
    {
        /// <summary>
        /// Writes a script tag for each file of the named bundle, under the request's path base.
        /// </summary>
        public static async Task<IHtmlContent> GalralinScriptBundleAsync(this IHtmlHelper html, string bundleName)
        {
            var httpContext = html.ViewContext.HttpContext;
            var files = await httpContext.RequestServices.GetRequiredService<IBundleManager>().GetScriptBundleFilesAsync(bundleName);
            var content = new HtmlContentBuilder();
            foreach (var file in files)
            {
                content.AppendHtml($"<script src=\"{HtmlEncoder.Default.Encode(httpContext.Request.PathBase + file)}\"></script>\n");
            }
            return content;
        }
    }
}

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Bundling
{
    /// <summary>
    /// Plain stand-in: the shared theme scripts it stands for are not part of this project, so it adds no file.
    /// </summary>
    public class SharedThemeGlobalScriptContributor : Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling.BundleContributor
    {
    }
}
