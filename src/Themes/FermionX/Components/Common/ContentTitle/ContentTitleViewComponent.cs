/*
 * Renders the content title view with the page layout's Content as its model. Unlike most
 * components here, it derives directly from GalralinViewComponent.
 */
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Layout;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.Common.ContentTitle
{
    public class ContentTitleViewComponent : GalralinViewComponent
    {
        protected IPageLayout PageLayout { get; }

        public ContentTitleViewComponent(IPageLayout pageLayout)
        {
            PageLayout = pageLayout;
        }

        public virtual IViewComponentResult Invoke()
        {
            return View("~/Themes/FermionX/Components/Common/ContentTitle/Default.cshtml", PageLayout.Content);
        }
    }
}
