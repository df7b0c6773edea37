namespace Ixtetor.Galralin.FermionX.Shared.Localization;

/// <summary>
/// The theme's localization resource. It ships no texts, so a text shows its key.
/// </summary>
public class FermionXResource
{
}
