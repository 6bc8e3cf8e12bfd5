/*
 * Lazily created singleton around FlurryAgent: first access configures the agent, then callers
 * start or end sessions and log named events.
 */
using UnityEngine;
using System.Collections.Generic;


public class WMFlurryManager
{
	public const string FLURRY_API = "YOUR_FLURRY_API_KEY";
	private static WMFlurryManager _instance;


	private WMFlurryManager()
	{
	}

	public static WMFlurryManager instance
	{
		get
		{
			// Agent settings are applied only when the singleton is first created, not on each
			// access.
			if (_instance == null)
			{
				_instance = new WMFlurryManager();
				FlurryAgent.Instance.setContinueSessionMillis(20000);
				FlurryAgent.Instance.setLogEnabled(true);

			}
			return _instance;
		}
	}

	public void startSession()
	{
		FlurryAgent.Instance.onStartSession (FLURRY_API);
	}

	public void endSession()
	{
		FlurryAgent.Instance.onEndSession ();
	}

	public void fireTestLog()
	{
		// Logs only on frames divisible by 300, such as 300 and 600, when called every frame.
		if (Time.frameCount % 300 == 0)
		{
			FlurryAgent.Instance.logEvent ("test update");
		}
	}

	public void fireEvent(string eventName, Dictionary<string, string> parameters = null)
	{
		if (parameters != null)
		{
			FlurryAgent.Instance.logEvent (eventName, parameters);
		}
		else
		{
			FlurryAgent.Instance.logEvent (eventName);
		}
	}
}
