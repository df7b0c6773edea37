/*
 * Renders the side-menu language selector from ThemeLanguageInfo. With more than one language, it
 * writes a collapsible "Language" group holding one link per language. Each link points at a
 * culture-switch path carrying the culture, the UI culture and the current request's path and
 * query as the return URL. A short badge is computed per language and shown after its name; it is
 * also stored on the link as data-lpx-setting. Each anchor passes through the URL resolution tag
 * helper so its "~/" href is made app-relative.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Themes_FermionX_Components_SideMenu_Toolbar_LanguageSwitch_Default), @"mvc.1.0.view", @"/Themes/FermionX/Components/SideMenu/Toolbar/LanguageSwitch/Default.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
    using System.Collections.Generic;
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
    using Ixtetor.Galralin.Settings;
    using Ixtetor.Galralin.UI.Navigation;
#line default
#line hidden
    using Microsoft.AspNetCore.Http.Extensions;
    using Microsoft.AspNetCore.Razor.TagHelpers;
    using Microsoft.Extensions.Localization;
    using System.Net;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute(@"Identifier", @"/Themes/FermionX/Components/SideMenu/Toolbar/LanguageSwitch/Default.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Themes_FermionX_Components_SideMenu_Toolbar_LanguageSwitch_Default : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.SideMenu.Toolbar.LanguageSwitch.ThemeLanguageInfo>
    {
        /// <summary>
        /// One attribute instance is shared by every anchor the loop writes, since its class value
        /// never changes.
        /// </summary>
        private static readonly TagHelperAttribute __tagHelperAttribute_0 = new TagHelperAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("lpx-menu-item-link lpx-menu-item"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Replaced by Begin for each anchor and restored by End; every Begin must be matched by an
        /// End.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// Holds the rendered badge text between BeginWriteTagHelperAttribute and its use as the
        /// data-lpx-setting value.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first use and bound to the page's writing-scope methods, so tag helper child
        /// content is buffered apart from the page output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Rewrites href values starting with "~/" into paths under the app base. A new instance is
        /// created for each anchor.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper;
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\n");
#line 1 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
 
    // GetEncodedPathAndQuery is encoded again by UrlEncode so the whole value fits inside one
    // query parameter. For example, "/books?page=2" becomes "%2Fbooks%3Fpage%3D2". It is computed
    // once and reused by every link.
    var returnUrl = WebUtility.UrlEncode(Context.Request.GetEncodedPathAndQuery());

#line default
#line hidden
            WriteLiteral("\n");
#line 18 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
 // With zero or one language, nothing but the leading newline is written, so the whole group
 // disappears.
 if (Model.Languages.Count > 1)
{

#line default
#line hidden
            WriteLiteral("  <li class=\"outer-menu-item\">\n    <a class=\"lpx-menu-item-link lpx-menu-item\" data-lpx-setting-group=\"language\">\n      <span class=\"lpx-menu-item-icon\"><i class=\"lpx-icon bi bi-globe\" aria-hidden=\"true\"></i></span>\n\n      <span class=\"lpx-menu-item-text hidden-in-hover-trigger\">");
#line 25 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
                                                            // The label comes from the injected localizer and is
                                                            // HTML-encoded when written.
                                                            Write(L["Language"]);

#line default
#line hidden
            WriteLiteral("</span>\n\n      <i class=\"dd-icon hidden-in-hover-trigger lpx-caret bi-chevron-down\" aria-hidden=\"true\"></i>\n    </a>\n\n    <ul class=\"lpx-inner-menu hidden-in-hover-trigger collapsed\" data-id=\"language\">\n");
#line 31 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
        // Scoped to this render. It records which two-letter language names already gave out a
        // short badge.
        var seen = new HashSet<string>();

        // Badges depend on list order. The first language with a given two-letter name gets it in
        // upper case, and later ones get their full culture name. Example: en, en-GB, tr gives
        // "EN", "EN-GB", "TR".
        var pairs = Model.Languages.Select(l =>
            {
                if (seen.Add(l.TwoLetterISOLanguageName))
                    return (language: l, badge: l.TwoLetterISOLanguageName.ToUpperInvariant());

                return (language: l, badge: l.CultureName.ToUpperInvariant());
            })
            .ToList();

         foreach (var pair in pairs)
        {

#line default
#line hidden
            WriteLiteral("        <li class=\"lpx-inner-menu-item\">\n          ");
            // Opens a tag helper scope for the anchor. The lambda is its child content, the "Name
            // / BADGE" span, run only when that content is requested.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("a", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "4bf333957c46ffae424d070a0363051166d3fccc1ca83cac1673e951d5be6f607664", async() => {
                WriteLiteral("\n            <span class=\"lpx-menu-item-text hidden-in-hover-trigger\">");
#line 33 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
                                                                Write(pair.language.DisplayName);

#line default
#line hidden
                WriteLiteral(" / ");
#line 33 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
                                                                                          Write(pair.badge);

#line default
#line hidden
                WriteLiteral("</span>\n          ");
            }
            );
            __Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.Razor.TagHelpers.UrlResolutionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_Razor_TagHelpers_UrlResolutionTagHelper);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            // The href is built from six parts. Example: culture "tr", UI culture "tr" and the
            // return URL above give
            // "~/Galralin/Languages/Switch?culture=tr&uiCulture=tr&returnUrl=%2Fbooks%3Fpage%3D2"
            // before the "~" is resolved.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "href", 6, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            AddHtmlAttributeValue("", 1389, "~/Galralin/Languages/Switch?culture=", 1389, 31, true);
#line 32 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
AddHtmlAttributeValue("", 1420, pair.language.CultureName, 1420, 30, false);

#line default
#line hidden
            AddHtmlAttributeValue("", 1450, "&uiCulture=", 1450, 11, true);
#line 32 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
AddHtmlAttributeValue("", 1461, pair.language.UiCultureName, 1461, 32, false);

#line default
#line hidden
            AddHtmlAttributeValue("", 1493, "&returnUrl=", 1493, 11, true);
#line 32 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
AddHtmlAttributeValue("", 1504, returnUrl, 1504, 10, false);

#line default
#line hidden
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            // The badge is written into a buffer. Write has already HTML-encoded it, so it is
            // wrapped in Html.Raw to avoid encoding it a second time.
            BeginWriteTagHelperAttribute();
#line 32 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
Write(pair.badge);

#line default
#line hidden
            __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
            __tagHelperExecutionContext.AddHtmlAttribute("data-lpx-setting", Html.Raw(__tagHelperStringValueBuffer), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs the URL resolution tag helper over the collected attributes, which resolves the
            // "~" href.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // When the tag helper did not supply content, the child-content lambda runs here and
            // produces the text span.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // Restores the previous execution context before the next loop pass begins a new one.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\n        </li>\n");
#line 35 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
        }

#line default
#line hidden
            WriteLiteral("    </ul>\n  </li>\n");
#line 38 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\Toolbar\LanguageSwitch\Default.cshtml"
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        /// <summary>
        /// Supplies the localized "Language" label.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.Extensions.Localization.IStringLocalizer<Ixtetor.Galralin.FermionX.Shared.Localization.FermionXResource> L { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.SideMenu.Toolbar.LanguageSwitch.ThemeLanguageInfo> Html { get; private set; }
    }
}
#pragma warning restore 1591
