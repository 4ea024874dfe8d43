// Stand-in for the express platform (the parcels' open platform) that 025's EndParcelManage.SyncEndParcelLatAndLngTask asks for
// the receivers' coordinates, which can't be reached here. Run as EndParcelPlatform.exe http://127.0.0.1:PORT/ PARCELS, where
// PARCELS is the platform's parcel file (tab-separated: tracking number, latitude, longitude; # starts a comment), read at each
// request; the Orders API reaches it with the setting EndParcelPlatform:BaseUrl. It answers
// GET latandlng?trackingNumbers=A,B in the platform's response form ({"Success":true,"ErrorCode":null,"ErrorMsg":null,
// "Data":[{"TrackingNumber","Latitude","Longitude"}]}) with the parcels of the file that the query names; a query without
// tracking numbers is answered Success false, ErrorCode "400".
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace EndParcelPlatform
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2) { Console.Error.WriteLine("usage: EndParcelPlatform <http://127.0.0.1:PORT/> <parcels file>"); return 1; }
            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("EndParcelPlatform stand-in listening on " + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                string[] asked = (context.Request.QueryString["trackingNumbers"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                object answer;
                if (!context.Request.Url.AbsolutePath.EndsWith("/latandlng") || asked.Length == 0)
                {
                    answer = new { Success = false, ErrorCode = "400", ErrorMsg = "trackingNumbers is required", Data = (object)null };
                }
                else
                {
                    var parcels = File.ReadAllLines(args[1], Encoding.UTF8).Where(l => !l.StartsWith("#")).Select(l => l.Split('\t')).Where(c => c.Length >= 3)
                        .Where(c => asked.Contains(c[0]))
                        .Select(c => new { TrackingNumber = c[0], Latitude = double.Parse(c[1], System.Globalization.CultureInfo.InvariantCulture), Longitude = double.Parse(c[2], System.Globalization.CultureInfo.InvariantCulture) })
                        .ToList();
                    answer = new { Success = true, ErrorCode = (string)null, ErrorMsg = (string)null, Data = parcels };
                }
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
