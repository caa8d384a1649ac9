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
            Assert.Null(OtherCaller.RemoteCall("no-such-program-ix9", ""));
        }

        [Fact]
        public void EnvironmentChecksReadTheBuildAndTheLockFiles()
        {
            Assert.True(PublishHelper.IsDebugDll(typeof(DiskObject).Assembly.Location));
            Assert.False(PublishHelper.IsDebugDll(Path.Combine(Path.GetTempPath(), "none-ix9.dll")));
            Assert.True(WhereAmI.IsCodingTestEnv());
            // 测试目录下没有锁文件
            Assert.False(LockFileHelper.ExistLockNoVer());
            Assert.False(LockFileHelper.ExistLockDebug());
            Assert.False(LockFileHelper.ExistLockDelLic());
            Assert.False(LockFileHelper.ExistLockTuiGuang());
            Assert.False(LockFileHelper.ExistLockExit());
        }

        [Fact]
        public void MemoryUseIsReportedForTheProcess()
        {
            Assert.Matches(@"^mem:\d+\.\d\dMB$", DeviceRate.get_cur_proc_used_memory("mem:"));
            double? rate = DeviceRate.GetMemoryUsedRate();
            Assert.True(rate == null || (rate >= 0 && rate <= 100));
        }

        [Fact]
        public void StatusMsgComesBackFromTheMessage()
        {
            var sent = new StatusMsg { Text = "done", Color = "RED", IsDoubleLine = true };
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(StatusMsg)));
            try
            {
                Marshal.StructureToPtr(sent, ptr, false);
                StatusMsg got = StatusMsgHelper.GetLogMsg(Message.Create(IntPtr.Zero, CustomMsgDefine.WM_LOG_MSG, IntPtr.Zero, ptr));
                Assert.Equal("done", got.Text);
                Assert.Equal("RED", got.Color);
                Assert.True(got.IsDoubleLine);
                Marshal.DestroyStructure(ptr, typeof(StatusMsg));
            }
            finally { Marshal.FreeHGlobal(ptr); }
        }

        [Fact]
        public void WindowsOnlyCallsFailSoft()
        {
            string bad = Path.Combine(Path.GetTempPath(), "ix9_" + Guid.NewGuid().ToString("N") + ".wav");
            File.WriteAllText(bad, "not a wave");
            try
            {
                StatusMsgHelper.SendStatusLog("x", System.Drawing.Color.Red);
                CustomMsgPush.SendBigMsg(IntPtr.Zero, CustomMsgDefine.WM_LOG_MSG);
                ProcessHelper.SwitchToOldWindow();
                ConsoleHelper.DisbleQuickEditMode();
                PlaySoundEx.Play(bad);
            }
            finally { File.Delete(bad); }
        }
    }
}
