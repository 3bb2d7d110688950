/*
 * Holds a showroom's postal address and coordinates as Newtonsoft.Json binds them from a user
 * record, with every field kept as text.
 */
using Newtonsoft.Json;

namespace Obsalin
{
    public class OlxShowroomAddress
    {
        public string Pincode { get; set; }

        public string addressLine1 { get; set; }

        public string addressLine2 { get; set; }

        public string locality { get; set; }

        /// <summary>
        /// The attribute binds the JSON key "city". Other properties bind by their own names, which
        /// Newtonsoft matches without regard to case.
        /// </summary>
        [JsonProperty("city")]
        public string City { get; set; }

        public string state { get; set; }

        public string latitude { get; set; }

        public string longitude { get; set; }

    }
}
