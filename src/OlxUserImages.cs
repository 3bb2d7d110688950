/*
 * Describes one user image entry from JSON. Its id maps to a long, while the user id is an int.
 */
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxUserImages
    {

        public string external_id { get; set; }

        public int height { get; set; }

        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
