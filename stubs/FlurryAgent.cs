// Stand-in for Flurry's agent: sends nothing, prints each session and event.
public class FlurryAgent
{
	public static readonly FlurryAgent Instance = new();

	/// <summary>
	/// This stub ignores the value, unlike Flurry's agent, which uses it as the session timeout.
	/// </summary>
	public void setContinueSessionMillis(long millis) { }

	public void setLogEnabled(bool enabled) { }

	public void onStartSession(string apiKey) { Console.WriteLine("session start " + apiKey); }

	public void onEndSession() { Console.WriteLine("session end"); }

	public void logEvent(string name) { Console.WriteLine(name); }

	public void logEvent(string name, Dictionary<string, string> parameters) { Console.WriteLine(name + " " + string.Join(", ", parameters)); }
}
