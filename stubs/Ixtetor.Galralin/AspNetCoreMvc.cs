// Stand-in for the Galralin framework: the MVC base component, the page layout and the page alerts.
using Microsoft.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc
{
    public abstract class GalralinViewComponent : ViewComponent
    {
        public Type? ObjectMapperContext { get; set; }
    }
}

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Layout
{
    /// <summary>
    /// What a page tells its layout; one per request.
    /// </summary>
    public interface IPageLayout
    {
        ContentLayout Content { get; }
    }

    public class PageLayout : IPageLayout
    {
        public ContentLayout Content { get; } = new();
    }

    public class ContentLayout
    {
        public string? Title { get; set; }

        public List<BreadCrumbItem> BreadCrumb { get; } = new();

        public string? MenuItemName { get; set; }
    }

    public class BreadCrumbItem
    {
        public string Text { get; }

        public string? Url { get; }

        public BreadCrumbItem(string text, string? url = null)
        {
            Text = text;
            Url = url;
        }
    }
}

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Alerts
{
    public enum AlertType
    {
        Info,
        Success,
        Warning,
        Danger
    }

    public class AlertMessage
    {
        public AlertType Type { get; }

        public string Text { get; }

        public string? Title { get; }

        public AlertMessage(AlertType type, string text, string? title = null)
        {
            Type = type;
            Text = text;
            Title = title;
        }
    }

    /// <summary>
    /// The alerts that a page shows; one per request.
    /// </summary>
    public interface IAlertManager
    {
        List<AlertMessage> Alerts { get; }
    }

    public class AlertManager : IAlertManager
    {
        public List<AlertMessage> Alerts { get; } = new();
    }
}
