/*
 * Renders the side-menu main menu from the view model returned by MenuViewModelProvider.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.SideMenu.MainMenu
{
    public class MainMenuViewComponent: FermionXViewComponentBase
    {
        protected MenuViewModelProvider MenuViewModelProvider { get; }

        public MainMenuViewComponent(MenuViewModelProvider menuViewModelProvider)
        {
            MenuViewModelProvider = menuViewModelProvider;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync()
        {
            // The model is fetched on each invocation; nothing is cached here.
            var model = await MenuViewModelProvider.GetMenuViewModelAsync();

            return View("~/Themes/FermionX/Components/SideMenu/MainMenu/Default.cshtml", model);
        }
    }
}
