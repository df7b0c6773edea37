/*
 * Renders the public website's main header view without a model.
 */
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.PublicWebsite.MainHeader
{
    public class MainHeaderViewComponent : FermionXViewComponentBase
    {
        public virtual IViewComponentResult Invoke()
        {
            return View("~/Themes/FermionX/Components/PublicWebsite/MainHeader/Default.cshtml");
        }
    }
}
