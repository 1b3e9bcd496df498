/*
 * Writes the duplicate cache handed over by the DuplicateCheck base class to a new CSV file in the
 * user's Personal folder when the base calls SaveDuplicateCache; an empty cache creates no file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.Rfid.AsciiProtocol;

namespace UhfSmartWedge.Services
{
    public class FileDuplicateCheck : DuplicateCheck
    {
        public FileDuplicateCheck(ISwitchState switchState)
            : base(switchState)
        {
        }

        protected override void SaveDuplicateCache(IDictionary<string, IList<DateTime>> cache)
        {
            if (cache.Count > 0)
            {
                using (var stream = File.CreateText(Filename()))
                {
                    foreach (var item in cache)
                    {
                        // One line per key: the key, its number of timestamps and the first
                        // timestamp in round-trip ISO 8601 form, e.g. a key with three times gives
                        // "key, 3, " followed by that first time.
                        stream.WriteLine("{0}, {1}, {2:o}", item.Key, item.Value.Count, item.Value.First());
                    }
                }
            }
        }

        private string Filename()
        {
            // A fresh GUID in the name sends every save to a new file rather than overwriting an
            // earlier one.
            var fileName = string.Format(CultureInfo.InvariantCulture, "UHF Smart Wedge Duplicate Cache {0}.csv", Guid.NewGuid());
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
            return path;
        }
    }
}
