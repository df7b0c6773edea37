// Stand-in for the Galralin framework: the host's languages, request localization and the language switch.
using System.Globalization;
using Ixtetor.Galralin.Localization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;

namespace Ixtetor.Galralin.Localization
{
    public class LanguageInfo
    {
        public string CultureName { get; }

        public string UiCultureName { get; }

        public string DisplayName { get; }

        public string TwoLetterISOLanguageName => CultureInfo.GetCultureInfo(CultureName).TwoLetterISOLanguageName;

        public LanguageInfo(string cultureName, string uiCultureName, string displayName)
        {
            CultureName = cultureName;
            UiCultureName = uiCultureName;
            DisplayName = displayName;
        }
    }

    public static class LanguageInfoExtensions
    {
        public static LanguageInfo? FindByCulture(this IEnumerable<LanguageInfo> languages, string cultureName, string uiCultureName)
        {
            return languages.FirstOrDefault(l => l.CultureName == cultureName && l.UiCultureName == uiCultureName);
        }
    }

    /// <summary>
    /// The host configures its languages here, the default one first.
    /// </summary>
    public class GalralinLocalizationOptions
    {
        public List<LanguageInfo> Languages { get; } = new();
    }

    public interface ILanguageProvider
    {
        Task<IReadOnlyList<LanguageInfo>> GetLanguagesAsync();
    }

    public class LanguageProvider : ILanguageProvider
    {
        protected GalralinLocalizationOptions Options { get; }

        public LanguageProvider(IOptions<GalralinLocalizationOptions> options)
        {
            Options = options.Value;
        }

        public Task<IReadOnlyList<LanguageInfo>> GetLanguagesAsync() => Task.FromResult<IReadOnlyList<LanguageInfo>>(Options.Languages);
    }

    /// <summary>
    /// GET ~/Galralin/Languages/Switch: stores the chosen cultures in the request-culture cookie and goes back.
    /// </summary>
    [Route("Galralin/Languages")]
    public class GalralinLanguagesController : Controller
    {
        [HttpGet("Switch")]
        public IActionResult Switch(string culture, string uiCulture, string? returnUrl)
        {
            Response.Cookies.Append(
                CookieRequestCultureProvider.DefaultCookieName,
                CookieRequestCultureProvider.MakeCookieValue(new RequestCulture(culture, uiCulture)));

            return LocalRedirect(Url.IsLocalUrl(returnUrl) ? returnUrl : "~/");
        }
    }
}

namespace Ixtetor.Galralin.Localization.Resources.GalralinUi
{
    public class GalralinUiResource
    {
    }
}

namespace Microsoft.AspNetCore.RequestLocalization
{
    public interface IGalralinRequestLocalizationOptionsProvider
    {
        Task<RequestLocalizationOptions> GetLocalizationOptionsAsync();
    }

    /// <summary>
    /// The request-localization options built from the host's languages, the first being the default.
    /// </summary>
    public class GalralinRequestLocalizationOptionsProvider : IGalralinRequestLocalizationOptionsProvider
    {
        protected IOptions<GalralinLocalizationOptions> Options { get; }

        public GalralinRequestLocalizationOptionsProvider(IOptions<GalralinLocalizationOptions> options)
        {
            Options = options;
        }

        public Task<RequestLocalizationOptions> GetLocalizationOptionsAsync()
        {
            var languages = Options.Value.Languages;
            var options = new RequestLocalizationOptions
            {
                SupportedCultures = languages.Select(l => CultureInfo.GetCultureInfo(l.CultureName)).Distinct().ToList(),
                SupportedUICultures = languages.Select(l => CultureInfo.GetCultureInfo(l.UiCultureName)).Distinct().ToList()
            };
            if (languages.Count > 0)
            {
                options.DefaultRequestCulture = new RequestCulture(languages[0].CultureName, languages[0].UiCultureName);
            }
            return Task.FromResult(options);
        }
    }
}
