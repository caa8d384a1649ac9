/*
 * Downloads one image over HTTP and saves its bytes as a .jpg file in a configured folder.
 * StartDown reads the retry count and the target folder from CrossPageData, so that must be set
 * before any call, and StartDownSafe simply forwards to it.
 */
using ixnotia.Managers;
using ixnotia.Models;
using System;
using System.IO;
using System.Net;
using ixnotia.Http;

using System.Net.Http;


namespace ixnotia
{
public class ImageDowner
    {
        private int m_Attribute;
        private SCrossPageData _Facade;
        /// <summary>
        /// If this is left null, StartDown throws on reading nMaxRetry before any request is made.
        /// </summary>
        public SCrossPageData CrossPageData { 
            get { return _Facade; }
            set { _Facade = value; }
        }
        static ImageDowner()
        {
            WrapperTag.CalculateTag();
            RegistryWrapperModel.CalcCustomer();
        }
        public ImageDowner()
        {
            m_Attribute = 0;
        }

        public class SCrossPageData
        {
            private int stateWrapper;
            public int nMaxRetry
            {
                get { return stateWrapper; }
                set { stateWrapper = value; }
            }
            private String m_ProcessWrapper;
            public String sSavePath
            {
                get { return m_ProcessWrapper; }
                set { m_ProcessWrapper = value; }
            }
            static SCrossPageData()
            {
                WrapperTag.CalculateTag();
            }
        }

        /// <summary>
        /// The third argument becomes the prefix, so ("a","b") gives "_a_b.jpg" and ("a","b","s")
        /// gives "s_a_b.jpg".
        /// </summary>
        public static string BuildImageName(string info, string cont, string serv="")
        {
            return serv + "_" + info + "_" + cont + ".jpg";
        }
        public bool StartDownSafe(string instance, string attr, string role, string info2, out string item3)
        {
            bool bDow = StartDown(instance, attr, role, info2, out item3);
            return bDow;
        }

        public bool StartDown(String value, String second, String tag, String asset2, out string cont3)
        {
            // On every false return the out path stays empty and no file is written.
            cont3 = string.Empty;
            // 下载图片 value，存到 sSavePath 下，文件名由 BuildImageName(second, tag, asset2) 得出
            HttpResult result = RequestEx.Get(value, CrossPageData.nMaxRetry);
            // Only status 200 counts as success.
            if (result.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            // Creates any missing parent folders and does nothing if the folder already exists.
            Directory.CreateDirectory(CrossPageData.sSavePath);
            cont3 = Path.Combine(CrossPageData.sSavePath, BuildImageName(second, tag, asset2));
            // An existing file with the same built name is overwritten.
            File.WriteAllBytes(cont3, result.ResultByte);
            return true;
        }
    }
}
