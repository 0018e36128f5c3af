// Stand-in for the Unity player: starts the game at level 0 and reads standard input, one line a step:
// "Script.method" taps the button wired to that public method, "escape" holds the Back key for one frame.
// After each step it runs frames and prints the level and the enabled sprites of its scripts.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
	public static void Main()
	{
		Start();
		for (string line; !Application.quit && (line = Console.ReadLine()) != null;)
			Step(line);
	}

	public static void Start()
	{
		Engine.Restart();
		Engine.RunFrames();
		PrintLevel();
	}

	public static void Step(string line)
	{
		if (line == "escape")
			Input.held.Add(KeyCode.Escape);
		else
		{
			var name = line.Split('.');
			var script = MonoBehaviour.FindObjectsOfType<MonoBehaviour>().FirstOrDefault(s => s.GetType().Name == name[0]);
			var method = name.Length == 2 ? script?.GetType().GetMethod(name[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) : null;
			if (method == null)
				Console.WriteLine($"level {Engine.loadedLevel} holds no {line}");
			else
				method.Invoke(script, null);
		}
		if (Application.quit)
			return;
		Engine.RunFrames();
		PrintLevel();
	}

	static void PrintLevel()
	{
		var shown = "";
		foreach (var script in MonoBehaviour.FindObjectsOfType<MonoBehaviour>())
			foreach (var field in script.GetType().GetFields())
			{
				var name = script.GetType().Name + "." + field.Name;
				var value = field.GetValue(script);
				if (value is UISprite sprite && sprite.enabled)
					shown += " " + name;
				else if (value is UISprite[] sprites)
					for (int i = 0; i < sprites.Length; i++)
						if (sprites[i].enabled)
							shown += $" {name}[{i}]";
			}
		Console.WriteLine($"level {Engine.loadedLevel}:{shown}");
	}
}
