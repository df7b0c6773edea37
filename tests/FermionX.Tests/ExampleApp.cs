/*
 * Builds HTTP clients for the example application hosted in memory by one shared
 * WebApplicationFactory. A call with no services and no settings gets a client of that factory
 * unchanged; any other call gets one from a derived host that receives each key/value as a setting
 * and applies the test's service changes after the application's own registrations.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;

namespace FermionX.Tests;

/// <summary>
/// The example application in memory, optionally with settings and services of a test's own.
/// </summary>
public static class ExampleApp
{
    private static readonly WebApplicationFactory<Program> Factory = new();

    public static HttpClient CreateClient(Action<IServiceCollection>? services = null, params (string Key, string Value)[] settings)
    {
        if (services == null && settings.Length == 0)
        {
            return Factory.CreateClient();
        }

        return Factory.WithWebHostBuilder(builder =>
        {
            foreach (var (key, value) in settings)
            {
                builder.UseSetting(key, value);
            }
            builder.ConfigureTestServices(services ?? (_ => { }));
        }).CreateClient();
    }

    /// <summary>
    /// Counts occurrences by splitting: "a-b-c".Count("-") splits into three parts, giving 2.
    /// </summary>
    public static int Count(this string html, string text) => html.Split(text).Length - 1;
}
