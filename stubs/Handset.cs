// Stand-in for the phone itself: reads handset.txt from the program's folder
// (shared/DESIGN.md "The phone stand-in") and keeps the radio power for the run.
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

        /// <summary>The text after the key on every line that starts with it.</summary>
        public static string[] Lines(string key)
        {
            return Lines(Read(), key);
        }

        static string[] Lines(string text, string key)
        {
            List<string> found = new List<string>();
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Split('#')[0].Trim();
                string[] parts = line.Split(new char[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 0 && parts[0] == key) { found.Add(parts.Length > 1 ? parts[1].Trim() : ""); }
            }
            return found.ToArray();
        }

        // Radio power starts from the file and is kept in memory until the file changes.
        static void LoadPower()
        {
            string text = Read();
            if (text == powerSource) { return; }
            powerSource = text;
            string[] phone = Lines(text, "phone");
            string[] wifi = Lines(text, "wifi");
            phoneOn = phone.Length > 0 && phone[0] == "on";
            wifiOn = wifi.Length > 0 && wifi[0] == "on";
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
