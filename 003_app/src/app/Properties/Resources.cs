using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Drawing;


namespace app.Properties
{
    [DebuggerNonUserCode]
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    internal class Resources
    {
        static ResourceManager resourceMan;
        static CultureInfo resourceCulture;
        static Resources RateInfo;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        { }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return null;} } [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {return null;} [MethodImpl(MethodImplOptions.NoInlining)] set { }
        } 
        internal static UnmanagedMemoryStream _1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static UnmanagedMemoryStream _3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Icon app
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap AutoGetLic
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap help_16x16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap help_32x32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap home_32x32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap home_32x321
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap link_32x32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap office
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  {  return default;}
        }
        internal static UnmanagedMemoryStream offline
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static UnmanagedMemoryStream online
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap qq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap qq_16x16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap qq_32x32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  {  return default;}
        }
        internal static Bitmap reg_16x16
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  {  return default;}
        }
        internal static Bitmap reg_32x32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  {  return default;}
        }
        internal static Bitmap skin
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  {  return default;}
        }
        internal static Bitmap sku
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  {  return default;}
        }
        internal static Bitmap vedio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  {  return default;}
        }
        internal static Bitmap wx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        internal static Bitmap zfb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  {  return default;}
        }
        internal static Bitmap zoom_32x32
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  {  return default;}
        }
        internal static Bitmap 欢迎
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get  { return default;}
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Resources()
        {
global::app.Structs.ServiceStructStruct.DisableStruct();
global::app.Structs.ServiceStructStruct.FillStruct();
MapInfo();
ListInfo();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RemoveInfo()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Resources PostInfo()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartInfo()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConnectInfo(int insertVAR1At)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MapInfo()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ListInfo()
        {
        }
    }
}
