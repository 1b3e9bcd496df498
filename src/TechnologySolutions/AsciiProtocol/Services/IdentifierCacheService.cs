namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// The registered <see cref="IIdentifierCache"/>.
    /// </summary>
    public class IdentifierCacheService : IIdentifierCache
    {
    }
}
