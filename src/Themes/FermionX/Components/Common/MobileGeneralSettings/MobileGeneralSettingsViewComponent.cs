/*
 * Renders the mobile general settings view with a language model from ThemeLanguageInfoProvider.
 * The SideMenu.Toolbar prefix resolves relative to the enclosing Components namespace, so this is
 * the provider declared beside LanguageSwitchViewComponent.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.Common.MobileGeneralSettings
{
    public class MobileGeneralSettingsViewComponent : FermionXViewComponentBase
    {
        protected SideMenu.Toolbar.LanguageSwitch.ThemeLanguageInfoProvider ThemeLanguageInfoProvider { get; }

        public MobileGeneralSettingsViewComponent(SideMenu.Toolbar.LanguageSwitch.ThemeLanguageInfoProvider themeLanguageInfoProvider)
        {
            ThemeLanguageInfoProvider = themeLanguageInfoProvider;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync()
        {
            // The model already holds a current language, which the provider synthesizes when none
            // of the listed languages matches.
            var model = await ThemeLanguageInfoProvider.GetLanguageSwitchViewComponentModel();

            return View("~/Themes/FermionX/Components/Common/MobileGeneralSettings/Default.cshtml", model);
        }
    }
}
