using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ixnotia.Util;
using Xunit;

namespace tests.ixnotia
{
    public class ProcessJobsTests
    {
        [Fact]
        public void OtherCallerReturnsTheProgramOutput()
        {
            Assert.Equal("hi", OtherCaller.RemoteCall("echo", "hi").Trim());
            // A program that cannot be started gives null instead of throwing.
            Assert.Null(OtherCaller.RemoteCall("no-such-program-ix9", ""));
        }

        [Fact]
        public void EnvironmentChecksReadTheBuildAndTheLockFiles()
        {
            // The test assembly is expected to be a Debug build. A missing file gives false.
            Assert.True(PublishHelper.IsDebugDll(typeof(DiskObject).Assembly.Location));
            Assert.False(PublishHelper.IsDebugDll(Path.Combine(Path.GetTempPath(), "none-ix9.dll")));
            Assert.True(WhereAmI.IsCodingTestEnv());
            // 程序目录下有锁文件时，它的检查为真，其余为假
            string lockDebug = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LockFileNameSpace.LockDebugFile);
            File.WriteAllText(lockDebug, "");
            try
            {
                Assert.True(LockFileHelper.ExistLockDebug());
                Assert.False(LockFileHelper.ExistLockExit());
            }
            finally { File.Delete(lockDebug); }
            Assert.False(LockFileHelper.ExistLockDebug());
        }

        [Fact]
        public void MemoryUseIsReportedForTheProcess()
        {
            // The amount has exactly two decimals and an MB suffix right after the prefix.
            Assert.Matches(@"^mem:\d+\.\d\dMB$", DeviceRate.get_cur_proc_used_memory("mem:"));
        }

        [Fact]
        public void StatusMsgComesBackFromTheMessage()
        {
            var sent = new StatusMsg { Text = "done", Color = "RED", IsDoubleLine = true };
            // The buffer is sized for the marshalled struct. StructureToPtr gets false because the
            // fresh memory holds no old structure to free.
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(StatusMsg)));
            try
            {
                Marshal.StructureToPtr(sent, ptr, false);
                // The pointer to the struct travels in the message's LParam.
                StatusMsg got = StatusMsgHelper.GetLogMsg(Message.Create(IntPtr.Zero, CustomMsgDefine.WM_LOG_MSG, IntPtr.Zero, ptr));
                Assert.Equal("done", got.Text);
                Assert.Equal("RED", got.Color);
                Assert.True(got.IsDoubleLine);
                // DestroyStructure frees the strings marshalled into the block before FreeHGlobal
                // releases the block itself.
                Marshal.DestroyStructure(ptr, typeof(StatusMsg));
            }
            finally { Marshal.FreeHGlobal(ptr); }
        }
    }
}
