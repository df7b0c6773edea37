/*
 * Renders the page alerts view, passing the injected alert manager's Alerts collection as the
 * model. The view therefore shows whatever alerts have been added to that manager.
 */
using Microsoft.AspNetCore.Mvc;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Alerts;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.Common.PageAlerts
{
    public class PageAlertsViewComponent : FermionXViewComponentBase
    {
        protected IAlertManager AlertManager { get; }

        public PageAlertsViewComponent(IAlertManager alertManager)
        {
            AlertManager = alertManager;
        }

        public virtual IViewComponentResult Invoke()
        {
            return View("~/Themes/FermionX/Components/Common/PageAlerts/Default.cshtml", AlertManager.Alerts);
        }
    }
}
