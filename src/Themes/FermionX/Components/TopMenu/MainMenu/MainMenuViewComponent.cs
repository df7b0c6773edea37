/*
 * Asks MenuViewModelProvider for the menu view model and renders it with the top-menu main menu
 * view.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.TopMenu.MainMenu
{
    public class MainMenuViewComponent : FermionXViewComponentBase
    {
        protected MenuViewModelProvider MenuViewModelProvider { get; }

        public MainMenuViewComponent(MenuViewModelProvider menuViewModelProvider)
        {
            MenuViewModelProvider = menuViewModelProvider;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync()
        {
            // The provider builds the view model, and this component only passes it to the view as
            // its model.
            var menuViewModel = await MenuViewModelProvider.GetMenuViewModelAsync();

            return View(
                    "~/Themes/FermionX/Components/TopMenu/MainMenu/Default.cshtml",
                    menuViewModel
            );
        }
    }
}
