/*
 * Signs users in through the example app's /Account/Login query endpoint and checks the user parts
 * of the layouts. These are the toolbar user menu, its links and returnUrl, the mobile user
 * section, how the shown full name is formed, and the error page. A client from ExampleApp keeps
 * cookies, so page requests after a sign-in on the same client see that user. A new client starts
 * anonymous.
 */
using System.Net;
using Ixtetor.Galralin.UI.Navigation;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace FermionX.Tests;

public class SignedInUserTests
{
    /// <summary>
    /// Each query parameter supplies one field of the signed-in user. The response to this request
    /// is already a page drawn for that user.
    /// </summary>
    private const string Alice = "/Account/Login?userName=alice&name=Alice&surName=Smith&email=alice@example.com&tenant=Acme";

    [Theory]
    [InlineData("SideMenu", "<div class=\"lpx-toolbar\">")]
    [InlineData("TopMenu", "<div class=\"lpx-header-toolbar\">")]
    [InlineData("PublicWebsite", "<div class=\"lpx-header-toolbar\">")]
    public async Task MainToolbar_PutsTheLayoutsUserMenuFirstForASignedInUserOnly(string layout, string toolbarStart)
    {
        var client = ExampleApp.CreateClient(null, ("Settings:FermionX.ApplicationLayout", layout));
        // Each toolbar region is cut from the layout's toolbar marker to the general settings
        // block.
        var anonymous = SideMenuLayoutTests.Section(await client.GetStringAsync("/"), toolbarStart, "<div class=\"lpx-general-settings\">");
        Assert.DoesNotContain("lpx-context-menu", anonymous);

        var toolbar = SideMenuLayoutTests.Section(await client.GetStringAsync(Alice), toolbarStart, "<div class=\"lpx-general-settings\">");

        Assert.Contains("<span class=\"lpx-context-menu-user-name\">Alice Smith</span>", toolbar);
        Assert.Contains("<span class=\"lpx-context-menu-user-tenant\">Acme</span>", toolbar);
        Assert.Contains("<span class=\"lpx-context-menu-user-email\">alice@example.com</span>", toolbar);
        Assert.Contains("<img class=\"lpx-avatar-img\" src=\"/api/account/profile-picture-file/", toolbar);
        // Log out is matched together with its newline and indentation, so reformatting the view
        // changes this check.
        Assert.Contains(">\n                    Log out\n", toolbar);
    }

    [Fact]
    public async Task UserMenu_ForwardsReturnUrlToManageAndSecurityLogsOnly()
    {
        var client = ExampleApp.CreateClient();
        await client.GetAsync(Alice);

        // The page's own returnUrl must reach Manage and SecurityLogs URL-encoded, while Logout
        // gets none.
        var html = await client.GetStringAsync("/?returnUrl=/Users");

        Assert.Contains("href=\"/Account/Manage?returnUrl=%2FUsers\"", html);
        Assert.Contains("href=\"/Account/SecurityLogs?returnUrl=%2FUsers\"", html);
        Assert.Contains("href=\"/Account/Logout\"", html);

        client = ExampleApp.CreateClient(services => services.AddTransient<IMenuContributor, ManageTabMenuContributor>());
        await client.GetAsync(Alice);

        // An item URL that already has a query gets returnUrl appended with &, which is written as
        // &amp; in the attribute. The ~ is resolved to the application root.
        Assert.Contains("href=\"/Account/Manage?tab=profile&amp;returnUrl=%2FUsers\"", await client.GetStringAsync("/?returnUrl=/Users"));
    }

    [Fact]
    public async Task MobileNavbar_ShowsProfilePictureAndUserMenuWhileSignedIn()
    {
        var client = ExampleApp.CreateClient();
        await client.GetAsync(Alice);
        var mobileUser = SideMenuLayoutTests.Section(await client.GetStringAsync("/"), "<div class=\"lpx-mobile-user\">", "</ul>");

        // The avatar URL ends in a 36-character lower-case Guid, the signed-in user's id.
        Assert.Matches("<img class=\"lpx-avatar-img\" src=\"/api/account/profile-picture-file/[0-9a-f-]{36}\" alt=\"\" />", mobileUser);
        Assert.Contains("href=\"/Account/Manage\"", mobileUser);

        await client.GetAsync("/Account/Logout");
        // After logging out on the same client, the mobile user section is gone.
        Assert.DoesNotContain("lpx-mobile-user", await client.GetStringAsync("/"));
    }

    [Theory]
    [InlineData("userName=bob&name=Bob&surName=Brown", "Bob Brown")]
    [InlineData("userName=bob&name=Bob", "Bob")]
    [InlineData("userName=bob&surName=Brown", "Brown")]
    [InlineData("userName=bob", "bob")]
    public async Task UserMenu_FullNameFromNameAndSurnameElseUserName_TenantOnlyWhenGiven(string query, string fullName)
    {
        var client = ExampleApp.CreateClient();
        var html = await (await client.GetAsync("/Account/Login?" + query)).Content.ReadAsStringAsync();

        // The full name is given name and surname joined by a space when both exist, otherwise
        // whichever is given, otherwise the user name.
        Assert.Contains($"<span class=\"lpx-context-menu-user-name\">{fullName}</span>", html);
        // None of these queries has a tenant, so no tenant span is drawn.
        Assert.DoesNotContain("lpx-context-menu-user-tenant", html);
    }

    [Fact]
    public async Task ErrorPage_ShowsStatusCodeInTheLayout_ForAMissingPageAndAnException()
    {
        var client = ExampleApp.CreateClient(services => services.AddTransient<IStartupFilter, FailingPathStartupFilter>());

        var missing = await client.GetAsync("/nowhere");
        var failing = await client.GetAsync("/failing");

        Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
        Assert.Contains("<h1 class=\"lpx-error-code\">404</h1>", await missing.Content.ReadAsStringAsync());
        Assert.Contains("Not Found", await missing.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.InternalServerError, failing.StatusCode);
        var html = await failing.Content.ReadAsStringAsync();
        Assert.Contains("<h1 class=\"lpx-error-code\">500</h1>", html);
        Assert.Contains("<p class=\"lpx-error-details\">The failing page failed.</p>", html);
        Assert.Contains("lpx-side-menu-layout", html);
    }

    private class ManageTabMenuContributor : IMenuContributor
    {
        public Task ConfigureMenuAsync(ApplicationMenu menu)
        {
            if (menu.Name == StandardMenus.User)
            {
                // Single throws unless the user menu has exactly one Account.Manage item. The URL
                // set here already carries a query, which the returnUrl test relies on.
                menu.Items.Single(item => item.Name == "Account.Manage").Url = "~/Account/Manage?tab=profile";
            }

            return Task.CompletedTask;
        }
    }

    private class FailingPathStartupFilter : IStartupFilter
    {
        public Action<IApplicationBuilder> Configure(Action<IApplicationBuilder> next) => app =>
        {
            next(app);
            // This middleware is added after the app's own pipeline, so only requests that no
            // endpoint handled reach it. The app's error handling around it turns the exception
            // into the 500 page. /nowhere passes through to a 404.
            app.Use(following => context => context.Request.Path == "/failing"
                ? throw new InvalidOperationException("The failing page failed.")
                : following(context));
        };
    }
}
