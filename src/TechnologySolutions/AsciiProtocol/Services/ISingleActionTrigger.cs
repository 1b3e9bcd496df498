namespace TechnologySolutions.AsciiProtocol.Services
{
	/// <summary>
	/// Implementation of the <see cref="IVirtualTrigger" /> that allows a trigger to be simulated.
	/// </summary>
	/// <remarks>The AutoRename must be disabled for use with this trigger service.</remarks>
	public interface ISingleActionTrigger
	{
		/// <summary>
		/// Single action single press defined by <see cref="SingleActionStatus">Single Action Status</see>
		/// </summary>
		void SingleActionSinglePress();

		/// <summary>
		/// Single action double press defined by <see cref="SingleActionDoubleStatus">Single Action Ouble Status</see>
		/// </summary>
		void SingleActionDoublePress();
	}

}
