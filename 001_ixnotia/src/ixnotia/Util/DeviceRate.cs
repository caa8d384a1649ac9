using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace ixnotia.Util
{
    public class DeviceRate
    {
        internal static DeviceRate MoveSpecification;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DeviceRate()
        {
            // This setup runs the tag steps in this order: CalculateTag, PopTag, CancelTag, then
            // the local step. It calls no customer registration, unlike the other helpers.
            ixnotia.Managers.WrapperTag.CalculateTag();
            ixnotia.Managers.WrapperTag.PopTag();
            ixnotia.Managers.WrapperTag.CancelTag();
            GetSpecification();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long? CalcWrapper()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double? SetupWrapper()
        {
            // The result of this call is discarded. It is kept only for what the call itself does.
            PrintSpecification(1);
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static long? MoveWrapper()
        {
            return null;
        }

        /// <summary>
        /// Returns null both when the reading fails and when no reading is taken, so null does not
        /// separate an error from "no value".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double? GetMemoryUsedRate()
        {
            try
            {
                // MoveWrapper returns long?, and here it is widened to double? without loss of
                // nullability. For example, 512 becomes 512.0 and null stays null.
                return MoveWrapper();
            }
            catch (Exception e)
            {
                // The exception is printed and swallowed, so callers never see it.
                DebugInfo.Print(e);
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMemoryUsedRate2()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string get_cur_proc_used_memory(string asset)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrintSpecification(int column_i)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ListSpecification(object b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ConnectSpecification()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DeviceRate RemoveSpecification()
        {
            return MoveSpecification;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchSpecification()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunSpecification()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GetSpecification()
        {
        }
    }
}
