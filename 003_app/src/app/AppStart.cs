using app.Structs;
using DataCollect.CCL;
using DataCollect.Conf.Handler;
using DataCollect.Conf.Handler.Impl;
using DataCollect.Helper;
using DataCollect.Helper.Interface;
using DataCollect.Helper.Pool;
using DataCollect.Helper.Service;
using HtmlAgilityPack;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Security.Cryptography;

namespace app
{
    public class AppStart
    {
        private log4net.ILog _log;
        private static AppStart instance = null;
        private static object locker = new object();

        protected AppStart()
        {
        }

        public static AppStart GetRef()
        {
            if (instance == null)
            {
                lock (locker)
                {
                    if (instance == null)
                    {
                        instance = new AppStart();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// 设置日志
        /// </summary>
        /// <param name="log"></param>
        /// <returns></returns>
        public bool SetLog(log4net.ILog log)
        {
            _log = log;
            return true;
        }

        public bool DoStart()
        {
            _log.Info("开启服务");

            //开启服务，准备失败时返回false
            return Prepare();
        }
        public bool DoEnd()
        {
            _log.Info("注销服务");

            try
            {
                string _service = "1688App";

                if (WindowsService.ServiceIsExisted(_service))
                {
                    MessageWrapper.ConsoleWriteLine("服务已经安装");
                    WindowsService.StopService(_service);
                    MessageWrapper.ConsoleWriteLine("服务已经停止");
                    WindowsService.UninstallService(EnvironmentHelper.GetInstallDir() + "\\Monitor.exe");
                    MessageWrapper.ConsoleWriteLine("服务已经注销");
                }
                else
                {
                    MessageWrapper.ConsoleWriteLine("服务可能没有安装");
                }
            }
            catch (Exception exp)
            {
                MessageWrapper.ConsoleWriteLine(exp.Message);
                return false;
            }
            return true;
        }
        private bool Prepare()
        {
            _log.Info("创建文件夹");

            try
            {
                FileUtilsHelper fileUtils = new FileUtilsHelper();
                fileUtils.CreateDir(ConfigurationHandlerFactory.GetRef().GetConfig("CefDataDir"));
                fileUtils.CreateDir(ConfigurationHandlerFactory.GetRef().GetConfig("CefCacheDir"));
                fileUtils.CreateDir(ConfigurationHandlerFactory.GetRef().GetConfig("WebPageDir"));
                _log.Info("文件夹创建成功");

                _log.Info("写入配置文件");
                WriteConfig();

                _log.Info("载入内存");
                AppInit.Init();


                _log.Info("注册服务");
                RegisterService();

                if (StartService())
                {
                    _log.Info("启动服务");

                }
            }
            catch (Exception exp)
            {
                _log.Error(exp.Message);
                return false;
            }
            return true;
        }
        private bool WriteConfig()
        {
            IFileService fileService = new FileService();

            string guid = Guid.NewGuid().ToString();
            string activeId = "<active-id>";
            string key = "<key>";
            SkuServerMsg msgModel = new SkuServerMsg();
            msgModel.Guid = guid;
            msgModel.ActiveId = activeId;
            msgModel.Key = key;

            string fileContent = Newtonsoft.Json.JsonConvert.SerializeObject(msgModel);
            AppStart.GetRef().SetLog(_log);

            fileService.CreateFile("guid.tx", fileContent);

            string env = "1.0";
            ConfigurationAdapterFactory.GetRef().GetConfigurationAdapter().SetHub("WebServiceType", "WebServiceType", DESEncrypting.Encrypt(env, "<des-key>"));
            return true;
        }

        private bool StartService()
        {
            return false;
        }
        private void QueryInfo()
        {
            string api = "http://api.example/api/GetInfo";
            string actID = "<act-id>";
            string key = "<api-key>";
            string proID = "4231033_80673";

            try
            {
                HttpUtilsStruct utils = new HttpUtilsStruct(api);

                string ret = utils.GetStruct(proID, actID, key);

                JsonConvert.DeserializeObject(ret);

                _log.Info(JsonConvert.DeserializeObject(ret).ToString());
            }
            catch (Exception exp)
            {
                _log.Error(exp.Message);
            }
        }
        private void ListInfo()
        {
        }

        internal static void RegisterService()
        {
        }
    }

}
