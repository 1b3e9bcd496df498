namespace TechnologySolutions.AsciiProtocol.Entities
{
    /// <summary>
    /// Holds the name of the last connection made to the reader.
    /// </summary>
    public interface IConnectionSettings
    {
        string ConnectionName { get; set; }
    }
}
