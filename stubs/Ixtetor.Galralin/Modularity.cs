// Stand-in for the Galralin framework: modules, their dependencies and the call that loads them.
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Alerts;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Bundling;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Layout;
using Ixtetor.Galralin.AspNetCore.Mvc.UI.Theme.Shared.Toolbars;
using Ixtetor.Galralin.DependencyInjection;
using Ixtetor.Galralin.Localization;
using Ixtetor.Galralin.MultiTenancy;
using Ixtetor.Galralin.Settings;
using Ixtetor.Galralin.UI.Navigation;
using Ixtetor.Galralin.Users;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.RequestLocalization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using System.Reflection;

namespace Ixtetor.Galralin.Modularity;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes;
    }

    /// <summary>
    /// The given types with everything they depend on, each once, every type after its dependencies.
    /// </summary>
    public static List<Type> SortByDependencies(IEnumerable<Type> types)
    {
        var sorted = new List<Type>();
        foreach (var type in types)
        {
            Visit(type, sorted);
        }
        return sorted;
    }

    private static void Visit(Type type, List<Type> sorted)
    {
        if (sorted.Contains(type))
        {
            return;
        }

        foreach (var dependency in type.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes))
        {
            Visit(dependency, sorted);
        }
        sorted.Add(type);
    }
}

public abstract class GalralinModule
{
    public virtual void ConfigureServices(IServiceCollection services)
    {
    }
}

public static class GalralinModuleServiceCollectionExtensions
{
    /// <summary>
    /// Loads the module and the modules it depends on, dependencies first, after the framework services.
    /// </summary>
    public static IServiceCollection AddGalralinModule<TModule>(this IServiceCollection services)
        where TModule : GalralinModule
    {
        var mvc = services.AddControllersWithViews().AddViewLocalization();
        services.AddHttpContextAccessor();
        services.TryAddScoped<IPageLayout, PageLayout>();
        services.TryAddScoped<IAlertManager, AlertManager>();
        services.TryAddTransient<ICurrentUser, CurrentUser>();
        services.TryAddTransient<ICurrentTenant, CurrentTenant>();
        services.TryAddTransient<IMenuManager, MenuManager>();
        services.TryAddTransient<IToolbarManager, ToolbarManager>();
        services.TryAddTransient<IBundleManager, BundleManager>();
        services.TryAddTransient<ISettingDefinitionManager, SettingDefinitionManager>();
        services.TryAddTransient<ISettingProvider, ConfigurationSettingProvider>();
        services.TryAddTransient<ILanguageProvider, LanguageProvider>();
        services.TryAddSingleton<IGalralinRequestLocalizationOptionsProvider, GalralinRequestLocalizationOptionsProvider>();

        AddApplicationPart(mvc, typeof(GalralinModule).Assembly);

        foreach (var moduleType in DependsOnAttribute.SortByDependencies([typeof(TModule)]))
        {
            var assembly = moduleType.Assembly;
            foreach (var type in assembly.GetTypes().Where(t => t is { IsClass: true, IsAbstract: false } && typeof(ITransientDependency).IsAssignableFrom(t)))
            {
                services.TryAddTransient(type);
                foreach (var serviceType in type.GetInterfaces().Where(i => i != typeof(ITransientDependency)))
                {
                    services.AddTransient(serviceType, type);
                }
            }

            AddApplicationPart(mvc, assembly);
            ((GalralinModule)Activator.CreateInstance(moduleType)!).ConfigureServices(services);
        }

        return services;
    }

    private static void AddApplicationPart(IMvcBuilder mvc, Assembly assembly)
    {
        mvc.ConfigureApplicationPartManager(manager =>
        {
            if (manager.ApplicationParts.All(part => part.Name != assembly.GetName().Name))
            {
                manager.ApplicationParts.Add(new AssemblyPart(assembly));
            }
        });
    }
}
