/*
 * Loads the standard user menu from the menu manager and renders it with the public-website user
 * menu view.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.PublicWebsite.UserMenu
{
    public class UserMenuViewComponent : FermionXViewComponentBase
    {
        protected IMenuManager MenuManager { get; }
        public UserMenuViewComponent(IMenuManager menuManager)
        {
            MenuManager = menuManager;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync()
        {
            // The menu returned here is passed unchanged as the view's model.
            var menu = await MenuManager.GetAsync(StandardMenus.User);

            return View("~/Themes/FermionX/Components/PublicWebsite/UserMenu/Default.cshtml", menu);
        }
    }
}
