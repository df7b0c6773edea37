/*
 * Renders the fixed header branding view without passing any model.
 */
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.Common.MainHeaderBranding
{
    public class MainHeaderBrandingViewComponent : FermionXViewComponentBase
    {
        public virtual IViewComponentResult Invoke()
        {
            return View("~/Themes/FermionX/Components/Common/MainHeaderBranding/Default.cshtml");
        }
    }
}
