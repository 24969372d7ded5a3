/*
 * One cart entry: the constructor sets name and version, while Icon and Link stay null until
 * assigned.
 */
namespace MelteTix.Model
{
    public class App
    {
        public App(string name, string version)
        {
            this.Name = name;
            this.Version = version;
        }

        public string Name { get; set; }
        public string Version { get; set; }
        public string Icon { get; set; }
        public string Link { get; set; }
    }
}
