// Stand-in for the reader maker's SDK: see AsciiCommander.cs.
namespace TechnologySolutions.Rfid.AsciiProtocol
{
    /// <summary>
    /// A parameter that is on, off, or left out of the command line.
    /// </summary>
    public enum TriState
    {
        NotSpecified,
        Yes,
        No,
    }

    /// <summary>
    /// What a press of the reader's switch does (.sa -s and -d).
    /// </summary>
    public enum SwitchAction
    {
        Off,
        Read,
        Write,
        Inventory,
        Barcode,
        User,
    }

    /// <summary>
    /// A tag memory bank (.rd -db).
    /// </summary>
    public enum Databank
    {
        Reserved,
        ElectronicProductCode,
        TransponderIdentifier,
        User,
    }

    /// <summary>
    /// The reader's switch. A reported press is both the press and the press performed.
    /// </summary>
    public enum SwitchState
    {
        Off,
        SinglePerformed,
        Double,
        DoublePerformed = Double,
    }

    /// <summary>
    /// The parameter values of the line protocol.
    /// </summary>
    internal static class Parameters
    {
        private static readonly string[] SwitchActions = { "off", "rd", "wr", "inv", "bar", "usr" };
        private static readonly string[] Databanks = { "res", "epc", "tid", "usr" };

        public static string ToParameter(this TriState value)
        {
            return value == TriState.Yes ? "on" : "off";
        }

        public static string ToParameter(this SwitchAction value)
        {
            return SwitchActions[(int)value];
        }

        public static string ToParameter(this Databank value)
        {
            return Databanks[(int)value];
        }
    }
}
