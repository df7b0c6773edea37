/*
 * Base class for the theme's view components; it sets the object mapper context to the theme
 * module's type.
 */
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX;
using Ixtetor.Galralin.AspNetCore.Mvc;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Themes.FermionX.Components;

public abstract class FermionXViewComponentBase : GalralinViewComponent
{
    protected FermionXViewComponentBase()
    {
        ObjectMapperContext = typeof(GalralinAspNetCoreMvcUiFermionXThemeModule);
    }
}
