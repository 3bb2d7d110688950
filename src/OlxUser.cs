/*
 * Lets Newtonsoft.Json map the JSON "data" field onto Profile.
 */
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxUser
    {
        [JsonProperty("data")]
        public OlxUserData Profile { get; set; }
    }
}
