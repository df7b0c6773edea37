// Stand-in for the Galralin framework: a class marked with this interface is registered by module loading.
namespace Ixtetor.Galralin.DependencyInjection;

public interface ITransientDependency
{
}
