/*
 * Program entry point. Main builds a mutex name from the entry assembly's name and stops if
 * another copy already holds that name. It then sets up Windows Forms rendering, registers an
 * assembly-resolve handler, shows SplashScreen1 and runs the main form's message loop. Most
 * framework calls go through proxy classes that take the target delegate as their last argument.
 * The static constructor runs before Main starts.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using app.SM.Login;

namespace SkuApp.Serialization
{
    internal abstract class RecordPageSerializer
    {
        static object ForgotInfo;
        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main(string[] args)
        {
            ProducerPageSerializer.CancelIssuer();
            // baseName is the entry assembly's simple name, so every copy of the same executable
            // arrives at the same mutex name.
            string baseName = AssemblyGetNameProxy.Invoke(AssemblyGetEntryAssemblyProxy.Invoke(AssemblyGetEntryAssemblyProxy.AssemblyGetEntryAssembly), AssemblyGetNameProxy.AssemblyGetName);
            // The mutex name is baseName joined with a string returned by CallStruct.
            string mutexName = StringConcatTwoProxy.Invoke(baseName, app.Structs.ServiceStructStruct.CallStruct(21586), StringConcatTwoProxy.StringConcat);
            DebugWriteLineProxy.Invoke(StringConcatFourProxy.Invoke(app.Structs.ServiceStructStruct.CallStruct(21624), baseName, app.Structs.ServiceStructStruct.CallStruct(21640), mutexName, StringConcatFourProxy.StringConcat), app.Structs.ServiceStructStruct.CallStruct(1672), DebugWriteLineProxy.DebugWriteLine);
            bool createdNew = false;
            // initiallyOwned is true, so a newly created mutex is owned by this thread. If the
            // name already exists, createdNew comes back false and ownership is not granted.
            Mutex mutex = new Mutex(true, mutexName, out createdNew);
            // Mono keeps named mutexes inside one process: a lock file of the same name also tells
            // of a copy running in another process.
            createdNew = createdNew && InstanceFileLock.Hold(mutexName);
            // If the mutex already existed or the lock file is held, the user sees a message and
            // the process exits before any form is built.
            if (LogicalNotProxy.Invoke(createdNew, LogicalNotProxy.LogicalNot))
            {
                MessageBoxShowProxy.Invoke(app.Structs.ServiceStructStruct.CallStruct(21670), MessageBoxShowProxy.MessageBoxShow);
                ApplicationActionProxy.Invoke(ApplicationActionProxy.ApplicationExit);
                return;
            }
            ApplicationActionProxy.Invoke(ApplicationActionProxy.ApplicationEnableVisualStyles);
            ApplicationSetCompatibleTextRenderingDefaultProxy.Invoke(false, ApplicationSetCompatibleTextRenderingDefaultProxy.ApplicationSetCompatibleTextRenderingDefault);
            app.Instances.ClassTokenizerInstance.CalculateExporter();
            // OnAssemblyResolve is passed as a ResolveEventHandler, so it is called when an assembly
            // cannot be resolved.
            AppDomainAddAssemblyResolveProxy.Invoke(AppDomainCurrentDomainProxy.Invoke(AppDomainCurrentDomainProxy.AppDomainCurrentDomain), new ResolveEventHandler(OnAssemblyResolve), AppDomainAddAssemblyResolveProxy.AppDomainAddAssemblyResolve);
            // The splash is shown before AppUtils.Run and before the main form's message loop
            // starts.
            SplashScreenManagerShowFormProxy.Invoke(TypeGetTypeFromHandleProxy.Invoke(typeof(SplashScreen1).TypeHandle, TypeGetTypeFromHandleProxy.TypeGetTypeFromHandle), SplashScreenManagerShowFormProxy.SplashScreenManagerShowForm);
            app.AppUtils.Run();
            ApplicationRunProxy.Invoke(app.FrmMain.GetRef(), ApplicationRunProxy.ApplicationRun);
            // Keeping the mutex reachable until Application.Run returns stops the garbage
            // collector from collecting it early. Collecting it would drop the single-instance
            // lock while the app is still open.
            GCKeepAliveProxy.Invoke(mutex, GCKeepAliveProxy.GCKeepAlive);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Assembly OnAssemblyResolve(object sender, object args)
        {
            // Returns null for every request, so a missing assembly still ends in the runtime's
            // normal load failure.
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static RecordPageSerializer()
        {
        // Runs once before Main starts, because Main is a static member of this class.
        ProducerPageSerializer.CancelIssuer();
        app.Structs.ServiceStructStruct.DisableStruct();
        ResetInfo();
        ResetInfo();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveInfo()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RecordPageSerializer QueryInfo()
        {
            return default;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FlushInfo(int insertVAR1At)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetInfo()
        {
        }
    }
}
