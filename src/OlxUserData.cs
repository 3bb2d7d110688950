/*
 * Models one user record from JSON through Newtonsoft.Json bindings. It nests image entries and a
 * showroom address, each deserialized into its own class.
 */
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxUserData
    {
        public string about { get; set; }

        public bool anonymous { get; set; }

        public bool has_phone { get; set; }

        [JsonProperty("id")]
        public int Id { get; set; }

        /// <summary>
        /// Each element deserializes as an OlxUserImages entry.
        /// </summary>
        public OlxUserImages[] images { get; set; }

        public bool is_banned { get; set; }

        public bool is_business { get; set; }

        public bool is_phone_visible { get; set; }

        [JsonProperty("lang")]
        public string Language { get; set; }

        /// <summary>
        /// Declared as object, so any JSON shape is accepted here without a fixed type.
        /// </summary>
        public object locations { get; set; }

        [JsonProperty("name")]
        public string DisplayName { get; set; }

        public bool name_provided { get; set; }

        public string phone { get; set; }

        /// <summary>
        /// Bound into the nested OlxShowroomAddress.
        /// </summary>
        public OlxShowroomAddress showroom_address { get; set; }

        public string verification_status { get; set; }
    }
}
