namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Tells whether an identifier was seen already.
    /// </summary>
    public interface IDuplicateCheck
    {
        /// <summary>
        /// Records the identifier as seen; returns true when it is a duplicate to remove.
        /// </summary>
        bool IsDuplicate(string identifier);

        /// <summary>
        /// Forgets every identifier seen.
        /// </summary>
        void Reset();
    }
}
