// Stand-in for the application's sign-in (an account module is not rebuilt here): signs the user named in
// the query in by cookie, signs out, and answers every profile picture with a blank placeholder.
using System.Security.Claims;
using Ixtetor.Galralin.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;

public static class SignInStandIn
{
    /// <summary>
    /// An empty 64 by 64 SVG, sent for every picture id.
    /// </summary>
    private const string BlankPicture = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"64\" height=\"64\"/>";

    public static void MapSignInStandIn(this WebApplication app)
    {
        // userName is a required query value, so a request without it gets a 400 and no sign-in;
        // the other values are optional.
        app.MapGet("/Account/Login", async (HttpContext context, string userName, string? name, string? surName, string? email, string? tenant) =>
        {
            // The user id is a new Guid on each login, so the same user name gets a different id
            // every time.
            var claims = new List<Claim>
            {
                new(GalralinClaimTypes.UserId, Guid.NewGuid().ToString()),
                new(GalralinClaimTypes.UserName, userName)
            };
            AddIfGiven(claims, GalralinClaimTypes.Name, name);
            AddIfGiven(claims, GalralinClaimTypes.SurName, surName);
            AddIfGiven(claims, GalralinClaimTypes.Email, email);
            AddIfGiven(claims, GalralinClaimTypes.TenantName, tenant);

            // The identity's authentication type makes it count as authenticated, and since no
            // scheme is named, the default cookie scheme from Program.cs writes the cookie.
            await context.SignInAsync(new ClaimsPrincipal(new ClaimsIdentity(claims, CookieAuthenticationDefaults.AuthenticationScheme)));
            return Results.LocalRedirect("~/");
        });

        app.MapGet("/Account/Logout", async (HttpContext context) =>
        {
            await context.SignOutAsync();
            return Results.LocalRedirect("~/");
        });

        // An id that is not a Guid fails binding with a 400; a valid id is not used.
        app.MapGet("/api/account/profile-picture-file/{id}", (Guid id) => Results.Content(BlankPicture, "image/svg+xml"));
    }

    private static void AddIfGiven(List<Claim> claims, string type, string? value)
    {
        if (!string.IsNullOrEmpty(value))
        {
            claims.Add(new Claim(type, value));
        }
    }
}
