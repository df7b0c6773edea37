/*
 * Names the global script bundle that the theme module fills.
 */
namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Bundling;

public static class FermionXThemeBundles
{
    public const string Global = "FermionX.Global";
}
