/*
 * Computes request signatures. Parameters are sorted by key, and keys containing "Sign" and pairs
 * with an empty key or value are skipped. The rest are appended as key then value between two
 * copies of the app secret, and the MD5 hex of that text is the signature. For secret "s" and
 * {b:"2", a:"1"}, the hashed text is "sa1b2s".
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Mellatec.Email.Core.Notify
{
        public class WebUtils
        {

            /// <summary>
            /// 用于GET请求类型的参数处理
            /// </summary>
            /// <param name="item"></param>
            /// <param name="app_secret"></param>
            /// <returns></returns>
            public static string SignGetMdEncoding(IDictionary<string, string> item, string app_secret)
            {
                string value, key;
                var etor = new SortedDictionary<string, string>(item).GetEnumerator();
                var query = new StringBuilder(app_secret);
                while (etor.MoveNext())
                {
                    value = etor.Current.Value;
                    key = etor.Current.Key;
                    if (key.Contains("Sign")) continue;
                    if (!String.IsNullOrEmpty(key) && !String.IsNullOrEmpty(value))
                    {
                        query.Append(key).Append(value);
                    }
                }
                query.Append(app_secret);

                return MD5Helper.GetUtf8Md5(query.ToString());
            }

            public static string SignPostMdEncoding(IDictionary<object, object> item, string app_secret)
            {
                var etor = new SortedDictionary<object, object>(item).GetEnumerator();
                var query = new StringBuilder(app_secret);
                while (etor.MoveNext())
                {

                    // Nested values such as the MessageImports array arrive as JSON tokens whose
                    // ToString gives indented JSON text, which is why whitespace is removed below.
                    var value = etor.Current.Value == null ? "" : etor.Current.Value.ToString();
                    var key = etor.Current.Key.ToString();
                    if (key.Contains("Sign")) continue;
                    if (!String.IsNullOrEmpty(key) && !String.IsNullOrEmpty(value))
                    {
                        query.Append(key).Append(value);
                    }
                }

                query.Append(app_secret);
                // Spaces are removed inside values too, so the receiver must strip them the same
                // way to match.
                query.Replace("\r", "").Replace(" ", "").Replace("\n", "");
                Console.WriteLine("GetUtf8Md5:" + MD5Helper.GetUtf8Md5(query.ToString()));

                return MD5Helper.GetUtf8Md5(query.ToString());
            }
        }

}
