/*
 * Builds a new List<T> from the arguments, copying them in order. With no arguments the list is
 * empty.
 */
using System.Collections.Generic;

namespace ixnotia.Util {
    public class ListEx {
        public static List<T> GetList<T>(params T[] values) {
            T[] array = values;
            List<T> list = new List<T>();
            for (int i = 0; i < array.Length; i++) {
                T value = array[i];
                list.Add(value);
            }
            return list;
        }
    }
}
