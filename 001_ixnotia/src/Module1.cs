/*
 * Holds one static method that calls WrapperTag.PopTag.
 */
using ixnotia.Managers;

internal class Module1
{
    internal static void LogoutDefinition()
    {
        WrapperTag.PopTag();
    }
}
