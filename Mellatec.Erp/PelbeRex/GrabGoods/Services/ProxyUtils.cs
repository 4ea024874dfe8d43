/*
 * GetProxyIps fetches the proxy API reply through DoGet and deserializes it into KdlProxyModel. It
 * then turns each entry into a ProxyModel. GetWebProxy always returns null and RemoveIp does
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Mellatec.Utilities.Helpers;
using System.IO;
using Newtonsoft.Json;

namespace PelbeRex.GrabGoods.Services
{
    public class ProxyUtils
    {
        private static string ProxyKey = "ProxyList";

        /// <summary>
        /// 获得代理IP
        /// </summary>
        /// <returns></returns>
        public static ProxyModel GetWebProxy()
        {
            return null;
        }

        private static List<PelbeRex.GrabGoods.Services.ProxyModel> GetProxyIps()
        {
            List<ProxyModel> list = new List<ProxyModel>();
            // DoGet runs outside the try, so network and HTTP errors propagate. Only parse
            // failures become a null return.
            var result = DoGet(ProxyCommon.ProxyApi);

            try
            {
                var proxy = JsonConvert.DeserializeObject<KdlProxyModel>(result);
                // A missing Data or ProxyList throws inside the try, so the method returns null.
                if (proxy != null)
                {
                    proxy.Data.ProxyList.ForEach(s =>
                    {
                        ProxyModel model = new ProxyModel();
                        var arr = s.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        var sec = DataTypeHelper.GetInt(arr[1]);

                        model.ExpirationOn = DateTime.Now.AddSeconds(sec - 20);

                        var iparr = arr[0].Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                        model.IP = iparr[0];
                        model.Port = DataTypeHelper.GetInt(iparr[1]);
                        model.IsOpen = false;

                        list.Add(model);
                    });
                }
                return list;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        private static string DoGet(string url)
        {
            //创建Get请求
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "GET";
            request.ContentType = "application/x-www-form-urlencoded";
            //获取服务器返回
            HttpWebResponse response = request.GetResponse() as HttpWebResponse;

            // The whole body is read as UTF-8, whatever charset the response declares.
            return new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd();
        }

        public static void RemoveIp(string ip)
        {
        }
    }
}
