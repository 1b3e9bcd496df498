using System;
using System.Collections.Generic;
using System.Linq;

namespace UhfSmartWedge.Services
{
    /// <summary>
    /// The text chunks to type, in order, and whether they go through the clipboard.
    /// </summary>
    public class WedgeEventArgs : EventArgs
    {
        public List<WedgeData> Data { get; set; }

        public bool ViaClipboard { get; set; }

        /// <summary>
        /// Gets the chunks as SendKeys text: the AsIs ones encoded so they are typed as they are.
        /// </summary>
        public string SendKeysText
        {
            get { return string.Concat(Data.Select(chunk => chunk.AsIs ? WedgeService.EncodeForSendKeys(chunk.Text) : chunk.Text)); }
        }
    }
}
