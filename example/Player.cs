// The Unity player's part: runs Patcher's Start coroutine as the platform in args[0].
using System.Collections;
using System.Reflection;
using UnityEngine;

public static class Player {
	public static void Main (string[] args)
	{
		Application.platform = (RuntimePlatform)System.Enum.Parse (typeof (RuntimePlatform), args[0]);
		IEnumerator routine = (IEnumerator)typeof (Patcher).GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke (new Patcher (), null);
		while (routine.MoveNext ()) { }
	}
}
