/*
 * Cuts a flat array of fields into consecutive five-element string arrays, each copied out with
 * Array.Copy, and returns them in order in an ArrayList.
 */
using System;
using System.Collections;

namespace ModelForm.Model
{
    /// <summary>
    /// 把服务器返回的数据分成一条一条的信息
    /// </summary>
    public class Segment
    {
        /// <summary>
        /// 每五个字段（编号、时间、标题、内容、积分）组成一条信息，最后不完整的一条丢弃
        /// </summary>
        /// <param name="reads">按 '|' 截取后的数据</param>
        /// <returns>所有信息的集合，每条信息是一个 string[5]</returns>
        public static ArrayList segment(string[] reads)
        {
            ArrayList list = new ArrayList();
            // The condition i + 5 <= Length keeps only complete records: 12 fields give records
            // starting at 0 and 5, and an empty array gives an empty list.
            for (int i = 0; i + 5 <= reads.Length; i += 5)
            {
                string[] content = new string[5];
                Array.Copy(reads, i, content, 0, 5);
                list.Add(content);
            }
            return list;
        }
    }
}
