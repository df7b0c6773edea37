/*
 * Renders the top-menu main header view from a fixed path without passing a model.
 */
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.TopMenu.MainHeader
{
    public class MainHeaderViewComponent : FermionXViewComponentBase
    {
        public virtual IViewComponentResult Invoke()
        {
            return View("~/Themes/FermionX/Components/TopMenu/MainHeader/Default.cshtml");
        }
    }
}
