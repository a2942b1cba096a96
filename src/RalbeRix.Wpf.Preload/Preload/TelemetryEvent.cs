namespace RalbeRix.DataAnalytics;

/// <summary>
/// One usage event to be reported: what happened, where, and how often.
/// </summary>
public class TelemetryEvent
{
    public string Name { get; }

    public string Source { get; }

    public int Count { get; }

    private TelemetryEvent(string name, string source, int count)
    {
        Name = name;
        Source = source;
        Count = count;
    }

    public static TelemetryEvent Create(string name, string source, int count) => new TelemetryEvent(name, source, count);
}
