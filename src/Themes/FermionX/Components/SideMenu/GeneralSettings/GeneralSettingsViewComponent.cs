/*
 * Renders the side-menu general settings view, using the language-switch model built by
 * ThemeLanguageInfoProvider.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.SideMenu.GeneralSettings
{
    /// <summary>
    /// Derives from GalralinViewComponent, not FermionXViewComponentBase like most components here.
    /// </summary>
    public class GeneralSettingsViewComponent : GalralinViewComponent
    {
        /// <summary>
        /// Toolbar.LanguageSwitch resolves relative to the enclosing SideMenu namespace, so this is
        /// the provider declared beside LanguageSwitchViewComponent.
        /// </summary>
        protected Toolbar.LanguageSwitch.ThemeLanguageInfoProvider ThemeLanguageInfoProvider { get; }

        public GeneralSettingsViewComponent(Toolbar.LanguageSwitch.ThemeLanguageInfoProvider themeLanguageInfoProvider)
        {
            ThemeLanguageInfoProvider = themeLanguageInfoProvider;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync()
        {
            var model = await ThemeLanguageInfoProvider.GetLanguageSwitchViewComponentModel();

            // The view is loaded from the Common components folder, the same folder its mobile
            // counterpart's view lives in.
            return View("~/Themes/FermionX/Components/Common/GeneralSettings/Default.cshtml", model);
        }
    }
}
