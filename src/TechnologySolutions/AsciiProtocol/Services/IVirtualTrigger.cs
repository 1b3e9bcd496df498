using TechnologySolutions.Rfid.AsciiProtocol;

namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Implementation of the external trigger support in the UHFReaderII
    /// </summary>
    /// <remarks>Used by the <see cref="SingleActionTriggerService"/></remarks>
    public interface IVirtualTrigger : ISwitchState
	{
		/// <summary>
		/// Gets a value indicating whether the trigger is enabled.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if enabled; otherwise, <c>false</c>.
		/// </value>
		bool IsEnabled { get; }
	}
}
