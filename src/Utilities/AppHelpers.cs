using System.Collections.Generic;
using MelteTix.Properties;

namespace MelteTix.Utilities
{
    /// <summary>
    /// Skrypty instalacyjne AHK z supporta (nazwa aplikacji -> skrypt)
    /// </summary>
    public static class AppHelpers
    {
        public static Dictionary<string, byte[]> appHelpers = new Dictionary<string, byte[]>
        {
            { "Firefox", Resources.Firefox },
            { "VLC", Resources.VLC },
            { "GIMP", Resources.GIMP }
        };
    }
}
