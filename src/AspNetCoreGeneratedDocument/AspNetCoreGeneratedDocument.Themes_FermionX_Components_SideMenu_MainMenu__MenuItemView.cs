/*
 * Renders one side-menu entry from a MenuItemViewModel. It either invokes a view component named
 * by the item or writes its own anchor markup. A leaf becomes a single link with href, target, id
 * and classes. A parent becomes a toggle anchor followed by a ul whose li elements each render
 * this same partial for one child, so the menu tree is walked depth-first with one partial call
 * per node. The item's CssClass and component type are resolved once at the top and used by both
 * branches. IsActive decides on the server whether a link is "selected" and whether a child list
 * starts expanded.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Themes_FermionX_Components_SideMenu_MainMenu__MenuItem), @"mvc.1.0.view", @"/Themes/FermionX/Components/SideMenu/MainMenu/_MenuItem.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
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
    using Microsoft.AspNetCore.Html;
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute(@"Identifier", @"/Themes/FermionX/Components/SideMenu/MainMenu/_MenuItem.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Themes_FermionX_Components_SideMenu_MainMenu__MenuItem : Microsoft.AspNetCore.Mvc.Razor.RazorPage<Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation.MenuItemViewModel>
    {
        #pragma warning disable 1998
        /// <summary>
        /// Output is written in document order. The only awaits are the view component call and the
        /// recursive partial call, so each child's markup is complete inside its li before the loop
        /// moves to the next child.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\n");
            WriteLiteral("\n");
#line 1 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
  
    // A null CssClass becomes string.Empty. Both branches add this value to a class attribute, so
    // the same value is used for the leaf anchor and for the parent's inner list.
    var cssClass = string.IsNullOrEmpty(Model.MenuItem.CssClass) ? string.Empty : Model.MenuItem.CssClass;
    // This may be null when the item names no component. It is resolved once and checked in both
    // branches.
    var componentType = Model.MenuItem.GetComponentTypeOrDefault();

#line default
#line hidden
            WriteLiteral("\n");
#line 6 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
     // A leaf produces only a link. Any other item produces a toggle anchor plus a nested list of
     // its children.
     if (Model.MenuItem.IsLeaf)
    {
        // The component is used only when the type derives from ViewComponent; any other type, or
        // null, falls through to the anchor markup. The component's output replaces the whole
        // anchor, so the url, target, id and classes below are not written for it.
        if (componentType != null && typeof(ViewComponent).IsAssignableFrom(componentType))
        {
#line default
#line hidden
#line 9 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
               var __razor_component_invoke_output = await Component.InvokeAsync(componentType);

#line default
#line hidden
#line 9 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
        Write(__razor_component_invoke_output);

#line default
#line hidden
#line 10 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
        }
        else
        {
            // Empty or null Url gives "#". A local URL is prefixed with '~' when needed and
            // resolved by Url.Content against the app base, e.g. "/books" becomes "~/books" and
            // then "/app/books" under path base "/app". Any non-local URL, such as one with scheme
            // and host, is written unchanged.
            var url = string.IsNullOrEmpty(Model.MenuItem.Url) ? "#" : Url.IsLocalUrl(Model.MenuItem.Url) ? Url.Content(Model.MenuItem.Url.EnsureStartsWith('~')) : Model.MenuItem.Url;

#line default
#line hidden
            WriteLiteral("\t\t<a");
            BeginWriteAttribute("href", " href=\"", 813, "\"", 824, 1);
#line 12 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
WriteAttributeValue("", 820, url, 820, 4, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("target", " target=\"", 825, "\"", 856, 1);
#line 12 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
// This attribute has a single value, so when Target is null the whole target attribute is left out
// rather than written empty.
WriteAttributeValue("", 834, Model.MenuItem.Target, 834, 22, false);

#line default
#line hidden
            EndWriteAttribute();
            // The class attribute has four parts joined by spaces. For example, an active leaf
            // with CssClass "x" gets "lpx-menu-item-link lpx-menu-item selected x".
            BeginWriteAttribute("class", " class=\"", 857, "\"", 943, 4);
            WriteAttributeValue("", 865, "lpx-menu-item-link", 865, 18, true);
            WriteAttributeValue(" ", 883, "lpx-menu-item", 884, 14, true);
#line 12 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
WriteAttributeValue(" ", 897, Model.IsActive ? "selected" : "", 898, 35, false);

#line default
#line hidden
            WriteAttributeValue(" ", 933, cssClass, 934, 9, false);
            EndWriteAttribute();
            BeginWriteAttribute("id", " id=\"", 944, "\"", 974, 1);
#line 12 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
// As with target, a null ElementId drops the id attribute. On parents the id moves to the inner ul
// instead of the anchor.
WriteAttributeValue("", 949, Model.MenuItem.ElementId, 949, 25, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">\n\n");
#line 14 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
             // The icon span is written when the item has an icon or when it sits at root level.
             // This gives top-level entries an icon element even with no icon, carrying only the
             // lpx-icon class.
             if (!Model.MenuItem.Icon.IsNullOrEmpty() || Model.IsInRoot)
            {

#line default
#line hidden
            WriteLiteral("\t\t\t\t<span class=\"lpx-menu-item-icon\"><i");
            BeginWriteAttribute("class", " class=\"", 1086, "\"", 1131, 2);
            WriteAttributeValue("", 1094, "lpx-icon", 1094, 8, true);
#line 16 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
// The "?? """ covers the root-level case above, where Icon may be null but the span is still
// written.
WriteAttributeValue(" ", 1102, Model.MenuItem.Icon ?? "", 1103, 28, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" aria-hidden=\"true\"></i></span>\n");
#line 17 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
            }

#line default
#line hidden
            WriteLiteral("\n\t\t\t<span class=\"lpx-menu-item-text hidden-in-hover-trigger\">");
#line 19 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
                                                                 // DisplayName goes through Write, so it is
                                                                 // HTML-encoded.
                                                                 Write(Model.MenuItem.DisplayName);

#line default
#line hidden
            WriteLiteral("</span>\n\t\t</a>\n");
#line 21 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
        }

    }
    else
    {
        // Parents accept a view component under the same rule as leaves, but here it replaces only
        // the toggle anchor; the child list below is still written.
        if (componentType != null && typeof(ViewComponent).IsAssignableFrom(componentType))
        {
#line default
#line hidden
#line 25 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
               var __razor_component_invoke_output_0 = await Component.InvokeAsync(componentType);

#line default
#line hidden
#line 25 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
        Write(__razor_component_invoke_output_0);

#line default
#line hidden
#line 26 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
        }
        else
        {

#line default
#line hidden
            WriteLiteral("\t\t<a");
            // The toggle anchor carries only classes, with no href, target or id. Clicking it is
            // meant to open the inner list rather than navigate.
            BeginWriteAttribute("class", " class=\"", 1455, "\"", 1531, 3);
            WriteAttributeValue("", 1463, "lpx-menu-item-link", 1463, 18, true);
            WriteAttributeValue(" ", 1481, "lpx-menu-item", 1482, 14, true);
#line 27 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
WriteAttributeValue(" ", 1495, Model.IsActive ? "selected" : "", 1496, 35, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">\n\n");
#line 29 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
             // Same icon rule as for leaves: an icon, or a root-level position, gives an icon
             // span.
             if (!Model.MenuItem.Icon.IsNullOrEmpty() || Model.IsInRoot)
            {

#line default
#line hidden
            WriteLiteral("\t\t\t\t<span class=\"lpx-menu-item-icon\"><i");
            BeginWriteAttribute("class", " class=\"", 1643, "\"", 1682, 2);
            WriteAttributeValue("", 1651, "lpx-icon", 1651, 8, true);
#line 31 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
WriteAttributeValue(" ", 1659, Model.MenuItem.Icon, 1660, 22, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(" aria-hidden=\"true\"></i></span>\n");
#line 32 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
            }

#line default
#line hidden
            WriteLiteral("\n\t\t\t<span class=\"lpx-menu-item-text hidden-in-hover-trigger\">");
#line 34 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
                                                                 Write(Model.MenuItem.DisplayName);

#line default
#line hidden
            // The chevron icon marks the anchor as expandable. It shares the
            // hidden-in-hover-trigger class with the text span.
            WriteLiteral(@"</span>

			<i class=""dd-icon hidden-in-hover-trigger lpx-caret bi-chevron-down"" aria-hidden=""true""></i>
		</a>
");
#line 37 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
        }

#line default
#line hidden
            // This ul sits outside the component/anchor choice, so children are rendered whether
            // or not a view component replaced the toggle.
            WriteLiteral("\t<ul");
            BeginWriteAttribute("id", " id=\"", 1929, "\"", 1959, 1);
#line 38 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
WriteAttributeValue("", 1934, Model.MenuItem.ElementId, 1934, 25, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginWriteAttribute("class", " class=\"", 1960, "\"", 2053, 4);
            WriteAttributeValue("", 1968, "lpx-inner-menu", 1968, 14, true);
            WriteAttributeValue(" ", 1982, "hidden-in-hover-trigger", 1983, 24, true);
#line 38 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
// The active state is inverted here: an active parent gets no extra class and starts expanded,
// while an inactive one gets "collapsed". Example: inactive with CssClass "x" gives
// "lpx-inner-menu hidden-in-hover-trigger collapsed x".
WriteAttributeValue(" ", 2006, Model.IsActive ? "" : "collapsed", 2007, 36, false);

#line default
#line hidden
            WriteAttributeValue(" ", 2043, cssClass, 2044, 9, false);
            EndWriteAttribute();
            WriteLiteral(">\n");
#line 39 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
             // Each element is a child view model. An empty Items list still yields an empty ul.
             foreach (var item in Model.Items)
            {

#line default
#line hidden
            WriteLiteral("\t\t\t<li class=\"lpx-inner-menu-item\">\n\t\t\t\t");
#line 41 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
           // Recursion: this same partial renders the child with its own view model. Depth is
           // bounded only by the depth of the menu tree, and each level nests another ul inside an
           // li.
           Write(await Html.PartialAsync("~/Themes/FermionX/Components/SideMenu/MainMenu/_MenuItem.cshtml", item));

#line default
#line hidden
            WriteLiteral("\n\t\t\t</li>\n");
#line 43 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
            }

#line default
#line hidden
            WriteLiteral("\t</ul>\n");
#line 45 "C:\Projects\Galralin.Minimal_TestApp_99\galralin-lpx-repo\Galralin.SolroLix.AspNetCore.Mvc.UI.Theme.FermionX\Themes\FermionX\Components\SideMenu\MainMenu\_MenuItem.cshtml"
    }

#line default
#line hidden
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        /// <summary>
        /// Used only to check and resolve leaf URLs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        /// <summary>
        /// Invokes item-supplied view components in both branches.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        /// <summary>
        /// Used for the recursive partial call on child items.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation.MenuItemViewModel> Html { get; private set; }
    }
}
#pragma warning restore 1591
