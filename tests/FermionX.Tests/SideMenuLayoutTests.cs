/*
 * Runs the example application in memory and checks, in the returned HTML, what the default
 * side-menu layout draws: menu selection, language switch, title and breadcrumb, mobile navbar,
 * script bundle, branding and menu item rules. Some tests add their own services.
 * ReportsMenuContributor adds a Reports submenu with one Sales link and a root item drawn by the
 * branding component. PathBaseStartupFilter serves the app under /app. Section cuts one region out
 * of the HTML, so an assertion can look at that part alone.
 */
using System.Net;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.Common.MainHeaderBranding;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.UI.Navigation;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;

namespace FermionX.Tests;

public class SideMenuLayoutTests
{
    [Fact]
    public async Task Start_DrawsPagesInTheSideMenuLayout()
    {
        // No layout setting is given, so this checks the layout chosen by default.
        var response = await ExampleApp.CreateClient().GetAsync("/");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("lpx-side-menu-layout", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task MainMenu_SelectsThePagesItemAndItsAncestors()
    {
        var html = await ExampleApp.CreateClient().GetStringAsync("/Users");

        // /Users is the selected leaf. Its parent is drawn without href but is also marked
        // selected. The home link at / keeps an empty state, so no selected class appears there.
        Assert.Contains("<a href=\"/Users\" class=\"lpx-menu-item-link lpx-menu-item selected \">", html);
        Assert.Contains("<a class=\"lpx-menu-item-link lpx-menu-item selected\">", html);
        Assert.Contains("<a href=\"/\" class=\"lpx-menu-item-link lpx-menu-item  \">", html);
    }

    [Fact]
    public async Task LanguageSwitch_SwitchesTheCultureAndComesBack()
    {
        // Italian is added because its code contains an i. Under the Turkish culture, upper-casing
        // "it" gives a dotted capital İ, so the badge IT only appears if upper-casing ignores the
        // current culture.
        var client = ExampleApp.CreateClient(services => services.Configure<GalralinLocalizationOptions>(options => options.Languages.Add(new LanguageInfo("it", "it", "Italiano"))));
        Assert.Contains("<span class=\"lpx-current-language\">English</span>", await client.GetStringAsync("/Users"));

        // The factory's client follows redirects and keeps cookies. RequestMessage therefore holds
        // the final request to returnUrl, and the content is /Users drawn in the switched culture.
        var response = await client.GetAsync("/Galralin/Languages/Switch?culture=tr&uiCulture=tr&returnUrl=%2FUsers");

        Assert.Equal("/Users", response.RequestMessage!.RequestUri!.AbsolutePath);
        var html = await response.Content.ReadAsStringAsync();
        // Razor's HTML encoder writes the non-ASCII letters of Türkçe as character references.
        Assert.Contains("<span class=\"lpx-current-language\">T&#xFC;rk&#xE7;e</span>", html);
        // Badges do not follow the current culture's casing rules.
        Assert.Contains("data-lpx-setting=\"IT\"", html);
    }

    [Fact]
    public async Task TitleBreadCrumbAndAlerts_ShowWhatThePageSets()
    {
        var html = await ExampleApp.CreateClient().GetStringAsync("/Users");

        Assert.Contains("<title>Users</title>", html);
        Assert.Contains("<h1 class=\"lpx-content-title\">Users</h1>", html);
        Assert.Contains("<span>Administration</span>", html);
        Assert.Contains("<a href=\"/Users\">Users</a>", html);
        Assert.Contains("<strong>Welcome</strong>", await ExampleApp.CreateClient().GetStringAsync("/"));
    }

    [Fact]
    public async Task MobileNavbar_HasLeafItemsMobileMenuAndSettings()
    {
        var html = await ExampleApp.CreateClient().GetStringAsync("/");
        // The Section runs from the mobile nav list to its first closing tag, so the checks below
        // see only that list.
        var navbar = Section(html, "<ul class=\"lpx-mobile-nav-menu\">", "</ul>");

        Assert.Contains(">Home</span>", navbar);
        // Only leaf items such as Home belong in the mobile navbar. The Administration parent must
        // not appear there.
        Assert.DoesNotContain("Administration", navbar);
        Assert.Contains("<div class=\"lpx-mobile-main-menu\">", html);
        Assert.Contains("<div class=\"lpx-mobile-general-settings\">", html);
    }

    [Fact]
    public async Task GlobalScriptBundle_WritesEachFileOnceAndServesIt()
    {
        var client = ExampleApp.CreateClient();
        var html = await client.GetStringAsync("/");

        foreach (var file in new[] { "/Themes/FermionX/Global/side-menu/js/fermion-x.bundle.min.js", "/Themes/FermionX/Global/scripts/style-initializer.js" })
        {
            // Each global script must be written exactly once and also be served with 200 by the
            // same in-memory host.
            Assert.Equal(1, html.Count($"<script src=\"{file}\"></script>"));
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync(file)).StatusCode);
        }
        // The bundle name appears nowhere else in the page, not even outside a script tag.
        Assert.Equal(1, html.Count("fermion-x.bundle.min.js"));
    }

    [Fact]
    public async Task Branding_LinksTheApplicationNameToItsHomePage()
    {
        var html = await ExampleApp.CreateClient().GetStringAsync("/Users");

        Assert.Contains("<a class=\"lpx-brand-name\" href=\"/\">FermionX.Example</a>", html);
    }

    [Fact]
    public async Task MenuItem_DrawsStateIconUrlAndComponentByItsRules()
    {
        var client = ExampleApp.CreateClient(services => services.AddTransient<IMenuContributor, ReportsMenuContributor>());
        var menu = Section(await client.GetStringAsync("/Users"), "<nav class=\"lpx-nav\">", "</nav>");

        // The selected item's parent is expanded; another submenu stays collapsed.
        Assert.Contains("<ul class=\"lpx-inner-menu hidden-in-hover-trigger  \">", menu);
        // Exactly one submenu is collapsed. /Users lies under Administration, so only the other
        // submenu stays shut.
        Assert.Equal(1, menu.Count("<ul class=\"lpx-inner-menu hidden-in-hover-trigger collapsed \">"));
        // A root item without icon gets the icon span; a nested one without icon does not.
        Assert.Contains("<i class=\"lpx-icon\" aria-hidden=\"true\">", menu);
        Assert.Equal(3, menu.Count("<span class=\"lpx-menu-item-icon\">"));
        Assert.Contains("<a href=\"#\" class=\"lpx-menu-item-link lpx-menu-item  \">", menu);
        // The Brand item is drawn by MainHeaderBrandingViewComponent rather than as a plain link,
        // so the brand link turns up inside the nav.
        Assert.Contains("<a class=\"lpx-brand-name\" href=\"/\">FermionX.Example</a>", menu);
    }

    [Fact]
    public async Task MenuItem_LocalUrlGetsThePathBase()
    {
        // The added startup filter wraps the whole application pipeline with UsePathBase.
        var client = ExampleApp.CreateClient(services => services
            .AddTransient<IMenuContributor, ReportsMenuContributor>()
            .AddTransient<IStartupFilter, PathBaseStartupFilter>());

        // The request to /app/Users is served with PathBase /app and Path /Users. Local menu URLs,
        // including /Sales from ReportsMenuContributor, must then carry the /app prefix.
        var html = await client.GetStringAsync("/app/Users");

        Assert.Contains("<a href=\"/app/Users\" class=\"lpx-menu-item-link lpx-menu-item selected \">", html);
        Assert.Contains("<a href=\"/app/Sales\" class=\"lpx-menu-item-link lpx-menu-item  \">", html);
    }

    [Fact]
    public async Task LanguageSwitch_ListsBadgesAndEncodedReturnUrl_OnlyWithSeveralLanguages()
    {
        // The query string stays part of the return URL, escaped in full as %2FUsers%3Fpage%3D2.
        var html = await ExampleApp.CreateClient().GetStringAsync("/Users?page=2");

        Assert.Contains("data-lpx-setting=\"EN\"", html);
        Assert.Contains("data-lpx-setting=\"EN-GB\"", html);
        Assert.Contains("data-lpx-setting=\"TR\"", html);
        Assert.Contains("href=\"/Galralin/Languages/Switch?culture=en-GB&uiCulture=en-GB&returnUrl=%2FUsers%3Fpage%3D2\"", html);

        // RemoveRange(1, 2) keeps only the first configured language and throws if fewer than
        // three are configured. With one language, the tests expect no badges at all.
        var oneLanguage = ExampleApp.CreateClient(services => services.Configure<GalralinLocalizationOptions>(options => options.Languages.RemoveRange(1, 2)));
        html = await oneLanguage.GetStringAsync("/Users");

        Assert.Contains("<span class=\"lpx-current-language\">English</span>", html);
        Assert.DoesNotContain("data-lpx-setting", html);
    }

    /// <summary>
    /// Ordinal search keeps culture rules out of the matching. The result starts at the first start
    /// marker, which it includes, and stops before the first end marker at or after it. If either
    /// marker is missing, IndexOf gives -1 and the call throws ArgumentOutOfRangeException, so the
    /// test fails instead of checking the wrong text.
    /// </summary>
    internal static string Section(string html, string start, string end)
    {
        var from = html.IndexOf(start, StringComparison.Ordinal);
        return html.Substring(from, html.IndexOf(end, from, StringComparison.Ordinal) - from);
    }

    private class PathBaseStartupFilter : IStartupFilter
    {
        public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next) => app =>
        {
            // UsePathBase runs before the application's own pipeline, so it strips /app before
            // routing sees the path. Paths without the prefix pass on unchanged.
            app.UsePathBase("/app");
            next(app);
        };
    }

    private class ReportsMenuContributor : IMenuContributor
    {
        public Task ConfigureMenuAsync(ApplicationMenu menu)
        {
            // Only the main menu is changed; every other menu passes through as it came.
            if (menu.Name == StandardMenus.Main)
            {
                // Reports has no URL of its own; its Sales child has the local URL /Sales.
                var reports = new ApplicationMenuItem("Reports", "Reports");
                reports.Items.Add(new ApplicationMenuItem("Reports.Sales", "Sales", "/Sales"));
                menu.Items.Add(reports);
                menu.Items.Add(new ApplicationMenuItem("Brand", "Brand").UseComponent(typeof(MainHeaderBrandingViewComponent)));
            }

            return Task.CompletedTask;
        }
    }
}
