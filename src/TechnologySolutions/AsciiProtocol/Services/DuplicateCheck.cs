using System;
using System.Collections.Generic;
using TechnologySolutions.Rfid.AsciiProtocol;

namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Keeps the times each identifier was seen, and removes duplicates as the <see cref="Mode"/> says.
    /// </summary>
    public abstract class DuplicateCheck : IDuplicateCheck
    {
        private readonly Dictionary<string, IList<DateTime>> cache = new Dictionary<string, IList<DateTime>>();

        protected DuplicateCheck(ISwitchState switchState)
        {
            if (switchState == null) throw new ArgumentNullException("switchState");

            switchState.SwitchStateChanged += (sender, e) =>
            {
                if (e.State != SwitchState.Off && Mode == DuplicateMode.PerTriggerPress)
                {
                    lock (cache)
                    {
                        cache.Clear();
                    }
                }
            };
        }

        public DuplicateMode Mode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether <see cref="Reset"/> saves the cache first.
        /// </summary>
        public bool SaveOnReset { get; set; }

        public bool IsDuplicate(string identifier)
        {
            lock (cache)
            {
                IList<DateTime> seen;
                bool isSeen = cache.TryGetValue(identifier, out seen);
                if (!isSeen)
                {
                    cache[identifier] = seen = new List<DateTime>();
                }

                seen.Add(DateTime.Now);
                return isSeen && Mode != DuplicateMode.Off;
            }
        }

        public void Reset()
        {
            lock (cache)
            {
                if (SaveOnReset)
                {
                    SaveDuplicateCache(cache);
                }

                cache.Clear();
            }
        }

        /// <summary>
        /// Saves the times each identifier was seen.
        /// </summary>
        protected abstract void SaveDuplicateCache(IDictionary<string, IList<DateTime>> cache);
    }
}
