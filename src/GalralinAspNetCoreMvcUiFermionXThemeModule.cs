/*
 * Registers the theme, its top toolbar contributor and a transient manager for the theme options.
 * It also adds the layout setting, with SideMenu as its default, and the global script bundle with
 * its single contributor type.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Bundling;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Bundling;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Toolbars;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theming;
using Ixtetor.Galralin.FermionXTheme.Management;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.Settings;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX;

public class GalralinAspNetCoreMvcUiFermionXThemeModule : GalralinModule
{
    public override void ConfigureServices(IServiceCollection services)
    {
        // This is added rather than tried, so when several themes are registered, resolving one
        // ITheme yields the last registration.
        services.AddTransient<ITheme, FermionXTheme>();
        services.AddTransient<IToolbarContributor, FermionXThemeMainTopToolbarContributor>();

        // Transient, so the layout setting is read again for each request.
        services.AddTransient<IOptions<FermionXThemeMvcOptions>, FermionXThemeMvcOptionsManager>();
        // nameof gives the string "SideMenu", the enum member's name, as the setting's default.
        services.AddSingleton(new SettingDefinition(FermionXThemeSettingNames.ApplicationLayout, nameof(FermionXApplicationLayout.SideMenu)));

        services.Configure<GalralinBundlingOptions>(options =>
        {
            // Assigning by key replaces any list already held under this bundle name.
            options.ScriptBundles[FermionXThemeBundles.Global] = new List<Type> { typeof(FermionXGlobalScriptContributor) };
        });
    }
}
