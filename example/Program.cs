using UnityEngine;
using System.Collections.Concurrent;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Linq;
using System.Threading;

/// <summary>
/// Plays Unity's part for the start: creates its object, steps frames in real time and turns each
/// typed line into a tap. A line that is an item of the open popup list selects it; the name of an
/// active object sends that object OnClick. It ends at the end of the input.
/// </summary>
public static class Program
{
	private static string s_figures = null;

	public static void Main()
	{
		BlockingCollection<string> lines = new BlockingCollection<string>();
		new Thread(() => read_lines(lines)) { IsBackground = true }.Start();
		new GameObject("GameLoader").AddComponent<GameLoader>();
		show_figures();

		Stopwatch clock = Stopwatch.StartNew();
		double last_frame = 0;
		while (!lines.IsCompleted)
		{
			string line;
			if (lines.TryTake(out line, 16))
			{
				tap(line.Trim());
			}
			double now = clock.Elapsed.TotalSeconds;
			Engine.step((float) (now - last_frame));
			last_frame = now;
			show_figures();
		}
	}

	private static void read_lines(BlockingCollection<string> lines)
	{
		string line;
		while ((line = System.Console.ReadLine()) != null)
		{
			lines.Add(line);
		}
		lines.CompleteAdding();
	}

	private static void tap(string line)
	{
		Debug.Log("> " + line);
		UIMultiPopupList popup_list = Object.FindObjectsOfType<UIMultiPopupList>().FirstOrDefault(x => x.isOpen && x.items.Contains(line));
		GameObject target = GameObject.Find(line);
		if (popup_list != null)
		{
			popup_list.selection = line;
		}
		else if (target != null)
		{
			target.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			Debug.Log("(nothing to tap called " + line + ")");
		}
	}

	/// <summary>
	/// Prints the coin, Dozer dollar and XP figures when they change.
	/// </summary>
	private static void show_figures()
	{
		string figures = "coins " + MonoBehaviourSingleton<CoinManager>.Instance.PlayerCoins
			+ ", Dozer $ " + MonoBehaviourSingleton<DozerDollarManager>.Instance.PlayerDozerDollars
			+ ", XP " + MonoBehaviourSingleton<Progression>.Instance.XP
			+ " (level " + MonoBehaviourSingleton<Progression>.Instance.CurrentLevel + ")";
		if (figures != s_figures)
		{
			s_figures = figures;
			Debug.Log("[" + figures + "]");
		}
	}
}
