// The start: plays the Unity player's part for the one scene, a frame after each typed line.
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;

public class Program
{
	List<GameObject> objects = new List<GameObject>();
	GameObject panel;

	public static void Main()
	{
		Program game = new Program();
		for (string line; (line = Console.ReadLine()) != null;) Console.WriteLine(game.Press(line));
	}

	public Program()
	{
		RewardBasedVideoAd.Instance.reward = new Reward { Type = "altin", Amount = 1 };
		Press("load");
	}

	// "load" loads the scene again, "ads" calls unityad.ads(), other lines press a button; then a frame runs.
	public string Press(string line)
	{
		if (line == "load")
		{
			objects.RemoveAll(o => !o.kept);
			panel = new GameObject();
			panel.SetActive(false);
			Make<ReklamScript>().kazanmapanels = panel;
			Make<geciss>();
			Make<unityad>();
			Make<tusataması>();
			foreach (GameObject o in objects.GetRange(objects.Count - 4, 4)) o.SendMessage("Start");
		}
		else if (line == "ads") unityad.ads();
		else foreach (GameObject o in objects) o.SendMessage(line);
		foreach (GameObject o in objects) o.SendMessage("Update");
		return panel.activeSelf ? "panel açık" : "panel kapalı";
	}

	T Make<T>() where T : MonoBehaviour, new()
	{
		GameObject o = new GameObject();
		objects.Add(o);
		return o.AddComponent<T>();
	}
}
