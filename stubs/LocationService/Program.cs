// Stand-in for the retired Gears geolocation service (protocol 1.1.0).
// mono LocationService.exe [port] [file]: answers POSTs with the mean position of the
// towers in the request that the file knows ("cell MCC MNC LAC CellID LAT LON",
// "ap MAC LAT LON"), or {} when it knows none of them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace LocationService
{
    class Program
    {
        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8091";
            string file = args.Length > 1 ? args[1] : Path.Combine("stubs", "locations.txt");
            Dictionary<string, double[]> known = new Dictionary<string, double[]>();
            foreach (string raw in File.ReadAllLines(file))
            {
                string[] v = raw.Split('#')[0].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (v.Length == 7 && v[0] == "cell") { known[string.Join(" ", v, 0, 5)] = Pos(v[5], v[6]); }
                else if (v.Length == 4 && v[0] == "ap") { known["ap " + v[1].ToLowerInvariant()] = Pos(v[2], v[3]); }
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("Location service on port " + port + ", " + known.Count + " known towers");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                string answer = "{}";
                try
                {
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    answer = Locate(JObject.Parse(body), known);
                }
                catch (Exception ex) { ctx.Response.StatusCode = 400; answer = "{}"; Console.WriteLine(ex.Message); }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        static double[] Pos(string lat, string lon)
        {
            return new double[] { double.Parse(lat, CultureInfo.InvariantCulture), double.Parse(lon, CultureInfo.InvariantCulture) };
        }

        static string Locate(JObject req, Dictionary<string, double[]> known)
        {
            List<string> keys = new List<string>();
            foreach (JToken c in (JArray)req["cell_towers"] ?? new JArray())
            {
                keys.Add("cell " + c["mobile_country_code"] + " " + c["mobile_network_code"] + " " + c["location_area_code"] + " " + c["cell_id"]);
            }
            foreach (JToken w in (JArray)req["wifi_towers"] ?? new JArray())
            {
                keys.Add("ap " + ((string)w["mac_address"]).ToLowerInvariant());
            }
            double lat = 0, lon = 0;
            int n = 0;
            foreach (string key in keys)
            {
                double[] p;
                if (known.TryGetValue(key, out p)) { lat += p[0]; lon += p[1]; n++; }
            }
            if (n == 0) { return "{}"; }
            JObject loc = new JObject();
            loc["latitude"] = lat / n;
            loc["longitude"] = lon / n;
            loc["accuracy"] = n > 1 ? 100.0 : 500.0;
            return new JObject(new JProperty("location", loc)).ToString(Newtonsoft.Json.Formatting.None);
        }
    }
}
