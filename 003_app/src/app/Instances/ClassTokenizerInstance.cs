/*
 * Runs setup steps in ServiceStructStruct. Type initialization calls DisableStruct, FillStruct and
 * then ResolveStruct, and each new instance calls ResolveStruct again. A static object slot can be
 * checked for null or read back as this type.
 */
using System.Runtime.CompilerServices;

namespace app.Instances
{
  internal class ClassTokenizerInstance
  {
 private static bool _ProductMethod;
 private static object SetupInterpreter;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CalculateExporter()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ClassTokenizerInstance()
    {
      ClassTokenizerInstance.InvokeInterpreter();
    }

    /// <summary>
    /// The runtime runs this once, before the first instance or static member of the type is used,
    /// so the three ServiceStructStruct calls come first and in this order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ClassTokenizerInstance()
    {
      Structs.ServiceStructStruct.DisableStruct();
      Structs.ServiceStructStruct.FillStruct();
      ClassTokenizerInstance.InvokeInterpreter();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InvokeInterpreter() => Structs.ServiceStructStruct.ResolveStruct();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool InterruptInterpreter() => ClassTokenizerInstance.SetupInterpreter == null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static ClassTokenizerInstance TestInterpreter() => (ClassTokenizerInstance) ClassTokenizerInstance.SetupInterpreter;
  }
}
