/*
 * Renders the user context menu for a signed-in user from an ApplicationMenu. A request with no
 * user id gets only newlines. Otherwise it writes a header with avatar, display name, optional
 * tenant name and email, followed by a list built from the menu's items. Each item either invokes
 * a view component or becomes a link. The two account items named in the code get the current
 * request's returnUrl forwarded when their URL has none. GetUserFullName supplies the header name
 * from the user's name parts, falling back to the user name.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Themes_FermionX_Components_SideMenu_Toolbar_UserMenu_Default), @"mvc.1.0.view", @"/Themes/FermionX/Components/SideMenu/Toolbar/UserMenu/Default.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using Ixtetor.Galralin;
    using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX;
    using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Bundling;
    using Ixtetor.Galralin.Localization.Resources.GalralinUi;
    using Ixtetor.Galralin.MultiTenancy;
    using Ixtetor.Galralin.Security.Claims;
    using Ixtetor.Galralin.Settings;
    using Ixtetor.Galralin.UI.Navigation;
    using Ixtetor.Galralin.Users;
#line default
#line hidden
    using Microsoft.Extensions.Primitives;
    using System.Net;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute(@"Identifier", @"/Themes/FermionX/Components/SideMenu/Toolbar/UserMenu/Default.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Themes_FermionX_Components_SideMenu_Toolbar_UserMenu_Default : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Ixtetor.Galralin.UI.Navigation.ApplicationMenu>
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\n");
#line 36 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
 // Anonymous requests have no Id, so no menu markup is written for them.
 if (CurrentUser.Id.HasValue)
{
    // GetId is reached only after HasValue has been checked.
    var userId = CurrentUser.GetId();

#line default
#line hidden
            WriteLiteral("  <div class=\"lpx-context-menu\" data-lpx-context-menu=\"user-context-menu\">\n    <div class=\"lpx-context-menu--header\">\n        <div class=\"lpx-user-ctx-header\">\n          <div class=\"lpx-user-ctx-img\">\n            <div class=\"lpx-avatar\">\n              <img class=\"lpx-avatar-img\"");
            BeginWriteAttribute("src", " src=\"", 711, "\"", 790, 1);
#line 42 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
// The avatar path is built from the user id and resolved against the app base. Under path base
// "/app" it starts "/app/api/account/profile-picture-file/".
WriteAttributeValue("", 717, Url.Content($"~/api/account/profile-picture-file/{userId}"), 717, 73, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("alt", " alt=\"", 791, "\"", 818, 1);
#line 42 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
WriteAttributeValue("", 797, CurrentUser.UserName, 797, 21, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" />\n            </div>\n          </div>\n          <div class=\"lpx-user-ctx-info\">\n            <span class=\"lpx-context-menu-user-name\">");
#line 45 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
                                                               Write(GetUserFullName());

#line default
#line hidden
            WriteLiteral("</span>\n");
#line 46 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
             // The tenant line appears only when a tenant is available for the request; without
             // one, only name and email are shown.
             if (CurrentTenant.IsAvailable)
            {

#line default
#line hidden
            WriteLiteral("            \t<span class=\"lpx-context-menu-user-tenant\">");
#line 48 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
                                                               Write(CurrentTenant.Name);

#line default
#line hidden
            WriteLiteral("</span>\n");
#line 49 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
            }

#line default
#line hidden
            WriteLiteral("            <span class=\"lpx-context-menu-user-email\">");
#line 50 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
                                                            Write(CurrentUser.Email);

#line default
#line hidden
            WriteLiteral("</span>\n          </div>\n        </div>\n      </div>\n\n");
#line 55 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
       // With no items, the body div is omitted entirely and the header alone is rendered.
       if (Model.Items.Any())
      {

#line default
#line hidden
            WriteLiteral("      <div class=\"lpx-user-ctx-body\">\n        <ul class=\"lpx-nav-menu\" id=\"toolbar-body-routes\">\n");
#line 58 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
           foreach (var item in Model.Items)
          {
            // Resolved per item and may be null.
            var componentType = item.GetComponentTypeOrDefault();

            // Only a type deriving from ViewComponent is invoked. Its output replaces the item's
            // li and link.
            if (componentType != null && typeof(ViewComponent).IsAssignableFrom(componentType))
            {
#line default
#line hidden
#line 62 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
                   var __razor_component_invoke_output_0 = await Component.InvokeAsync(componentType);

#line default
#line hidden
#line 62 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
              Write(__razor_component_invoke_output_0);

#line default
#line hidden
#line 63 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
            }
            else
            {
              // Empty or null Url gives "#". Url.Content resolves a "~" path against the app base
              // and returns other URLs unchanged.
              var url = string.IsNullOrEmpty(item.Url) ? "#" : Url.Content(item.Url);
              // The names are matched exactly and case-sensitively. Every other item keeps its URL
              // as is.
              if (item.Name == "Account.Manage" || item.Name == "Account.SecurityLogs")
              {
                // Any occurrence of "returnUrl" in the URL, in any letter case, counts as already
                // present, so no second parameter is added.
                if (url.IndexOf("returnUrl", StringComparison.InvariantCultureIgnoreCase) == -1)
                {
                  // The value comes from the current request's query. When the key repeats,
                  // StringValues.ToString joins the values with commas.
                  var returnUrl = Context.Request.Query["returnUrl"];

                  if (!returnUrl.ToString().IsNullOrWhiteSpace())
                  {
                    // Appended with '&' when url already has a query string, else with '?'. For
                    // example, returnUrl "/books?page=2" gives
                    // "/Account/Manage?returnUrl=%2Fbooks%3Fpage%3D2".
                    url += (url.Contains('?') ? "&" : "?") + "returnUrl=" + WebUtility.UrlEncode(returnUrl);
                  }
                }
              }

#line default
#line hidden
            WriteLiteral("              <li");
            // The li carries outer-menu-item plus the item's own CssClass.
            BeginWriteAttribute("class", " class=\"", 2332, "\"", 2374, 2);
            WriteAttributeValue("", 2340, "outer-menu-item", 2340, 15, true);
#line 80 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
WriteAttributeValue(" ", 2355, item.CssClass, 2356, 18, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("id", " id=\"", 2375, "\"", 2399, 1);
#line 80 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
// The item's id sits on the li, not on the anchor.
WriteAttributeValue("", 2380, item.ElementId, 2380, 19, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">\n                <a class=\"lpx-menu-item-link\"");
            BeginWriteAttribute("href", " href=\"", 2447, "\"", 2458, 1);
#line 81 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
WriteAttributeValue("", 2454, url, 2454, 4, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("target", " target=\"", 2459, "\"", 2484, 1);
#line 81 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
WriteAttributeValue("", 2468, item.Target, 2468, 16, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">\n                  <span class=\"lpx-menu-item-icon\"><i");
            BeginWriteAttribute("class", " class=\"", 2540, "\"", 2571, 2);
            WriteAttributeValue("", 2548, "lpx-icon", 2548, 8, true);
#line 82 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
WriteAttributeValue(" ", 2556, item.Icon, 2557, 14, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral("></i></span>\n                  <span class=\"lpx-menu-item-text hidden-in-hover-trigger\">\n                    ");
#line 84 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
               // DisplayName is HTML-encoded by Write.
               Write(item.DisplayName);

#line default
#line hidden
            WriteLiteral("\n                  </span>\n                </a>\n              </li>\n");
#line 88 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
            }
          }

#line default
#line hidden
            WriteLiteral("        </ul>\n      </div>\n");
#line 92 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
      }

#line default
#line hidden
            WriteLiteral("  </div>\n");
#line 94 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
}

#line default
#line hidden
            WriteLiteral("\n");
        }
        #pragma warning restore 1998
#line 1 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\UserMenu\Default.cshtml"
 
    /// <summary>
    /// Joins Name and SurName with one space, skipping whichever is empty. Examples: "Ana" and
    /// "Lee" give "Ana Lee", and only "Lee" gives "Lee" with no leading space. If both are empty,
    /// UserName is used, and a null UserName leaves the result empty.
    /// </summary>
    private string GetUserFullName()
    {
        var sb = new System.Text.StringBuilder();

        if (!CurrentUser.Name.IsNullOrEmpty())
        {
            sb.Append(CurrentUser.Name);
        }

        if (!CurrentUser.SurName.IsNullOrEmpty())
        {
            // Adds the space only when a first name was already written, so the result never
            // starts with a space.
            if (sb.Length > 0)
            {
                sb.Append(' ');
            }
            sb.Append(CurrentUser.SurName);
        }

        // The user name fallback applies only when neither name part produced any text.
        if (sb.Length == 0)
        {
            sb.Append(CurrentUser.UserName);
        }

        return sb.ToString();
    }

#line default
#line hidden
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Localization.IHtmlLocalizer<Ixtetor.Galralin.Localization.Resources.GalralinUi.GalralinUiResource> L { get; private set; }
        /// <summary>
        /// Read for the tenant availability check and the tenant name in the header.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Ixtetor.Galralin.MultiTenancy.ICurrentTenant CurrentTenant { get; private set; }
        /// <summary>
        /// Supplies the id check, avatar id, name parts, user name and email used throughout this
        /// view.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Ixtetor.Galralin.Users.ICurrentUser CurrentUser { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Ixtetor.Galralin.UI.Navigation.ApplicationMenu> Html { get; private set; }
    }
}
#pragma warning restore 1591
