/*
 * Adds items to the toolbar named "FermionXMain", but only when the current theme is
 * FermionXTheme. The general settings component is always added. For an authenticated user, a user
 * menu is also added, and the layout path in the options decides which one is used.
 */
using Microsoft.Extensions.Options;
using Microsoft.Extensions.DependencyInjection;
using System.Threading.Tasks;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.SideMenu.GeneralSettings;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;
using Ixtetor.Galralin.Users;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Toolbars;

public class FermionXThemeMainTopToolbarContributor : IToolbarContributor
{
    public async Task ConfigureToolbarAsync(IToolbarConfigurationContext context)
    {
        // Other themes get nothing from this contributor.
        if (context.Theme is not FermionXTheme)
        {
            return;
        }

        var options = context.ServiceProvider.GetRequiredService<IOptions<FermionXThemeMvcOptions>>();
        // Awaited before Value is read in the switch below, because FermionXThemeMvcOptionsManager
        // can replace that layout path from a stored setting.
        await options.SetAsync();

        var currentUser = context.ServiceProvider.GetRequiredService<ICurrentUser>();

        // Toolbars with any other name are left unchanged.
        if (context.Toolbar.Name == "FermionXMain")
        {
            context.Toolbar.Items.Add(new ToolbarItem(
                typeof(GeneralSettingsViewComponent)
            ));

            if (currentUser.IsAuthenticated)
            {
                // Matching is on exact path strings. A custom path, or any other path, matches no
                // case, so no user menu is added.
                switch (options.Value.ApplicationLayout)
                {
                    case "~/Themes/FermionX/Layouts/Application/TopMenuLayout.cshtml":
                        // Inserting at position 0 with order -1 puts the user menu ahead of the
                        // general settings item added above.
                        context.Toolbar.Items.Insert(0, new ToolbarItem(typeof(Themes.FermionX.Components.TopMenu.UserMenu.UserMenuViewComponent), order: -1));
                        break;
                    case "~/Themes/FermionX/Layouts/Application/SideMenuLayout.cshtml":
                        context.Toolbar.Items.Insert(0, new ToolbarItem(typeof(Themes.FermionX.Components.SideMenu.Toolbar.UserMenu.UserMenuViewComponent), order: -1));
                        break;
                    case "~/Themes/FermionX/Layouts/PublicWebsite/Default.cshtml":
                        context.Toolbar.Items.Insert(0, new ToolbarItem(typeof(Themes.FermionX.Components.PublicWebsite.UserMenu.UserMenuViewComponent), order: -1));
                        break;
                }
            }
        }
    }
}
