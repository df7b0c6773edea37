/*
 * Loads the standard user menu from the menu manager and renders it with the top-menu user menu
 * view.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.TopMenu.UserMenu
{
    public class UserMenuViewComponent : FermionXViewComponentBase
    {
        protected IMenuManager MenuManager;

        public UserMenuViewComponent(IMenuManager menuManager)
        {
            MenuManager = menuManager;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync()
        {
            // Only the user menu is fetched here, and it becomes the view's model.
            var menu = await MenuManager.GetAsync(StandardMenus.User);
            
            return View("~/Themes/FermionX/Components/TopMenu/UserMenu/Default.cshtml", menu);
        }
    }
}
