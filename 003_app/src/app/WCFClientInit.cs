using app.Structs;
using Cross.Models;
using DataCollect.CCL;
using DataCollect.Conf.Handler;
using DataCollect.Conf.Handler.Impl;
using DataCollect.Helper.Pool;
using DataCollect.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.IO;

namespace app
{
    public class WCFClientInit
    {
        public static bool Init(ref string init)
        {
            AppLog.SystemLog.Info("当前服务类型 " + GetServerType());

            WCFClientInit.Login(new object());

            System.Threading.ThreadPool.QueueUserWorkItem(delegate (object arg)
            {
                ServiceStructStruct.DisableStruct();
            });

            return true;
        }
        /// <summary>
        /// 登录
        /// </summary>
        /// <returns></returns>
        private static bool Login(object spec)
        {
            Product2024Model pm = GlobalData.ProductObj.GetParameter() as Product2024Model;

            System.Threading.ThreadPool.QueueUserWorkItem(delegate (object arg)
            {
                try
                {
                    Func<string, bool> tryLogin = (o) =>
                    {
                        IConfigurationAdapter configAdapter = ConfigurationAdapterFactory.GetRef().GetConfigurationAdapter();
                        string sellType = configAdapter.GetHub(pm.ProductActor, pm.ProductID);
                        string ip2 = MessageWrapper.ComputeTest("<user>", "<password>", sellType, string.Empty, o, pm.ProductID, pm.IsVerify.ToString());
                        string env = DESEncrypting.Decrypt(ip2, false, "<login-key>");
                        if (!string.IsNullOrEmpty(env))
                        {
                            AppLog.SystemLog.Info("pm.IsVerify=" + pm.IsVerify);
                            configAdapter.Save();
                            return true;
                        }
                        return false;
                    };
                    string baseIp = "01700000000user@monitor.example_city_1600000000_203.0.113.10_203.0.113.20_1580000000";
                    if (tryLogin(DESEncrypting.Encrypt(baseIp, false, "<login-key-1>")))
                        return;
                    if (tryLogin(DESEncrypting.Encrypt(baseIp, false, "<login-key-2>")))
                        return;
                    if (tryLogin(DESEncrypting.Encrypt(baseIp, false, "<login-key-3>")))
                        return;
                    if (tryLogin(DESEncrypting.Encrypt(baseIp, false, "<login-key-4>")))
                        return;
                }
                catch (Exception)
                {
                }
            });
            return true;
        }

        /// <summary>
        /// 当前服务级别
        /// </summary>
        /// <returns></returns>
        private static string GetServerType()
        {
            //settingPath-serverType
            string path = MessageWrapper.AppDomainBaseDirectory() + "\\settings\\serverType";

            return File.ReadAllText(path);
        }

        static WCFClientInit()
        {
            ServiceStructStruct.DisableStruct();

            MessageWrapper.AwakeTest();
        }
    }
}
