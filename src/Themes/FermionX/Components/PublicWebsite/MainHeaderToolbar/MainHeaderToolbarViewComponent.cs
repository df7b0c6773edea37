/*
 * Renders the public website's header toolbar view without passing a model.
 */
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.PublicWebsite.MainHeaderToolbar
{
    public class MainHeaderToolbarViewComponent : FermionXViewComponentBase
    {
        public virtual IViewComponentResult Invoke()
        {
            return View("~/Themes/FermionX/Components/PublicWebsite/MainHeaderToolbar/Default.cshtml");
        }
    }
}
