/*
 * Builds the language-switch model and renders it. ThemeLanguageInfoProvider loads the available
 * languages and looks up the one matching the current culture and UI culture. If none matches, it
 * synthesizes an entry from the request-localization default culture or, when that is missing,
 * from the current thread cultures. LanguageSwitchViewComponent only renders a model it is handed,
 * so a caller builds it first, as the general-settings components do.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.RequestLocalization;
using Microsoft.Extensions.DependencyInjection;
using Ixtetor.Galralin.DependencyInjection;
using Ixtetor.Galralin.Localization;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.SideMenu.Toolbar.LanguageSwitch
{
    public class LanguageSwitchViewComponent : FermionXViewComponentBase
    {
        public virtual async Task<IViewComponentResult> InvokeAsync(ThemeLanguageInfo model)
        {
            return View(
                "~/Themes/FermionX/Components/SideMenu/Toolbar/LanguageSwitch/Default.cshtml",
                model
            );
        }
    }

    public class ThemeLanguageInfo
    {
        public LanguageInfo? CurrentLanguage { get; set; }

        public IReadOnlyList<LanguageInfo> Languages { get; set; } = default!;
    }

    public class ThemeLanguageInfoProvider : ITransientDependency
    {
        protected ILanguageProvider LanguageProvider;
        protected IHttpContextAccessor HttpContextAccessor;

        public ThemeLanguageInfoProvider(
            ILanguageProvider languageProvider,
            IHttpContextAccessor httpContextAccessor)
        {
            LanguageProvider = languageProvider;
            HttpContextAccessor = httpContextAccessor;
        }

        public virtual async Task<ThemeLanguageInfo> GetLanguageSwitchViewComponentModel()
        {
            var languages = await LanguageProvider.GetLanguagesAsync();

            // Looks up by both the current culture name and the current UI culture name. A null
            // result leads to the fallbacks below.
            var currentLanguage = languages.FindByCulture(CultureInfo.CurrentCulture.Name, CultureInfo.CurrentUICulture.Name);

            if (currentLanguage == null)
            {
                // Resolved from the current request's services, so this path needs an active
                // HttpContext.
                var requestLocalizationOptionsProvider = HttpContextAccessor.HttpContext.RequestServices.GetRequiredService<IGalralinRequestLocalizationOptionsProvider>();
                var options = await requestLocalizationOptionsProvider.GetLocalizationOptionsAsync();
                // The ?. check also covers a null options object, in which case the current thread
                // cultures are used.
                if (options?.DefaultRequestCulture != null)
                {
                    // This entry is not added to Languages, so the current language may not appear
                    // in the list shown.
                    currentLanguage = new LanguageInfo(
                        options.DefaultRequestCulture.Culture.Name,
                        options.DefaultRequestCulture.UICulture.Name,
                        options.DefaultRequestCulture.UICulture.DisplayName);
                }
                else
                {
                    currentLanguage = new LanguageInfo(
                        CultureInfo.CurrentCulture.Name,
                        CultureInfo.CurrentUICulture.Name,
                        CultureInfo.CurrentUICulture.DisplayName);
                }
            }

            return new ThemeLanguageInfo
            {
                CurrentLanguage = currentLanguage,
                Languages = languages
            };
        }
    }
}
