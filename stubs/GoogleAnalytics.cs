/*
 * Stand-in for the analytics service GoogleAnalytics, not its code: it prints the screen it was told
 * of (`analytics SCREEN`) and sends nothing.
 */
using UnityEngine;

public class GoogleAnalytics
{
	public static GoogleAnalytics Instance { get; } = new GoogleAnalytics();

	public void LogScreen(string title) { Engine.Print("analytics " + title); }
}
