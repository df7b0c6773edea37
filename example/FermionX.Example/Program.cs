/*
 * Hosts a sample site for the theme. It registers the theme module, Razor pages, cookie sign-in, a
 * menu contributor and three languages, and each request then passes the error page, static files,
 * request localization and authentication before reaching the endpoints.
 */
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.Modularity;
using Ixtetor.Galralin.UI.Navigation;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.RequestLocalization;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets();

builder.Services.AddGalralinModule<GalralinAspNetCoreMvcUiFermionXThemeModule>();
builder.Services.AddRazorPages();
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme).AddCookie();
builder.Services.AddTransient<IMenuContributor, ExampleMenuContributor>();
// The first language added becomes the default request culture, so "en" is the default here.
builder.Services.Configure<GalralinLocalizationOptions>(options =>
{
    options.Languages.Add(new LanguageInfo("en", "en", "English"));
    options.Languages.Add(new LanguageInfo("en-GB", "en-GB", "English (United Kingdom)"));
    options.Languages.Add(new LanguageInfo("tr", "tr", "Türkçe"));
});

var app = builder.Build();

app.UseGalralinErrorPage();
app.UseStaticFiles();
// The options are built once, at startup, from the languages above, so the supported cultures stay
// fixed while the app runs.
app.UseRequestLocalization(await app.Services.GetRequiredService<IGalralinRequestLocalizationOptionsProvider>().GetLocalizationOptionsAsync());
app.UseAuthentication();
app.MapControllers();
app.MapRazorPages();
app.MapSignInStandIn();

app.Run();

public class ExampleMenuContributor : IMenuContributor
{
    public Task ConfigureMenuAsync(ApplicationMenu menu)
    {
        // This is called for every menu that is built; any menu other than main and user is left
        // unchanged.
        if (menu.Name == StandardMenus.Main)
        {
            menu.Items.Add(new ApplicationMenuItem("Home", "Home", "~/", "bi bi-house"));
            // This item has no URL, but its two children make it a non-leaf, so the active-item
            // search goes into it and marks it when a child is the page's item.
            var administration = new ApplicationMenuItem("Administration", "Administration", icon: "bi bi-gear");
            administration.Items.Add(new ApplicationMenuItem("Administration.Users", "Users", "~/Users"));
            administration.Items.Add(new ApplicationMenuItem("Administration.Roles", "Roles"));
            menu.Items.Add(administration);
        }
        else if (menu.Name == StandardMenus.User)
        {
            menu.Items.Add(new ApplicationMenuItem("Account.Manage", "My account", "~/Account/Manage", "bi bi-person"));
            menu.Items.Add(new ApplicationMenuItem("Account.SecurityLogs", "Security logs", "~/Account/SecurityLogs", "bi bi-shield"));
            menu.Items.Add(new ApplicationMenuItem("Account.Logout", "Log out", "~/Account/Logout", "bi bi-box-arrow-right"));
        }

        return Task.CompletedTask;
    }
}

public partial class Program
{
}
