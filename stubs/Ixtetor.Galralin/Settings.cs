// Stand-in for the Galralin framework: settings defined by modules, with values from configuration.
using Microsoft.Extensions.Configuration;

namespace Ixtetor.Galralin.Settings;

/// <summary>
/// A module defines a setting by registering one of these as a singleton.
/// </summary>
public class SettingDefinition
{
    public string Name { get; }

    public string? DefaultValue { get; }

    public SettingDefinition(string name, string? defaultValue)
    {
        Name = name;
        DefaultValue = defaultValue;
    }
}

public interface ISettingDefinitionManager
{
    Task<SettingDefinition?> GetOrNullAsync(string name);
}

public interface ISettingProvider
{
    Task<string?> GetOrNullAsync(string name);
}

public class SettingDefinitionManager : ISettingDefinitionManager
{
    protected IEnumerable<SettingDefinition> Definitions { get; }

    public SettingDefinitionManager(IEnumerable<SettingDefinition> definitions)
    {
        Definitions = definitions;
    }

    public Task<SettingDefinition?> GetOrNullAsync(string name)
    {
        return Task.FromResult(Definitions.LastOrDefault(d => d.Name == name));
    }
}

/// <summary>
/// Reads "Settings:{name}" from configuration, else the definition's default value.
/// </summary>
public class ConfigurationSettingProvider : ISettingProvider
{
    protected IConfiguration Configuration { get; }
    protected ISettingDefinitionManager SettingDefinitionManager { get; }

    public ConfigurationSettingProvider(IConfiguration configuration, ISettingDefinitionManager settingDefinitionManager)
    {
        SettingDefinitionManager = settingDefinitionManager;
        Configuration = configuration;
    }

    public async Task<string?> GetOrNullAsync(string name)
    {
        return Configuration["Settings:" + name] ?? (await SettingDefinitionManager.GetOrNullAsync(name))?.DefaultValue;
    }
}
