/*
 * Turns text commands into engine actions. Start builds a fresh engine with the scene list,
 * builder and layer names, then loads Splash. Command then handles one line at a time. Only wait
 * and click advance frames; key, move, touch and show act at once. Objects are found by name among
 * active ones only.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The engine's and the player's part: loads the first scene, runs frames, and turns commands into held keys,
// button clicks, moves and contacts.
public static class Host
{
	public static void Start()
	{
		Engine.Reset();
		Engine.scenes = Scenes.Names;
		Engine.build = Scenes.Build;
		// Layer names for LayerMask.NameToLayer, matching the numbers Scenes gives its bodies.
		Engine.layers[8] = "GroundLayer";
		Engine.layers[10] = "JohnLayer";
		Engine.layers[11] = "EnemyLayer";
		Engine.layers[12] = "BulletLayer";
		Application.LoadLevel("Splash");
	}

	public static void Command(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#"))
			return;
		if (words[0] == "wait")
		{
			// Seconds become frames at 60 a second, rounded: wait 0.25 runs 15 steps and wait
			// 0.005 runs none. A quit stops the loop early.
			for (int i = (int)Math.Round(Number(words[1]) * 60); i > 0 && !Engine.current.quit; i--)
				Engine.Step();
			return;
		}
		if (words[0] == "key")
		{
			var key = Enum.Parse<KeyCode>(words[1]);
			// Any word other than down releases the key.
			if (words[2] == "down")
				Engine.current.keys.Add(key);
			else
				Engine.current.keys.Remove(key);
			return;
		}
		if (words[0] == "show")
		{
			Show();
			return;
		}
		if (words[0] != "click" && words[0] != "move" && words[0] != "touch")
		{
			Console.WriteLine("No such command: " + words[0]);
			return;
		}
		var target = GameObject.Find(words[1]);
		// Only touch names a second object; otherwise the target is reused, so one null check
		// covers both.
		var other = words[0] == "touch" ? GameObject.Find(words[2]) : target;
		if (target == null || other == null)
		{
			Console.WriteLine("No such object: " + (target == null ? words[1] : words[2]));
			return;
		}
		if (words[0] == "move")
			target.transform.position = new Vector3(Number(words[2]), Number(words[3]), target.transform.position.z);
		else if (words[0] == "touch")
			Engine.Touch(target, other);
		else
			Click(target, words[2]);
	}

	static void Click(GameObject target, string method)
	{
		// The toggle flips before the methods run, so they read its new state.
		var toggle = target.GetComponent<Toggle>();
		if (toggle != null)
			toggle.isOn = !toggle.isOn;
		// Every script with a public method of that name is called without arguments; if none has
		// it, a notice is printed.
		var scripts = target.GetComponents<MonoBehaviour>().Where(s => s.GetType().GetMethod(method) != null).ToArray();
		if (scripts.Length == 0)
			Console.WriteLine("No such method on " + target.name + ": " + method);
		foreach (var s in scripts)
			s.GetType().GetMethod(method).Invoke(s, null);
		// One frame then passes, so the click's effects, such as destroys or newly added scripts
		// starting, settle before the next command.
		Engine.Step();
	}

	static float Number(string word)
	{
		// Invariant culture keeps 0.5 readable whatever the machine's locale.
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	static void Show()
	{
		var e = Engine.current;
		Console.WriteLine("scene " + Application.loadedLevelName + ", timeScale " + Time.timeScale + ", volume " + AudioListener.volume
			+ string.Concat(e.prefs.Select(p => ", " + p.Key + " " + p.Value)));
		foreach (var o in e.objects.Where(o => o.activeInHierarchy))
		{
			var parts = new List<string> { o.name + " " + o.transform.position };
			foreach (var c in o.GetComponents<Component>())
			{
				if (c is Rigidbody2D)
					parts.Add("velocity " + ((Rigidbody2D)c).velocity);
				if (c is Animator && ((Animator)c).state != null)
					parts.Add("animation " + ((Animator)c).state);
				if (c is SpriteRenderer)
					parts.Add("renderer " + (((Renderer)c).enabled ? "on" : "off") + " alpha " + ((SpriteRenderer)c).color.a.ToString(CultureInfo.InvariantCulture));
				if (c is Image)
					parts.Add("image " + (((Image)c).enabled ? "on" : "off") + (((Image)c).sprite == null ? "" : " sprite " + ((Image)c).sprite.name));
				if (c is Text)
					parts.Add("text \"" + ((Text)c).text + "\"");
				if (c is Toggle)
					parts.Add("toggle " + (((Toggle)c).isOn ? "on" : "off"));
				if (c is AudioSource && ((AudioSource)c).lastPlayed != null)
					parts.Add("played " + ((AudioSource)c).lastPlayed.name);
			}
			parts.Add("scale " + o.transform.localScale + " rotation " + o.transform.eulerAngles);
			Console.WriteLine("  " + string.Join("; ", parts));
		}
	}
}
