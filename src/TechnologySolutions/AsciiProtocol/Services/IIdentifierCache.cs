namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// A cache of identifiers; the program registers it and calls no member of it.
    /// </summary>
    public interface IIdentifierCache
    {
    }
}
