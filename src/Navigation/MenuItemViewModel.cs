/*
 * Holds one node of the rendered menu tree: the source menu item and its child view models. Depth
 * and IsInRoot are filled in by MenuViewModel.SetMenuItemDepth.
 */
using System.Collections.Generic;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation
{
    public class MenuItemViewModel
    {
        public ApplicationMenuItem MenuItem { get; set; } = default!;

        public IList<MenuItemViewModel> Items { get; set; } = default!;

        public bool IsActive { get; set; }

        public bool IsInRoot { get; set; }

        public int Depth { get; set; }
    }
}
