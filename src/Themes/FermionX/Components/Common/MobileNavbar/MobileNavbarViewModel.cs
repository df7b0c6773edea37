/*
 * Collects what the mobile navbar view shows: an optional user menu, profile image and toolbar.
 * SelectedMenuItems starts as an empty list, so it is never null by default.
 */
using System.Collections.Generic;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components.Common.MobileNavbar
{
    public class MobileNavbarViewModel
    {
        public ApplicationMenu? UserMenu { get; set; }

        public string? ProfileImageUrl { get; set; }

        public List<MenuItemViewModel> SelectedMenuItems { get; set; } = new List<MenuItemViewModel>();

        public Toolbar? Toolbar { get; set; }
    }
}
