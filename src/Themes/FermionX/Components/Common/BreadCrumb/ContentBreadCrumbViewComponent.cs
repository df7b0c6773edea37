/*
 * Renders the theme's breadcrumb view. Its model is the Content part of the injected page layout,
 * so the view shows whatever breadcrumb data has been set there.
 */
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Layout;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.Common.BreadCrumb
{
    public class ContentBreadCrumbViewComponent: FermionXViewComponentBase
    {
        protected IPageLayout PageLayout { get; }

        public ContentBreadCrumbViewComponent(IPageLayout pageLayout)
        {
            PageLayout = pageLayout;
        }

        public virtual IViewComponentResult Invoke()
        {
            return View("~/Themes/FermionX/Components/Common/BreadCrumb/Default.cshtml", PageLayout.Content);
        }
    }
}
