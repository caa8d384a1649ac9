/*
 * The static constructor runs once, before the type is first used, calling WrapperTag.CalculateTag
 * and then WrapperTag.PopTag by way of FindRole.
 */
using System.Runtime.CompilerServices;
internal class ModuleBootstrap
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ModuleBootstrap() {
        ixnotia.Managers.WrapperTag.CalculateTag();
        FindRole();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void FindRole()
    {
        ixnotia.Managers.WrapperTag.PopTag();
    }
}
