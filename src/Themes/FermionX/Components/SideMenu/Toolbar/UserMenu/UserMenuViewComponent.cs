using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.SideMenu.Toolbar.UserMenu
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
            // The user menu is passed to the view as an ApplicationMenu directly, without being
            // mapped to MenuViewModel as the main menus are.
            var userMenu = await MenuManager.GetAsync(StandardMenus.User);

            return View("~/Themes/FermionX/Components/SideMenu/Toolbar/UserMenu/Default.cshtml", userMenu);
        }
    }
}
