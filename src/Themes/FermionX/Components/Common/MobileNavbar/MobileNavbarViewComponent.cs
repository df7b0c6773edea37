/*
 * Renders the mobile navbar. It uses the main menu view model, narrowed by the options'
 * MobileMenuSelector to the top-level items it picks, and the "FermionXMain" toolbar. For a
 * signed-in user it also adds the user menu and the profile picture URL.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;
using Ixtetor.Galralin.UI.Navigation;
using Ixtetor.Galralin.Users;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.Common.MobileNavbar
{
    public class MobileNavbarViewComponent : FermionXViewComponentBase
    {
        protected MenuViewModelProvider MenuViewModelProvider { get; }
        protected IOptions<FermionXThemeMvcOptions> Options { get; }
        protected ICurrentUser CurrentUser { get; }
        protected IMenuManager MenuManager { get; }
        protected IToolbarManager ToolbarManager { get; }

        public MobileNavbarViewComponent(
            MenuViewModelProvider menuViewModelProvider,
            IOptions<FermionXThemeMvcOptions> options,
            ICurrentUser currentUser,
            IMenuManager menuManager,
            IToolbarManager toolbarManager)
        {
            MenuViewModelProvider = menuViewModelProvider;
            Options = options;
            CurrentUser = currentUser;
            MenuManager = menuManager;
            ToolbarManager = toolbarManager;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync()
        {
            var menu = await MenuViewModelProvider.GetMenuViewModelAsync();
            var model = new MobileNavbarViewModel
            {
                SelectedMenuItems = Options.Value.MobileMenuSelector(menu.Items).ToList(),
                Toolbar = await ToolbarManager.GetAsync("FermionXMain")
            };

            // For an anonymous user the user menu and the picture URL stay unset.
            if (CurrentUser.IsAuthenticated)
            {
                // This is the plain menu from the contributors: it is not mapped to view models
                // and no item in it is marked active.
                model.UserMenu = await MenuManager.GetAsync(StandardMenus.User);
                // Url.Content resolves the leading "~" against the request's path base; the route
                // is the one that SignIn.cs maps.
                model.ProfileImageUrl = Url.Content($"~/api/account/profile-picture-file/{CurrentUser.GetId()}");
            }

            return View("~/Themes/FermionX/Components/Common/MobileNavbar/Default.cshtml", model);
        }
    }
}
