using System;

namespace TechnologySolutions.AsciiProtocol
{
    /// <summary>
    /// A status text to show.
    /// </summary>
    public class TextEventArgs : EventArgs
    {
        public TextEventArgs(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}
