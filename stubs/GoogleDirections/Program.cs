// Plain stand-in for Google's Directions API (a routing engine, not rebuilt here), whose route distance 025's
// CreatedOrderManage.GetCarRentalNavigationDistance asks for a car rental's price. Run as GoogleDirections.exe http://127.0.0.1:PORT/;
// the Orders API reaches it with the setting GoogleMaps:BaseUrl. It answers GET maps/api/directions/json?origin=LAT,LNG
// &destination=LAT,LNG&waypoints=LAT,LNG|LAT,LNG&key=KEY in the API's form, {"status":"OK","routes":[{"legs":[...]}]}: a leg from
// each point to the next (origin, the waypoints in order, destination), each leg's distance.value the great-circle distance in
// metres, as no road network is kept here. Without a key it answers REQUEST_DENIED, a point it cannot read INVALID_REQUEST.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace GoogleDirections
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("usage: GoogleDirections <http://127.0.0.1:PORT/>"); return 1; }
            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            Console.WriteLine("GoogleDirections stand-in listening on " + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                var query = context.Request.QueryString;
                object answer;
                var text = new[] { query["origin"] }.Concat((query["waypoints"] ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)).Concat(new[] { query["destination"] });
                var points = text.Select(p => (p ?? "").Split(',')).Select(c => c.Length == 2
                    && double.TryParse(c[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double lat)
                    && double.TryParse(c[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double lng) ? new[] { lat, lng } : null).ToList();
                if (string.IsNullOrEmpty(query["key"])) answer = new { status = "REQUEST_DENIED", error_message = "The request is missing an API key.", routes = new object[0] };
                else if (points.Any(p => p == null)) answer = new { status = "INVALID_REQUEST", routes = new object[0] };
                else answer = new
                {
                    status = "OK",
                    routes = new[] { new { legs = points.Zip(points.Skip(1), (a, b) => new { distance = new { value = (int)Math.Round(Metres(a, b)) } }).ToList() } }
                };
                byte[] body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>The great-circle distance in metres between two points (latitude, longitude in degrees).</summary>
        static double Metres(double[] a, double[] b)
        {
            double dLat = (b[0] - a[0]) * Math.PI / 180, dLng = (b[1] - a[1]) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(a[0] * Math.PI / 180) * Math.Cos(b[0] * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * 6371000 * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }
}
