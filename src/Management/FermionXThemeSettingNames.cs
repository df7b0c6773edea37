/*
 * Holds the key of the layout setting and the four layouts it can choose.
 */
namespace Ixtetor.Galralin.FermionXTheme.Management;

public static class FermionXThemeSettingNames
{
    public const string ApplicationLayout = "FermionX.ApplicationLayout";
}

public enum FermionXApplicationLayout
{
    SideMenu,
    TopMenu,
    PublicWebsite,
    Custom
}
