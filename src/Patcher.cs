/*
 * Fetches a remote version string at startup and compares it, trimmed, with VERSION; if they
 * differ and the request reported no error, it requests a platform-specific download address that
 * GetDownloadUrl builds from that version, and only awaits the result.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Debug = UnityEngine.Debug;


public class Patcher : MonoBehaviour {
	public const string VERSION = "1.01";
	private string patchUrl = "http://yoursite.example/patchversion.html";
	private const string UPDATE_WINDOWS_URL_TEMPLATE = "http://www.indiedb.com/downloads/start/68182?referer=http%3A%2F%2Fwww.indiedb.com%2Fgames%2Fthe-legend-of-the-artifact%2Fdownloads";
	private const string UPDATE_MAC_URL_TEMPLATE = "http://yoursite.example/release/build[[[BUILD_NUMBER]]].app";

	/// <summary>
	/// Unity runs Start as a coroutine, and each yield return of a WWW resumes once that request
	/// finishes.
	/// </summary>
	IEnumerator Start()
	{
		WWW patchwww = new WWW (patchUrl);
		yield return patchwww;
		if (patchwww.text.Trim () == VERSION) 
		{
			Debug.Log ("Up To Date");
		} else if (patchwww.error == null)
		{
			Debug.Log ("Download New Update");
			WWW downloadwww = new WWW (GetDownloadUrl (patchwww.text.Trim ()));
			yield return downloadwww;
		}
	}


	private string GetDownloadUrl(string version)
	{
		// Removing dots forms the build number, e.g. "1.02" becomes "102".
		string build = version.Replace (".", string.Empty);
		string url = string.Empty;
		// On any other platform no case matches, so the empty string is returned.
		switch (Application.platform) 
		{
		case RuntimePlatform.WindowsEditor:
		case RuntimePlatform.WindowsPlayer:
			Debug.Log ("Windows " + Application.platform);
			url = UPDATE_WINDOWS_URL_TEMPLATE.Replace ("[[[BUILD_NUMBER]]]", build);
			break;

		case RuntimePlatform.OSXEditor:
		case RuntimePlatform.OSXPlayer:
			Debug.Log ("Mac " + Application.platform);
			url = UPDATE_MAC_URL_TEMPLATE.Replace ("[[[BUILD_NUMBER]]]", build);
			break;
		}
		Debug.Log (url);
		return url;
	}



}
