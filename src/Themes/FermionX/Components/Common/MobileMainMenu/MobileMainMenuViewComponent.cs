/*
 * Renders the mobile main menu from the view model returned by MenuViewModelProvider. It is the
 * same provider the side-menu and public-website main menus use, with only the view path
 * differing.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.Common.MobileMainMenu
{
    public class MobileMainMenuViewComponent : FermionXViewComponentBase
    {
        protected MenuViewModelProvider MenuViewModelProvider { get; }

        public MobileMainMenuViewComponent(MenuViewModelProvider menuViewModelProvider)
        {
            MenuViewModelProvider = menuViewModelProvider;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync()
        {
            // The model is fetched on each invocation; this component caches nothing.
            var model = await MenuViewModelProvider.GetMenuViewModelAsync();

            return View("~/Themes/FermionX/Components/Common/MobileMainMenu/Default.cshtml", model);
        }
    }
}
