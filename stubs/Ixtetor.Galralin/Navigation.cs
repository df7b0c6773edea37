// Stand-in for the Galralin framework: application menus, built by the host's menu contributors.
namespace Ixtetor.Galralin.UI.Navigation
{
    public static class StandardMenus
    {
        public const string Main = "Main";
        public const string User = "User";
    }

    public class ApplicationMenu
    {
        public string Name { get; }

        public string DisplayName { get; set; }

        public List<ApplicationMenuItem> Items { get; } = new();

        public ApplicationMenu(string name, string? displayName = null)
        {
            Name = name;
            DisplayName = displayName ?? name;
        }
    }

    public class ApplicationMenuItem
    {
        private Type? _componentType;

        public string Name { get; }

        public string DisplayName { get; set; }

        public string? Url { get; set; }

        public string? Icon { get; set; }

        public string? Target { get; set; }

        public string? CssClass { get; set; }

        public string? ElementId { get; set; }

        public List<ApplicationMenuItem> Items { get; } = new();

        public bool IsLeaf => Items.Count == 0;

        public ApplicationMenuItem(string name, string displayName, string? url = null, string? icon = null)
        {
            Name = name;
            DisplayName = displayName;
            Url = url;
            Icon = icon;
        }

        /// <summary>
        /// Binds a view component that is drawn in place of the item's link.
        /// </summary>
        public ApplicationMenuItem UseComponent(Type componentType)
        {
            _componentType = componentType;
            return this;
        }

        public Type? GetComponentTypeOrDefault() => _componentType;
    }

    /// <summary>
    /// The host registers its contributors as services of this type.
    /// </summary>
    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(ApplicationMenu menu);
    }

    public interface IMenuManager
    {
        Task<ApplicationMenu> GetAsync(string name);

        Task<ApplicationMenu> GetMainMenuAsync();
    }

    public class MenuManager : IMenuManager
    {
        protected IEnumerable<IMenuContributor> Contributors { get; }

        public MenuManager(IEnumerable<IMenuContributor> contributors)
        {
            Contributors = contributors;
        }

        public async Task<ApplicationMenu> GetAsync(string name)
        {
            var menu = new ApplicationMenu(name);
            foreach (var contributor in Contributors)
            {
                await contributor.ConfigureMenuAsync(menu);
            }
            return menu;
        }

        public Task<ApplicationMenu> GetMainMenuAsync() => GetAsync(StandardMenus.Main);
    }
}

namespace Ixtetor.Galralin.Mapperly
{
    public interface IGalralinMapperlyMapper<TSource, TDestination>
    {
        TDestination Map(TSource source);

        void Map(TSource source, TDestination destination);

        void BeforeMap(TSource source);

        void AfterMap(TSource source, TDestination destination);
    }
}
