// Stand-in for the distribution service's vehicle tracks (an ABP service with the cars' GPS devices) that 025's
// LoadCarManager.AsyncCarTravelingTrack reads, which can't be reached here. Run as VehicleTrack.exe http://127.0.0.1:PORT/ TRACKS,
// where TRACKS is the devices' point file (tab-separated: car id, time yyyy-MM-dd HH:mm:ss, latitude, longitude, height, speed,
// direction; # starts a comment), read at each request; the Orders API reaches it with the setting DistributionBaseUrl. It
// answers GET api/services/app/VehicleCar/GetCarTarck?CarId=..&StartTime=yyyyMMddHHmmss&EndTime=yyyyMMddHHmmss in the
// service's form ({"success":true,"result":{"RspCode":"1","List":[points]}}) with the car's points in that time, in time order;
// the coordinates are given in all three datums alike, and a point's server time is its own time. Times it cannot read are
// answered RspCode "0".
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace VehicleTrack
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2) { Console.Error.WriteLine("usage: VehicleTrack <http://127.0.0.1:PORT/> <tracks file>"); return 1; }
            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("VehicleTrack stand-in listening on " + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                var query = context.Request.QueryString;
                DateTime from, to;
                object result;
                if (!DateTime.TryParseExact(query["StartTime"], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
                    || !DateTime.TryParseExact(query["EndTime"], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out to))
                {
                    result = new { RspCode = "0", RspDesc = "StartTime and EndTime are yyyyMMddHHmmss" };
                }
                else
                {
                    var points = File.ReadAllLines(args[1], Encoding.UTF8).Where(l => !l.StartsWith("#")).Select(l => l.Split('\t'))
                        .Where(c => c.Length >= 7 && c[0] == query["CarId"])
                        .Select(c => new { c, time = DateTime.ParseExact(c[1], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) })
                        .Where(p => p.time >= from && p.time <= to).OrderBy(p => p.time)
                        .Select(p => new { Time = p.c[1], Lat = p.c[2], Lng = p.c[3], Blat = p.c[2], Blng = p.c[3], Glat = p.c[2], Glng = p.c[3], Height = p.c[4], Speed = p.c[5], Drct = p.c[6], DrctCn = "", SrvTime = p.time.ToString("yyyyMMddHHmmss") })
                        .ToList();
                    result = new { RspCode = "1", RspDesc = "", List = points };
                }
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { success = true, result }));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
