/*
 * Builds the main menu view model anew on each call. The menu manager gathers the main menu, which
 * is then mapped and given item depths. Finally, the item named by the page layout is marked
 * active together with each of its ancestors.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Layout;
using Ixtetor.Galralin.DependencyInjection;
using Ixtetor.Galralin.Mapperly;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation
{
    public class MenuViewModelProvider : ITransientDependency
    {
        protected IMenuManager MenuManager { get; }
        protected IGalralinMapperlyMapper<ApplicationMenu, MenuViewModel> Mapper { get; }
        protected IPageLayout PageLayout { get; }

        public MenuViewModelProvider(
            IMenuManager menuManager,
            IGalralinMapperlyMapper<ApplicationMenu, MenuViewModel> mapper,
            IPageLayout pageLayout)
        {
            MenuManager = menuManager;
            Mapper = mapper;
            PageLayout = pageLayout;
        }

        /// <summary>
        /// The main menu as view models: depths set, and the item that the page names active with all
        /// its ancestors.
        /// </summary>
        public virtual async Task<MenuViewModel> GetMenuViewModelAsync()
        {
            var menu = await MenuManager.GetMainMenuAsync();
            var model = Mapper.Map(menu);
            model.SetMenuItemDepth();
            SetActiveMenuItems(model.Items, PageLayout.Content.MenuItemName);

            return model;
        }

        /// <summary>
        /// Returns whether this list or any descendant holds the named item. Every match is marked,
        /// not only the first, but a matching item's children are not searched because ||
        /// short-circuits. For "Administration.Users": Home is a leaf and does not match,
        /// Administration recurses, Users matches and returns true, so Administration is marked
        /// too.
        /// </summary>
        protected virtual bool SetActiveMenuItems(IEnumerable<MenuItemViewModel> items, string? menuItemName)
        {
            var found = false;
            foreach (var item in items)
            {
                if (item.MenuItem.Name == menuItemName || (!item.MenuItem.IsLeaf && SetActiveMenuItems(item.Items, menuItemName)))
                {
                    item.IsActive = true;
                    found = true;
                }
            }

            return found;
        }
    }
}
