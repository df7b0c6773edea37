/*
 * Holds the theme's view settings: background styles, the application layout view path (side menu
 * by default) and a filter for mobile menu items. FermionXThemeMvcOptionsManager builds these
 * options through its factory and, in its override, can replace the layout path with one chosen by
 * a stored setting. When the setting is not defined, or its value is not a layout name, the
 * configured path stays as it is.
 */
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixtetor.Galralin.Settings;
using Ixtetor.Galralin.FermionXTheme.Management;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation;
using Ixtetor.Galralin.Options;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX;

public class FermionXThemeMvcOptions
{
    public string AccountLayoutBackgroundStyle { get; set; }

    public string ApplicationLayoutBackgroundStyle { get; set; }

    public string ApplicationLayout { get; set; } = "~/Themes/FermionX/Layouts/Application/SideMenuLayout.cshtml";

    /// <summary>
    /// The default selector keeps only items with no child items. For example, from A (no children)
    /// and B (two children), only A is returned.
    /// </summary>
    public Func<IReadOnlyList<MenuItemViewModel>, IEnumerable<MenuItemViewModel>> MobileMenuSelector { get; set; }
        = menuItems => menuItems.Where(x => x.Items.IsNullOrEmpty());
}

public class FermionXThemeMvcOptionsManager : GalralinDynamicOptionsManager<FermionXThemeMvcOptions>
{
    protected ISettingProvider SettingProvider { get; }
    protected ISettingDefinitionManager SettingDefinitionManager { get;}

    public FermionXThemeMvcOptionsManager(
        IOptionsFactory<FermionXThemeMvcOptions> factory,
        ISettingProvider settingProvider,
        ISettingDefinitionManager settingDefinitionManager)
        : base(factory)
    {
        SettingProvider = settingProvider;
        SettingDefinitionManager = settingDefinitionManager;
    }

    protected override async Task OverrideOptionsAsync(string name, FermionXThemeMvcOptions options)
    {
        // If no setting is defined under this name, the options are left untouched, so the side
        // menu default or any configured path remains.
        var setting = await SettingDefinitionManager.GetOrNullAsync(FermionXThemeSettingNames.ApplicationLayout);
        if (setting == null)
        {
            return;
        }

        var value = await SettingProvider.GetOrNullAsync(FermionXThemeSettingNames.ApplicationLayout);
        // A null or unknown value fails to parse and keeps the current path. A numeric string such
        // as "7" does parse, lands in the default branch and selects the side menu layout.
        if (!Enum.TryParse<FermionXApplicationLayout>(value, out var layout))
        {
            return;
        }

        switch (layout)
        {
            // Custom keeps whatever path the application configured for ApplicationLayout.
            case FermionXApplicationLayout.Custom:
                break;
            case FermionXApplicationLayout.SideMenu:
                options.ApplicationLayout = "~/Themes/FermionX/Layouts/Application/SideMenuLayout.cshtml";
                break;
            case FermionXApplicationLayout.TopMenu:
                options.ApplicationLayout = "~/Themes/FermionX/Layouts/Application/TopMenuLayout.cshtml";
                break;
            case FermionXApplicationLayout.PublicWebsite:
                options.ApplicationLayout = "~/Themes/FermionX/Layouts/PublicWebsite/Default.cshtml";
                break;
            default:
                options.ApplicationLayout = "~/Themes/FermionX/Layouts/Application/SideMenuLayout.cshtml";
                break;
        }
    }
}
