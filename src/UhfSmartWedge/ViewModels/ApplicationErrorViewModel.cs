using TechnologySolutions.AsciiProtocol;
using TechnologySolutions.ModelViewViewModel;
using System;
using GalaSoft.MvvmLight;

namespace UhfSmartWedge.ViewModels
{
	/// <summary>
	/// View Model for handling a <see cref="IListenFor{ErrorEventArgs}" />
	/// </summary>
	public class ApplicationErrorViewModel : ViewModelBase
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationErrorViewModel"/> class.
		/// </summary>
		/// <param name="listener">The listener.</param>
		public ApplicationErrorViewModel(IListenFor<ErrorEventArgs> listener)
        {
            if (listener == null) throw new ArgumentNullException("listener");
            this.listener = listener;

            // Each announced error is added on a new line, so Messages collects every error since
            // construction; nothing here clears it.
            this.listener.Announced += (sender, e) =>
            {
                // The first message is stored as it is, so the text never starts with a blank
                // line.
                if (String.IsNullOrEmpty(Messages)) Messages = e.Message;
                else Messages = Messages + "\r\n" + e.Message;
            };
		}

		/// <summary>
		/// Gets or sets the error messages to show on the view 
		/// </summary>
		/// <value>
		/// The messages.
		/// </value>
		public String Messages
		{
			get 
            {
                return messages;
            }
			set
			{
                Set("Messages",ref messages, value);
			}
        }

        /// <summary>
        /// Backing field for <see cref="Messages" />
        /// </summary>
        private String messages;

        /// <summary>
        /// Backing field for <see cref="listener" />
        /// </summary>
        private IListenFor<ErrorEventArgs> listener;
    }
}
