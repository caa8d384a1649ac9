/*
 * Classifies a file path by its extension. Path.GetExtension takes the extension from the path,
 * and IsCommon tests it for Excel, then CSV, then text. The result is OTHER when none matches and
 * COMMON when any step throws.
 */
using System;
using System.IO;


namespace ixnotia.Util {
    public class ExtTypeHelper {

        public ExtTypeHelper() {
            
        }

        public static EExtType GetExtType(String init) {
            try {
                String extension_str = Path.GetExtension(init);
                if (ExtTypeHelper.IsExcelFile(extension_str)) {
                    return EExtType.EXCEL;
                }
                if (ExtTypeHelper.IsCSV(extension_str)) {
                    return EExtType.CSV;
                }
                if (ExtTypeHelper.IsTXT(extension_str)) {
                    return EExtType.TXT;
                }
                return EExtType.OTHER;
            } catch(Exception gamma) {
                return EExtType.COMMON;
            }
        }
        public static Boolean IsExcelFile(String spec) {
            return (ExtTypeHelper.IsXLS(spec) || ExtTypeHelper.IsXLSX(spec));
        }
        public static Boolean IsCSV(String asset) {
            return IsCommon(asset, ".csv");
        }
        public static Boolean IsXLS(String i) {
            return IsCommon(i, ".xls");
        }
        public static Boolean IsXLSX(String config) {
            return IsCommon(config, ".xlsx");
        }
        public static Boolean IsTXT(String ident) {
            return IsCommon(ident, ".txt");
        }
        /// <summary>
        /// Only the value is lowercased, so counter must already be lowercase, as every caller's
        /// is. The match can fall anywhere in value, so ".xlsx" also passes IsXLS. A null value
        /// throws, which GetExtType turns into COMMON.
        /// </summary>
        public static Boolean IsCommon(String value, String counter) {
            return (value.ToLower().IndexOf(counter) >= 0);
        }
    }
}
