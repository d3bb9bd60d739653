// Plays the Unity engine's part: creates the scene's components, wakes them and runs one frame per argument.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program
{
	// dotnet run -- <timer in seconds, or practice> <frame time> ...
	public static void Main (string[] args) {
		MinuteCounter counter = Begin(args[0]);
		for (int i = 1; i < args.Length; i++) {
			Frame(counter, float.Parse(args[i], CultureInfo.InvariantCulture));
			Console.WriteLine("{0}  game lost: {1}", counter.timerLabel.text, GameManager.I.gameLost);
		}
	}

	//Creates the components and calls Awake then Start, as the engine does when the level loads
	public static MinuteCounter Begin (string timer) {
		MinuteCounter counter = new MinuteCounter();
		MonoBehaviour[] scene = { new GameManager(), counter };
		counter.timerLabel = new MenuText();
		if (timer == "practice")
			counter.canCount = false;
		else
			counter.timer = float.Parse(timer, CultureInfo.InvariantCulture);
		Send(scene, "Awake");
		Send(scene, "Start");
		return counter;
	}

	//One frame: the time that it took, then Update
	public static void Frame (MinuteCounter counter, float deltaTime) {
		Time.deltaTime = deltaTime;
		Send(new MonoBehaviour[] { counter }, "Update");
	}

	//Calls the message on each component that has it, they are private or protected
	static void Send (MonoBehaviour[] components, string message) {
		foreach (MonoBehaviour component in components)
			component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
	}
}
