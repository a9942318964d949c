/*
 * Static battle helpers: one cuts an array into fixed-width rows, the other lists every troop
 * class.
 */
using System;
using System.Collections.Generic;

namespace com.lorlatra.battlemodule
{
    public class Util
    {
        /// <summary>
        /// Splits arr into rows of cols entries, the last row holding the rest.
        /// </summary>
        public static T[][] SpliteToArrays_CertainCols<T>(T[] arr, int cols)
        {
            List<T[]> rows = new List<T[]>();
            for (int i = 0; i < arr.Length; i += cols)
            {
                // Each row holds cols entries or the remainder, so 7 entries with cols 3 give rows
                // of 3, 3 and 1, and an empty array gives no rows.
                T[] row = new T[Math.Min(cols, arr.Length - i)];
                Array.Copy(arr, i, row, 0, row.Length);
                rows.Add(row);
            }
            return rows.ToArray();
        }

        public static List<BingZhongType> getAllSoulType()
        {
            // Six values in numeric order, gedou (1) to juji (6).
            return new List<BingZhongType>((BingZhongType[])Enum.GetValues(typeof(BingZhongType)));
        }
    }
}
