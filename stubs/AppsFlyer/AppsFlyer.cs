// Stand-in for the AppsFlyer analytics SDK: records each tracked event with its values.
using System.Collections.Generic;

public static class AppsFlyer
{
	public class Event
	{
		public string Name;
		public Dictionary<string, string> Values;
	}

	public static readonly List<Event> Events = new List<Event>();

	public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
	{
		Events.Add(new Event { Name = eventName, Values = eventValues });
	}
}
