/*
 * Adds the theme's global script bundle to a bundle's file list. It picks the side-menu, top-menu
 * or public-website build from the configured application layout path, then adds a style
 * initializer script. The DependsOn attribute declares the shared theme's global script
 * contributor as a dependency of this one.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Bundling;
using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Bundling;

[DependsOn(typeof(SharedThemeGlobalScriptContributor))]
public class FermionXGlobalScriptContributor : BundleContributor
{
    const string RootPath = "/Themes/FermionX/Global";

    public override async Task ConfigureBundleAsync(BundleConfigurationContext context)
    {
        var options = context.ServiceProvider.GetRequiredService<IOptions<FermionXThemeMvcOptions>>();
        
        await options.SetAsync();

        // The match is an exact string comparison on the full virtual path. Any other value,
        // including null or a path that differs only in casing, falls to the default and gets the
        // side-menu bundle.
        switch (options.Value.ApplicationLayout)
        {
            case "~/Themes/FermionX/Layouts/Application/SideMenuLayout.cshtml":
                context.Files.Add($"{RootPath}/side-menu/js/fermion-x.bundle.min.js");
                break;
            case "~/Themes/FermionX/Layouts/Application/TopMenuLayout.cshtml":
                context.Files.Add($"{RootPath}/top-menu/js/fermion-x.bundle.min.js");
                break;
            case "~/Themes/FermionX/Layouts/PublicWebsite/Default.cshtml":
                context.Files.Add($"{RootPath}/public-website/js/fermion-x.bundle.min.js");
                break;
            default:
                context.Files.Add($"{RootPath}/side-menu/js/fermion-x.bundle.min.js");
                break;
        }
        
        // AddIfNotContains means the initializer is listed once, even if it is already in the
        // bundle.
        context.Files.AddIfNotContains($"{RootPath}/scripts/style-initializer.js");
    }
}
