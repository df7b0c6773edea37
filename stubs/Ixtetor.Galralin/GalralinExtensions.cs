// Stand-in for the Galralin framework: the string and collection helpers that the theme calls.
namespace Ixtetor.Galralin;

public static class GalralinStringExtensions
{
    public static bool IsNullOrEmpty(this string? str) => string.IsNullOrEmpty(str);

    public static bool IsNullOrWhiteSpace(this string? str) => string.IsNullOrWhiteSpace(str);

    public static string EnsureStartsWith(this string str, char c) => str.StartsWith(c) ? str : c + str;
}

public static class GalralinCollectionExtensions
{
    public static bool IsNullOrEmpty<T>(this ICollection<T>? source) => source == null || source.Count == 0;

    public static bool AddIfNotContains<T>(this ICollection<T> source, T item)
    {
        if (source.Contains(item))
        {
            return false;
        }

        source.Add(item);
        return true;
    }
}
