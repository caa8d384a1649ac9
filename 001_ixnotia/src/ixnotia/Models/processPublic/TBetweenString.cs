/*
 * Holds a pair of strings, sString1 and sString2, which the constructor fills from its two
 * arguments and callers may later read or replace.
 */
using System;
using ixnotia.Managers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO.Compression;
using System.Management;
using System.Drawing;
using System.Drawing.Imaging;

using System.Windows.Forms;
using System.Resources;
using System.Timers;
using System.Web;
using System.Net.Sockets;
using log4net.Core;
using log4net;
using log4net.Repository;
using log4net.Repository.Hierarchy;
using SixLabors.ImageSharp.Formats.Jpeg;
using SixLabors.ImageSharp.Processing;
using SixLabors.ImageSharp.Formats.Png;
using Image = SixLabors.ImageSharp.Image;
using Size = SixLabors.ImageSharp.Size;
using System.Web.Hosting;

///////////////////////////////////////////////////////
namespace ixnotia.Models.processPublic
{
    public class TBetweenString
    {
        private string m_Template;
        private string m_Candidate;
        internal static TBetweenString VisitRequest;
        //Properties--------------------------------------------
        public string sString1 { get; set; }
        public string sString2 { get; set; }
        //Parameterized Constructor
        public TBetweenString(String reference, string cfg)
        {
            // The first argument, reference, is stored as sString1 and the second, cfg, as
            // sString2, so swapping the arguments swaps what each property holds.
            sString1 = reference;
            sString2 = cfg;
        }
    }

}
