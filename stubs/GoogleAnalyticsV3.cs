// A plain stand-in for the Google Analytics plug-in: prints screen views instead of sending them.
using System;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
	public void LogScreen(string title)
	{
		Console.WriteLine("screen view: " + title);
	}
}
