/*
 * On first use, the static constructor calls WrapperTag.CalculateTag and PopTag, then
 * WrapperTag.CancelTag through NewSerializer and RegistryWrapperModel.CalcCustomer through
 * FlushSerializer, in that order.
 */
using System.Runtime.CompilerServices;
internal sealed class RuntimeBootstrap
{
    /// <summary>
    /// No line in this class assigns this field; DeleteSerializer reports whether it is null, and
    /// StartSerializer returns it as is.
    /// </summary>
    private static RuntimeBootstrap CalcSerializer;
    [MethodImpl(MethodImplOptions.NoInlining)]
    static RuntimeBootstrap() {
        ixnotia.Managers.WrapperTag.CalculateTag();
        ixnotia.Managers.WrapperTag.PopTag();
        NewSerializer();
        FlushSerializer();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool DeleteSerializer()
    {
        return CalcSerializer == null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static RuntimeBootstrap StartSerializer()
    {
        return CalcSerializer;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void NewSerializer()
    {
        ixnotia.Managers.WrapperTag.CancelTag();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void FlushSerializer()
    {
        ixnotia.Models.RegistryWrapperModel.CalcCustomer();
    }
}
