// Stand-in for the Galralin framework: the error page of a page request that failed or answered an error status.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Hosting;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Views.Error
{
    public class GalralinErrorInfo
    {
        public string? Message { get; set; }

        public string? Details { get; set; }
    }

    public class GalralinErrorViewModel
    {
        public GalralinErrorInfo ErrorInfo { get; set; } = default!;

        public int HttpStatusCode { get; set; }
    }

    /// <summary>
    /// Renders ~/Views/Error/Default.cshtml; the exception's text is shown only in development.
    /// </summary>
    [Route("Error")]
    [ApiExplorerSettings(IgnoreApi = true)]
    public class GalralinErrorController : Controller
    {
        protected IWebHostEnvironment Environment { get; }

        public GalralinErrorController(IWebHostEnvironment environment)
        {
            Environment = environment;
        }

        public IActionResult Index(int httpStatusCode = StatusCodes.Status500InternalServerError)
        {
            var exception = HttpContext.Features.Get<IExceptionHandlerFeature>()?.Error;
            Response.StatusCode = httpStatusCode;

            return View("~/Views/Error/Default.cshtml", new GalralinErrorViewModel
            {
                HttpStatusCode = httpStatusCode,
                ErrorInfo = new GalralinErrorInfo
                {
                    Message = ReasonPhrases.GetReasonPhrase(httpStatusCode),
                    Details = Environment.IsDevelopment() ? exception?.Message : null
                }
            });
        }
    }
}

namespace Microsoft.AspNetCore.Builder
{
    public static class GalralinErrorPageApplicationBuilderExtensions
    {
        /// <summary>
        /// Sends an exception, or an error status without a body, to the error page.
        /// </summary>
        public static IApplicationBuilder UseGalralinErrorPage(this IApplicationBuilder app)
        {
            app.UseExceptionHandler("/Error");
            return app.UseStatusCodePagesWithReExecute("/Error", "?httpStatusCode={0}");
        }
    }
}
