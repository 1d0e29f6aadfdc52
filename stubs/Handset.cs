// Stand-in for the phone itself: reads handset.txt from the program's folder
// (README.md, "handset.txt") and keeps the radio power for the run.
using System;
using System.Collections.Generic;
using System.IO;

namespace Handset
{
    public static class HandsetFile
    {
        static string powerSource;
        static bool phoneOn;
        static bool wifiOn;

        static string Read()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "handset.txt");
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        /// <summary>
        /// The values after the key on every line that starts with it, split into at most
        /// count fields; the last field takes the rest of the line.
        /// </summary>
        public static List<string[]> Values(string key, int count)
        {
            return Values(Read(), key, count);
        }

        static List<string[]> Values(string text, string key, int count)
        {
            List<string[]> found = new List<string[]>();
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Split('#')[0].Trim();
                string[] parts = line.Split(new char[] { ' ', '\t' }, count + 1, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 1 && parts[0] == key)
                {
                    string[] v = new string[parts.Length - 1];
                    Array.Copy(parts, 1, v, 0, v.Length);
                    found.Add(v);
                }
            }
            return found;
        }

        // Radio power starts from the file and is kept in memory until the file changes.
        static void LoadPower()
        {
            string text = Read();
            if (text == powerSource) { return; }
            powerSource = text;
            List<string[]> phone = Values(text, "phone", 1);
            List<string[]> wifi = Values(text, "wifi", 1);
            phoneOn = phone.Count > 0 && phone[0][0] == "on";
            wifiOn = wifi.Count > 0 && wifi[0][0] == "on";
        }

        public static bool PhoneOn
        {
            get { lock (typeof(HandsetFile)) { LoadPower(); return phoneOn; } }
            set { lock (typeof(HandsetFile)) { LoadPower(); phoneOn = value; } }
        }

        public static bool WifiOn
        {
            get { lock (typeof(HandsetFile)) { LoadPower(); return wifiOn; } }
            set { lock (typeof(HandsetFile)) { LoadPower(); wifiOn = value; } }
        }
    }
}
