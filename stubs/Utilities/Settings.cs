// Stand-in for the maker's settings base: the settings are kept as a JSON file.
using System.IO;
using Newtonsoft.Json;

namespace Utilities
{
    public class Settings<T> where T : new()
    {
        public static T Load(string path)
        {
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : new T();
        }

        public void Save(string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }
}
