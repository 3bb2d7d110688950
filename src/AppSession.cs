/*
 * Holds the mutable state of one session: search inputs, paging and scroll positions, processing
 * flags, collected targets, results and logs, three running counters and the time of the last
 * change.
 */
using Obsalin.Shared;
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// The constructor assigns 10 again, so this initializer and that assignment must be
        /// changed together.
        /// </summary>
        public int TargetLimit { get; set; } = 10;
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;
        public AppSettings Config { get; set; }
        public List<LeadTarget> Targets { get; set; }
        public List<Lead> Results { get; set; }
        public List<Log> Logs { get; set; }
        public List<string> ListIds { get; set; }
        public List<string> ListIdsStr { get; set; }
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;
        public DateTime LastUpdate { get; set; }

        public AppSession(string code, string name, AppSettings cfg)
        {
            // Every property is set explicitly, so the strings start as empty strings rather than
            // null.
            Code = code; Name = name; LastProcess = ""; SearchKeyword = ""; Category = ""; TargetLimit = 10; IsDebug = false; IsLoadImage = false; Page = 1; ScrollKe = 1; IsProcessing = false; IsStopScroll = false; Config = cfg;
            // The lists start empty so callers can add to them without null checks, and the
            // counters start at zero.
            Targets = new List<LeadTarget>(); Results = new List<Lead>(); Logs = new List<Log>(); ListIds = new List<string>(); ListIdsStr = new List<string>(); JmlInsert = 0; JmlUpdate = 0; JmlIgnored = 0;
            // The timestamp is kept in UTC; SetData refreshes it.
            LastUpdate = DateTime.UtcNow;
        }
        
        /// <summary>
        /// Swaps in the caller's lists by reference rather than copying them, so later edits to
        /// those lists show up here; passing null leaves these properties null.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results; Logs = logs; LastUpdate = DateTime.UtcNow;
        }
    }
}
