/*
 * Checks how the value at configuration key Settings:FermionX.ApplicationLayout picks the
 * application layout. Each named value must give its own body class and bundle script folder. When
 * FermionXThemeMvcOptions already names a layout path and a background style, the tests expect the
 * style on the body in every case.
 */
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX;
using Microsoft.Extensions.DependencyInjection;

namespace FermionX.Tests;

public class LayoutSettingTests
{
    /// <summary>
    /// The settings provider reads "Settings:" plus the setting name, so this key supplies the
    /// setting FermionX.ApplicationLayout through UseSetting.
    /// </summary>
    private const string Setting = "Settings:FermionX.ApplicationLayout";

    [Theory]
    [InlineData("SideMenu", "lpx-side-menu-layout", "side-menu")]
    [InlineData("TopMenu", "lpx-top-menu-layout", "top-menu")]
    [InlineData("PublicWebsite", "lpx-public-website-layout", "public-website")]
    public async Task LayoutSetting_PicksTheLayoutAndItsScriptFile(string value, string bodyClass, string scriptFolder)
    {
        var html = await ExampleApp.CreateClient(null, (Setting, value)).GetStringAsync("/Users");

        Assert.Contains($"<body class=\"lpx-theme {bodyClass}\">", html);
        Assert.Contains($"<script src=\"/Themes/FermionX/Global/{scriptFolder}/js/fermion-x.bundle.min.js\"></script>", html);
        Assert.Contains("<span class=\"lpx-current-language\">English</span>", html);
        Assert.Contains("<a href=\"/Users\" class=\"lpx-menu-item-link lpx-menu-item selected \">", html);
    }

    [Theory]
    [InlineData("Custom", "lpx-top-menu-layout")]
    [InlineData("42", "lpx-side-menu-layout")]
    [InlineData("Nope", "lpx-top-menu-layout")]
    public async Task LayoutSetting_KeepsCustomPathFallsBackOnUndefinedNumberAndIgnoresUnparsable(string value, string bodyClass)
    {
        var client = ExampleApp.CreateClient(
            services => services.Configure<FermionXThemeMvcOptions>(options =>
            {
                // The options name the top-menu layout. So lpx-top-menu-layout for "Custom" and
                // "Nope" shows this path was kept, and lpx-side-menu-layout for "42" shows it was
                // replaced.
                options.ApplicationLayout = "~/Themes/FermionX/Layouts/Application/TopMenuLayout.cshtml";
                options.ApplicationLayoutBackgroundStyle = "background: teal";
            }),
            (Setting, value));

        var html = await client.GetStringAsync("/");

        Assert.Contains($"<body class=\"lpx-theme {bodyClass}\" style=\"background: teal\">", html);
    }
}
