/*
 * Renders the public-website main menu from MenuViewModelProvider's view model. The data is the
 * same as for the side menu; only the view differs.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.PublicWebsite.MainMenu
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
            // The model is fetched on each invocation; nothing is cached here.
            var model = await MenuViewModelProvider.GetMenuViewModelAsync();

            return View("~/Themes/FermionX/Components/PublicWebsite/MainMenu/Default.cshtml", model);
        }
    }
}
