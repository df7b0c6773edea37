/*
 * Wraps an application menu together with its top-level item view models, and can stamp each
 * node's depth by walking the tree recursively.
 */
using System.Collections.Generic;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation
{
    public class MenuViewModel
    {
        public ApplicationMenu Menu { get; set; } = default!;

        public List<MenuItemViewModel> Items { get; set; } = new List<MenuItemViewModel>();

        /// <summary>
        /// Walks depth-first, starting at Items when no list is passed. For example, a root item
        /// gets depth 0 and IsInRoot, its child depth 1 and its grandchild depth 2. IsInRoot is
        /// only ever set, never cleared.
        /// </summary>
        public void SetMenuItemDepth(int depth = 0, IList<MenuItemViewModel>? items = null)
        {
            items ??= Items;

            foreach (var menuItemViewModel in items)
            {
                menuItemViewModel.Depth = depth;
                if (menuItemViewModel.Depth == 0)
                {
                    menuItemViewModel.IsInRoot = true;
                }

                // Leaf items are not descended. A non-leaf item must have a non-null Items list
                // for the recursive foreach.
                if (!menuItemViewModel.MenuItem.IsLeaf)
                {
                    SetMenuItemDepth(depth + 1, menuItemViewModel.Items);
                }
            }
        }
    }
}
