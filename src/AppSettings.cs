/*
 * Holds the program's user-editable settings as plain public properties: login credentials, phone
 * format and prefix filter text, URL filter text, a flag for saving only entries that have a
 * phone, and three min/max interval pairs; the constructor supplies every default.
 */
using Newtonsoft.Json;
using System.Windows.Forms;
using static Obsalin.Helper;

namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; }
        public string FilterPhoneInitial { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsSaveOnlyHasPhone { get; set; }
        /// <summary>
        /// The constructor sets each min to 2 and each max to 3; this class does not itself check
        /// that a min stays at or below its max.
        /// </summary>
        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }
        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }
        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }
        public string FilterUrls { get; set; }
 
        /// <summary>
        /// Strings start as empty rather than null, so every string property is non-null on a
        /// freshly built instance.
        /// </summary>
        public AppSettings()
        {
            this.Username = "";
            this.Password = "";
            this.PhoneFormat = "";
            this.FilterPhoneInitial = "";
            this.IsSaveOnlyHasPhone = false;
            this.IntervalListMin = 2;
            this.IntervalListMax = 3;
            this.IntervalNextPageMin = 2;
            this.IntervalNextPageMax = 3;
            this.IntervalDetailMin = 2;
            this.IntervalDetailMax = 3;
            this.FilterUrls = "";
        }
    }
}
