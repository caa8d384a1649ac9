/*
 * On first use of this class, its static constructor calls ServiceStructStruct.DisableStruct and
 * then FillStruct through RunInterpreter, always in that order.
 */
using System.Runtime.CompilerServices;

class StructInitializer
{ 
       [MethodImpl(MethodImplOptions.NoInlining)]
static StructInitializer()
            {
                app.Structs.ServiceStructStruct.DisableStruct();

                RunInterpreter();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RunInterpreter()
    {
        app.Structs.ServiceStructStruct.FillStruct();
    }
}
