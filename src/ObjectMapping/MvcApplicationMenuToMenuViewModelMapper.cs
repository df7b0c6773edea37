/*
 * Declares Mapperly-generated mappings from an application menu and from its items to the theme's
 * view models, each in a create-new form and a fill-existing form. The whole source object is
 * assigned to Menu or MenuItem, and the generator maps the other target members. With
 * RequiredMappingStrategy.Target, the generator reports any target member it cannot fill.
 */
using Riok.Mapperly.Abstractions;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.Navigation;
using Ixtetor.Galralin.DependencyInjection;
using Ixtetor.Galralin.Mapperly;
using Ixtetor.Galralin.UI.Navigation;

namespace Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.FermionX.ObjectMapping;

[Mapper(RequiredMappingStrategy = RequiredMappingStrategy.Target)]
public partial class MvcApplicationMenuToMenuViewModelMapper : IGalralinMapperlyMapper<ApplicationMenu, MenuViewModel>,
    IGalralinMapperlyMapper<ApplicationMenuItem, MenuItemViewModel>,
    ITransientDependency
{
    /// <summary>
    /// Puts the source ApplicationMenu itself into Menu, instead of looking for a source member
    /// named Menu.
    /// </summary>
    [MapPropertyFromSource(nameof(MenuViewModel.Menu))]
    public partial MenuViewModel Map(ApplicationMenu source);
    [MapPropertyFromSource(nameof(MenuViewModel.Menu))]
    public partial void Map(ApplicationMenu source, MenuViewModel destination);

    [MapPropertyFromSource(nameof(MenuItemViewModel.MenuItem))]
    public partial MenuItemViewModel Map(ApplicationMenuItem source);
    [MapPropertyFromSource(nameof(MenuItemViewModel.MenuItem))]
    public partial void Map(ApplicationMenuItem source, MenuItemViewModel destination);

    /// <summary>
    /// The before and after hooks are empty, so mapping does nothing beyond the generated code.
    /// </summary>
    public void BeforeMap(ApplicationMenu source)
    {
    }

    public void AfterMap(ApplicationMenu source, MenuViewModel destination)
    {
    }

    public void BeforeMap(ApplicationMenuItem source)
    {
    }

    public void AfterMap(ApplicationMenuItem source, MenuItemViewModel destination)
    {
    }
}
