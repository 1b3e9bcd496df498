using System.Text;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UhfSmartWedge.Services
{
	/// <summary>
	/// Text extension helper methods
	/// </summary>
	public static class Text
    {
        /// <summary>
        /// Adds the hex 1-9,A-F to dictionary for use in <see cref="AsciiFromHex"/> method
        /// </summary>
        static IDictionary<Char, int> HexDigits
        {
            get
            {
                // The table is built on first use and cached for later calls. Upper and lower case
                // letters map to the same values.
                if (hexDigits == null)
                {
                    hexDigits = new Dictionary<char, int>();
                    hexDigits.Add('0', 0);
                    hexDigits.Add('1', 1);
                    hexDigits.Add('2', 2);
                    hexDigits.Add('3', 3);
                    hexDigits.Add('4', 4);
                    hexDigits.Add('5', 5);
                    hexDigits.Add('6', 6);
                    hexDigits.Add('7', 7);
                    hexDigits.Add('8', 8);
                    hexDigits.Add('9', 9);
                    hexDigits.Add('A', 10);
                    hexDigits.Add('B', 11);
                    hexDigits.Add('C', 12);
                    hexDigits.Add('D', 13);
                    hexDigits.Add('E', 14);
                    hexDigits.Add('F', 15);
                    hexDigits.Add('a', 10);
                    hexDigits.Add('b', 11);
                    hexDigits.Add('c', 12);
                    hexDigits.Add('d', 13);
                    hexDigits.Add('e', 14);
                    hexDigits.Add('f', 15);
                }
                return hexDigits;
            }
        }


        /// <summary>
        /// Changes a string representation of a hex value into a representation with ASCII characters
        /// when the value contains printable characters.
        /// </summary>
        /// <param name="hexInput">A string from the <c>hex</c> command</param>
        /// <returns>A text version of the value inclduing ASCII characters where possible.</returns>
		/// <exception cref="System.FormatException">When value contains invalid characters</exception>
        public static string AsciiFromHex(string hexInput)
        {
            int hexResult = 0;
            bool hasHexResult = false;
            StringBuilder asciiResult = new StringBuilder();

            // Pairs of digits form one byte. Whitespace is skipped, even inside a pair, and any
            // other character throws FormatException. A trailing unpaired digit is dropped. For
            // example, "48 69 07" gives "Hi[07]".
            foreach (char hexCharacter in hexInput)
            {
                // Hex digits are in pairs of 1-9,A-F
                if (HexDigits.ContainsKey(hexCharacter))
                {
                    // On the second digit, the first is shifted one hex place: '4' then '1' gives
                    // 4*16+1 = 65, which is 'A'.
                    if (hasHexResult)
                    {
                        // Second character
                        hexResult *= 16;
                        hexResult += HexDigits[hexCharacter];
                        // Printable ASCII 32 to 126 is appended as the character. Zero becomes a
                        // NUL placeholder, and any other byte is shown as two hex digits in
                        // brackets, so 0x0D gives "[0D]".
                        if (hexResult >= 32 && hexResult <= 126)
                        {
                            asciiResult.Append(Encoding.ASCII.GetString(new byte[] { (byte)hexResult }, 0, 1));
                        }
                        else if (hexResult == 0)
                        {
                            asciiResult.Append('\0');
                        }
                        else
                        {
                            asciiResult.AppendFormat(CultureInfo.InvariantCulture, "[{0:X2}]", hexResult);
                        }

                        // Work with next input pair
                        hexResult = 0;
                        hasHexResult = false;
                    }
                    else
                    {
                        // First character
                        hexResult = HexDigits[hexCharacter];
                        hasHexResult = true;
                    }
                }
                else
                {
                    if (!Char.IsWhiteSpace(hexCharacter))
                    {
                        throw new FormatException("value is not a valid hex string");
                    }
                }
            }

            // Only leading and trailing NULs are removed, so zero padding disappears but inner
            // zeros stay. For example, "00 41 00 42 00" gives "A\0B".
            return asciiResult.ToString().Trim('\0');
        }

		/// <summary>
		/// Backing field for <see cref="HexDigits" />
		/// </summary>
		private static IDictionary<char, int> hexDigits;
    }
}
