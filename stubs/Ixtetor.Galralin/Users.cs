// Stand-in for the Galralin framework: the current user and tenant, read from the request's claims.
using System.Security.Claims;
using Ixtetor.Galralin.Security.Claims;
using Microsoft.AspNetCore.Http;

namespace Ixtetor.Galralin.Security.Claims
{
    public static class GalralinClaimTypes
    {
        public const string UserId = ClaimTypes.NameIdentifier;
        public const string UserName = ClaimTypes.Name;
        public const string Name = ClaimTypes.GivenName;
        public const string SurName = ClaimTypes.Surname;
        public const string Email = ClaimTypes.Email;
        public const string TenantName = "tenantname";
    }
}

namespace Ixtetor.Galralin.Users
{
    public interface ICurrentUser
    {
        bool IsAuthenticated { get; }

        Guid? Id { get; }

        string? UserName { get; }

        string? Name { get; }

        string? SurName { get; }

        string? Email { get; }
    }

    public class CurrentUser : ICurrentUser
    {
        protected IHttpContextAccessor HttpContextAccessor { get; }

        public CurrentUser(IHttpContextAccessor httpContextAccessor)
        {
            HttpContextAccessor = httpContextAccessor;
        }

        public bool IsAuthenticated => Id.HasValue;

        public Guid? Id => Guid.TryParse(Find(GalralinClaimTypes.UserId), out var id) ? id : null;

        public string? UserName => Find(GalralinClaimTypes.UserName);

        public string? Name => Find(GalralinClaimTypes.Name);

        public string? SurName => Find(GalralinClaimTypes.SurName);

        public string? Email => Find(GalralinClaimTypes.Email);

        protected string? Find(string claimType) => HttpContextAccessor.HttpContext?.User.FindFirst(claimType)?.Value;
    }

    public static class CurrentUserExtensions
    {
        public static Guid GetId(this ICurrentUser currentUser) => currentUser.Id!.Value;
    }
}

namespace Ixtetor.Galralin.MultiTenancy
{
    public interface ICurrentTenant
    {
        bool IsAvailable { get; }

        string? Name { get; }
    }

    public class CurrentTenant : ICurrentTenant
    {
        protected IHttpContextAccessor HttpContextAccessor { get; }

        public CurrentTenant(IHttpContextAccessor httpContextAccessor)
        {
            HttpContextAccessor = httpContextAccessor;
        }

        public bool IsAvailable => !Name.IsNullOrEmpty();

        public string? Name => HttpContextAccessor.HttpContext?.User.FindFirst(GalralinClaimTypes.TenantName)?.Value;
    }
}
