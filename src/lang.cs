/*
 * Loads an embedded JSON resource into a dictionary keyed by culture code, each holding
 * key-to-text entries, and looks up strings in it. Initialize must run before Get can find
 * anything. Get tries the current culture first, then "en", then returns the key in brackets.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web.Script.Serialization;

namespace Shortcut_Virus_Removal_Tool
{
    public static class Lang
    {
        /// <summary>
        /// Stays null if Initialize was not called or the resource is absent.
        /// </summary>
        private static Dictionary<string, object> _translations;

        public static string culture { get; set; } = "en";

        public static void Initialize()
        {
            Assembly currentAssembly = Assembly.GetExecutingAssembly();
            string fullResourceName = "Shortcut_Virus_Removal_Tool.translations.json";

            using (Stream stream = currentAssembly.GetManifestResourceStream(fullResourceName))
            {
                if (stream == null)
                {
                    // A missing resource leaves _translations unchanged rather than throwing.
                    return;
                }

                using (StreamReader sr = new StreamReader(stream))
                {
                    string content = sr.ReadToEnd();
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    _translations = serializer.Deserialize<Dictionary<string, object>>(content);
                }
            }
        }

        public static string Get(string key)
        {
            try
            {
                if (_translations != null && _translations.ContainsKey(culture))
                {
                    // JSON objects deserialize as Dictionary<string, object>, so any other value
                    // makes the cast null and skips this culture.
                    Dictionary<string, object> langDict = _translations[culture] as Dictionary<string, object>;
                    if (langDict != null && langDict.ContainsKey(key))
                    {
                        // A null value throws here, and the catch falls through to English.
                        return langDict[key].ToString();
                    }
                }
            }
            catch { }

            try
            {
                if (_translations != null && _translations.ContainsKey("en"))
                {
                    Dictionary<string, object> enDict = _translations["en"] as Dictionary<string, object>;
                    if (enDict != null && enDict.ContainsKey(key))
                    {
                        return enDict[key].ToString();
                    }
                }
            }
            catch { }

            // Example: Get("title") with no entry in either culture returns "[title]".
            return "[" + key + "]";
        }
    }
}
