using Microsoft.Extensions.Options;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theming;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX;

public class FermionXTheme : ITheme
{
    protected IOptions<FermionXThemeMvcOptions> Options { get; }

    public FermionXTheme(IOptions<FermionXThemeMvcOptions> options)
    {
        Options = options;
    }

    /// <summary>
    /// The theme has the application layout alone, so every name gets it, after the layout setting
    /// is applied as the contributors do.
    /// </summary>
    public virtual string GetLayout(string name)
    {
        Options.SetAsync().GetAwaiter().GetResult();

        return Options.Value.ApplicationLayout;
    }
}
