namespace ixnotia.Util
{
    public partial class ShaEncrypt
    {
        /// <summary>
        /// 字节转小写十六进制，与 HmacEncrypt 相同
        /// </summary>
        private static string ByteToHex(byte[] bytes)
        {
            // Every result here takes its format from HexStringHelper.ToHexString.
            return HexStringHelper.ToHexString(bytes);
        }
    }
}
