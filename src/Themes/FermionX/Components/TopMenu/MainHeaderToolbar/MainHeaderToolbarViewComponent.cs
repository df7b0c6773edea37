/*
 * Renders the top-menu header toolbar view from a fixed path without passing a model.
 */
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.TopMenu.MainHeaderToolbar
{
    public class MainHeaderToolbarViewComponent : FermionXViewComponentBase
    {
        public virtual IViewComponentResult Invoke()
        {
            return View("~/Themes/FermionX/Components/TopMenu/MainHeaderToolbar/Default.cshtml");
        }
    }
}
