/*
 * Builds the theme's error page model from a shared error model and renders the default error
 * component view.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Localization;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Views.Error;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Views.Error.DefaultErrorComponent;

/// <summary>
/// Extends the shared error model with a key that the view can use for a fallback error message.
/// </summary>
public class FermionXErrorPageModel : GalralinErrorViewModel
{
    public string DefaultErrorMessageKey { get; set; }
}

public class FermionXErrorViewComponent : FermionXViewComponentBase
{
    public IViewComponentResult Invoke(GalralinErrorViewModel model, string defaultErrorMessageKey)
    {
        // Only ErrorInfo and HttpStatusCode are copied from the incoming model, and the message
        // key comes from the caller.
        var viewModel = new FermionXErrorPageModel
        {
            ErrorInfo = model.ErrorInfo,
            HttpStatusCode = model.HttpStatusCode,
            DefaultErrorMessageKey = defaultErrorMessageKey,
        };

        return View("~/Views/Error/DefaultErrorComponent/Default.cshtml", viewModel);
    }
}
