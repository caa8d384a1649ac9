/*
 * Turns metadata tokens into runtime type and field handles. The type initializer takes this
 * class's Type, then its Assembly and the first module of that assembly, and keeps that
 * ModuleHandle. ResolveExporter and DisableExporter look up tokens in that module. An explicit
 * static constructor runs before any static member of the type, so the handle is set before tokens
 * are looked up.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace app.Tasks
{
  internal class ParamMethod
  {
 internal static ModuleHandle _ImporterMethod;
 internal static object OrderInterpreter;

    /// <summary>
    /// Throws when the token is not a valid type token in the stored module.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static RuntimeTypeHandle ResolveExporter(int token) => ParamMethod._ImporterMethod.GetRuntimeTypeHandleFromMetadataToken(token);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static RuntimeFieldHandle DisableExporter(int token) => ParamMethod._ImporterMethod.GetRuntimeFieldHandleFromMetadataToken(token);

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ParamMethod()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static ParamMethod()
    {
      // Element 0 of GetModules is the first module; in a single-module assembly that is the
      // module declaring this class.
      ParamMethod._ImporterMethod = ParamMethod.ConnectInterpreter(((object[]) ParamMethod.StartInterpreter(ParamMethod.PostInterpreter(typeof (ParamMethod).TypeHandle).Assembly))[0]);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool RateInterpreter() => ParamMethod.OrderInterpreter == null;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static ParamMethod RemoveInterpreter() => (ParamMethod) ParamMethod.OrderInterpreter;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Type PostInterpreter(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object StartInterpreter(object obj) => (object) ((Assembly) obj).GetModules();

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static ModuleHandle ConnectInterpreter(object obj) => ((Module) obj).ModuleHandle;
  }
}
