namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Which duplicates the <see cref="DuplicateCheck"/> removes.
    /// </summary>
    public enum DuplicateMode
    {
        /// <summary>Nothing is removed.</summary>
        Off,

        /// <summary>Duplicates are removed within one press of the trigger.</summary>
        PerTriggerPress,

        /// <summary>Duplicates are removed until the cache is reset.</summary>
        UntilReset,
    }
}
