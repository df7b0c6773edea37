// Stand-in for the Galralin framework: the theme, its layouts and its toolbars.
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theming;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theming
{
    public static class StandardLayouts
    {
        public const string Application = "Application";
    }

    /// <summary>
    /// The current theme is the one that a module registered as this service.
    /// </summary>
    public interface ITheme
    {
        string GetLayout(string name);
    }
}

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Toolbars
{
    public class ToolbarItem
    {
        public Type ComponentType { get; }

        public int Order { get; }

        public ToolbarItem(Type componentType, int order = 0)
        {
            ComponentType = componentType;
            Order = order;
        }
    }

    public class Toolbar
    {
        public string Name { get; }

        public List<ToolbarItem> Items { get; } = new();

        public Toolbar(string name)
        {
            Name = name;
        }
    }

    public interface IToolbarConfigurationContext
    {
        ITheme Theme { get; }

        Toolbar Toolbar { get; }

        IServiceProvider ServiceProvider { get; }
    }

    public interface IToolbarContributor
    {
        Task ConfigureToolbarAsync(IToolbarConfigurationContext context);
    }

    public interface IToolbarManager
    {
        Task<Toolbar> GetAsync(string name);
    }

    public class ToolbarConfigurationContext : IToolbarConfigurationContext
    {
        public ITheme Theme { get; }

        public Toolbar Toolbar { get; }

        public IServiceProvider ServiceProvider { get; }

        public ToolbarConfigurationContext(ITheme theme, Toolbar toolbar, IServiceProvider serviceProvider)
        {
            Theme = theme;
            Toolbar = toolbar;
            ServiceProvider = serviceProvider;
        }
    }

    /// <summary>
    /// Runs the registered contributors with the current theme, then orders the items by Order.
    /// </summary>
    public class ToolbarManager : IToolbarManager
    {
        protected IServiceProvider ServiceProvider { get; }

        public ToolbarManager(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
        }

        public async Task<Toolbar> GetAsync(string name)
        {
            var toolbar = new Toolbar(name);
            var context = new ToolbarConfigurationContext(ServiceProvider.GetRequiredService<ITheme>(), toolbar, ServiceProvider);
            foreach (var contributor in ServiceProvider.GetServices<IToolbarContributor>())
            {
                await contributor.ConfigureToolbarAsync(context);
            }

            var ordered = toolbar.Items.OrderBy(item => item.Order).ToList();
            toolbar.Items.Clear();
            toolbar.Items.AddRange(ordered);
            return toolbar;
        }
    }
}
