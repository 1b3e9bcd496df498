using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.Services
{
	/// <summary>
	/// Implemeta a wedge directly or via the clipboard
	/// </summary>
	public class WedgeService : IWedgeService, IKeyboardWedge
	{
		#region Construction / Destruction
		/// <summary>
		/// Initializes a new instance of the <see cref="WedgeService" /> class.
		/// </summary>
		/// <param name="settings">The settings.</param>
		public WedgeService(IWedgeSettings settings)
		{
			IsEnabled = true;
			this.settings = settings;
		}
		#endregion

		#region Events
		/// <summary>
		/// Occurs when data is to be sent to the wedge.
		/// </summary>
        public event EventHandler<WedgeEventArgs> Send
		{
			// Synchronized locks on the instance, so concurrent subscribe and unsubscribe cannot
			// lose a handler.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				send += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				send -= value;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="WedgeService"/> is enabled.
		/// </summary>
		/// <value>
		///   <c>true</c> if enabled; otherwise, <c>false</c>.
		/// </value>
		public bool IsEnabled { get; set; }
		#endregion

		#region Methods

		/// <summary>
		/// Encodes the SendKeys for use with the ClipboardSendKeysInput feature
		/// </summary>
		/// <param name="value">The string to encode</param>
		/// <returns>The SendKeys encoded string</returns>
		public static string EncodeForSendKeys( string value)
        {
            StringBuilder encoded = new StringBuilder();
            // These characters have meaning in SendKeys, so each is wrapped in braces to be typed
            // literally. For example, "a+b" becomes "a{+}b" and "}" becomes "{}}".
            List<Char> encode = new List<char>( new char[] { '+', '^', '%', '(', ')', '{', '}', '[', ']', '~' });
			foreach( char letter in value)
            {
                if (encode.Contains(letter))
                {
                    encoded.Append(string.Format("{{{0}}}", letter));
                }
                else
                {
                    encoded.Append(letter);
                }
            }
            return encoded.ToString();
        }

		/// <summary>
		/// Return a string with a subset of <c>SendKeys</c> processed.
		/// </summary>
		/// <param name="value">The string with SendKeys encoding</param>
		/// <returns>The string with SendKeys processed.</returns>
		/// <remarks>
		/// <para>Input can only be sent via the clipboard using the SendKeys() method. This approach has
		/// significant disadvantages,
		/// but the primary motivation we have for using this approach is that other data that might be on the clipboard
		/// is saved and restored once we have transferred the barcode to the application.</para>
		/// <para>Further information on <see href="http://msdn.microsoft.com/en-gb/library/ms171548.aspx">SendKeys syntax</see>.</para>
		/// </remarks>
		/// <exception cref="System.ArgumentException">When the SendKeys is not valid or the SentKeys used is not implemented.</exception>
        public static string DecodeFromSendKeys(string value)
        {
            // This undoes EncodeForSendKeys and also handles ~, {ENTER n} and {TAB n}. Modifiers
            // and groups throw ArgumentException. For example, "a{+}b~" decodes to "a+b\r\n".
            StringBuilder decoded = new StringBuilder();
            char letter = '\0';
            for (int index = 0; index < value.Length; index++)
            {
                letter = value[index];
                switch (value[index])
                {
                    case '(':
                        throw new System.ArgumentException("SendKeys groups are not currently supported via the clipboard");

                    case ')':
                        throw new System.ArgumentException("SendKeys groups are not currently supported via the clipboard");

                    case '+':
                        throw new System.ArgumentException("SendKeys modified SHIFT is not currently supported via the clipboard");

                    case '^':
                        throw new System.ArgumentException("SendKeys modified CTRL is not currently supported via the clipboard");

                    case '%':
                        throw new System.ArgumentException("SendKeys modified ALT is not currently supported via the clipboard");

                    case '~':
                        decoded.Append("\r\n");
                        continue;

                    case '{':
                        // After each brace branch, index rests on the closing '}', which the
                        // loop's index++ then skips.
                        index++;
                        // Find the }
                        int endCurly = value.IndexOf("}", index);
                        if (endCurly < 0)
                        {
                            throw new System.ArgumentException("'}' is missing.");
                        }

                        string curlyPhrase = value.Substring(index, endCurly - index);
                        // An empty phrase can only be the escaped brace "{}}". A bare "{}" throws.
                        if (curlyPhrase.Length == 0)
                        {
                            index++;
                            if ((value.Length > index) && (value[index] == '}'))
                            {
                                decoded.Append("}");
                                continue;
                            }
                            else
                            {
                                throw new System.ArgumentException("'{}' is invalid sequence.");
                            }
                        }
                        else if (curlyPhrase.Length == 1)
                        {
                            // A single character inside braces is literal text, such as "{%}"
                            // giving "%".
                            index = index + curlyPhrase.Length;
                            decoded.Append(curlyPhrase);
                            continue;

                        }
                        else
                        {
                            int repeat = 0;
                            index = index + curlyPhrase.Length;
                            string[] repeatParts = curlyPhrase.Split(new char[] { ' ' });

                            if (repeatParts.Length > 2)
                            {
                                throw new System.ArgumentException("Incorrect string in the {...}");
                            }
                            else if (repeatParts.Length == 2)
                            {
                                curlyPhrase = repeatParts[0];
                                // A non-numeric count throws FormatException. For example, "{TAB
                                // 3}" appends three tabs, and "{ENTER 0}" appends nothing.
                                repeat = Convert.ToInt32(repeatParts[1]);
                            }
                            else
                            {
                                repeat = 1;
                            }

                            // Keywords match case-sensitively, so "{enter}" is rejected as
                            // unsupported.
                            if ("ENTER" == curlyPhrase)
                            {
                                while (repeat-- > 0)
                                {
                                    decoded.Append("\r\n");
                                }
                                continue;
                            }
                            else if ("TAB" == curlyPhrase)
                            {
                                decoded.Append('\t', repeat);
                                continue;
                            }
                            else
                            {
                                throw new System.ArgumentException("SendKeys keyword " + curlyPhrase + " is not currently supported via the clipboard");
                            }
                        }

                    // Default
                    // When not one of the special cases simply append the character
                    default:
                        decoded.Append(letter);
                        break;
                }
            }
            return decoded.ToString();
        }

        /// <summary>
        /// Raises the <see cref="Send" /> event.
        /// </summary>
        /// <param name="e">The <see cref="WedgeEventArgs"/> instance containing the event data.</param>
        protected virtual void OnSend(WedgeEventArgs e)
        {
            // The field is read once, so a handler removed at the same moment cannot cause a
            // NullReferenceException.
            send?.Invoke(this, e);
        }
        #endregion

		/// <summary>
		/// Gets or sets a value indicating whether the wedge input is temporarily supressed.
		/// </summary>
		/// <value>
		///   <c>true</c> if hold off; otherwise, <c>false</c>.
		/// </value>
        public bool HoldOff { get; set; }

		/// <summary>
		/// Gets a copy of the The last SendKeys encoded output.
		/// </summary>
		/// <value>
		/// The last send keys.
		/// </value>
        public string LastSent { get; private set; }

        /// <summary>
        /// Appends the specified text to be sent as input after windows possible transforms.
        /// </summary>
        /// <param name="text">The text.</param>
        public void Append(string text)
        {
            // Null and empty text is dropped, so no empty chunks are queued.
            if (!string.IsNullOrEmpty(text))
            {
                data.Add(new WedgeData {Text = text, AsIs = false});
            }
        }

        /// <summary>
        /// Same as Append, but the chunk is flagged AsIs. The flag reaches handlers through
        /// WedgeEventArgs.Data.
        /// </summary>
        public void AppendAsIs(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                data.Add(new WedgeData { Text = text, AsIs = true });
            }
        }


        #region IKeyboardWedge Members
        /// <summary>
        /// Sends the data by raising the send event
        /// </summary>
        void IKeyboardWedge.Send()
        {
            // When the wedge is disabled or held off, nothing is sent and the queue is kept. The
            // queued text goes out with the next send that is allowed.
            if (settings.IsWedgeEnabled && !HoldOff)
            {
                WedgeEventArgs args = new WedgeEventArgs { Data = data, ViaClipboard = settings.IsWedgeViaClipboard };
                // A fresh list replaces the queue before the event is raised. Handlers keep the
                // sent list, and text appended during the event joins the next send.
                data = new List<WedgeData>();
                // LastSent is captured before any handler runs.
                LastSent = args.SendKeysText;
                OnSend(args);
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Pending text chunks, kept in append order until the next send that is allowed.
        /// </summary>
        private List<WedgeData> data = new List<WedgeData>();

        /// <summary>
		/// The backing store for the send event
		/// </summary>
		private EventHandler<WedgeEventArgs> send;

		#endregion

        /// <summary>
        /// Setting for the wedge
        /// </summary>
        private IWedgeSettings settings;                            
    }

    /// <summary>
    /// One queued chunk of wedge text together with its AsIs flag.
    /// </summary>
    public class WedgeData
    {
        public bool AsIs { get; set; }
        public string Text { get; set; }
    }

}
