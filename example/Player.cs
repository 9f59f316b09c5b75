// Does the Unity player's part: runs Patcher's Start coroutine as the platform named in args[0].
using System;
using System.Collections;
using System.Reflection;
using UnityEngine;

public static class Player {
	public static void Main (string[] args)
	{
		Application.platform = (RuntimePlatform)Enum.Parse (typeof (RuntimePlatform), args[0]);
		MethodInfo start = typeof (Patcher).GetMethod ("Start", BindingFlags.Instance | BindingFlags.NonPublic);
		IEnumerator routine = (IEnumerator)start.Invoke (new Patcher (), null);
		while (routine.MoveNext ()) { }
	}
}
