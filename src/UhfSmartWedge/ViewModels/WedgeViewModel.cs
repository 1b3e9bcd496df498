using System;
using System.Threading;
using System.Windows.Forms;
using GalaSoft.MvvmLight;
using TechnologySolutions.AsciiProtocol;
using UhfSmartWedge.Services;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Types what the wedge sends into the focused application, on the thread that created it (the
    /// UI thread): by SendKeys, or pasted through the clipboard, whose content is put back after.
    /// Shows the last text sent.
    /// </summary>
    public class WedgeViewModel : ViewModelBase
    {
        private readonly SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
        private readonly IErrorHandler errorHandler;
        private string lastSent;

        public WedgeViewModel(IWedgeService wedgeService, IErrorHandler errorHandler)
        {
            if (wedgeService == null) throw new ArgumentNullException("wedgeService");
            if (errorHandler == null) throw new ArgumentNullException("errorHandler");

            this.errorHandler = errorHandler;
            wedgeService.Send += (sender, e) => context.Post(state => Type(e), null);
        }

        public string LastSent
        {
            get { return lastSent; }
            set { Set("LastSent", ref lastSent, value); }
        }

        private void Type(WedgeEventArgs e)
        {
            string text = e.SendKeysText;
            if (text.Length == 0)
            {
                return;
            }

            try
            {
                // Set before typing: SendWait runs the typing of the texts posted after this one
                // inside itself, and each of those sets its own text, so the last one is shown.
                LastSent = text;
                if (e.ViaClipboard)
                {
                    IDataObject saved = Clipboard.GetDataObject();
                    Clipboard.SetText(WedgeService.DecodeFromSendKeys(text));
                    SendKeys.SendWait("^v");
                    if (saved != null)
                    {
                        Clipboard.SetDataObject(saved, true);
                    }
                }
                else
                {
                    SendKeys.SendWait(text);
                }
            }
            catch (ArgumentException error)
            {
                errorHandler.ReportError("Failed to type " + text + ": " + error.Message, error);
            }
        }
    }
}
