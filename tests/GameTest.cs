using UnityEngine;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test begins on a fresh game: an empty scene, no saved values, no A/B values, an unpaid store,
/// a device with nothing installed and a network; what the game prints is kept in Output.
/// </summary>
public abstract class GameTest : IDisposable
{
	private readonly TextWriter m_console = Console.Out;
	private readonly StringWriter m_output = new StringWriter();

	protected GameTest()
	{
		Engine.reset();
		ABService.clear();
		AppStore.clear();
		MarketUtilities.clear();
		set_member(AppIDs.Instance, "m_playhaven_id", string.Empty);
		set_member(AppIDs.Instance, "m_playhaven_secret", string.Empty);
		GCPlayHavenInterstitial.destroy();
		AdSystem.IsBusy = false;
		Application.isEditor = false;
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Platforms.platform = Platform.AndroidPlatform;
		CoinDozerPlatforms.IsPro = false;
		Console.SetOut(m_output);
	}

	public void Dispose()
	{
		Console.SetOut(m_console);
	}

	protected string Output
	{
		get
		{
			return m_output.ToString();
		}
	}

	/// <summary>
	/// Starts the game as the program does: an object with the start on it.
	/// </summary>
	protected static void start()
	{
		new GameObject("GameLoader").AddComponent<GameLoader>();
	}

	protected static UIMultiPopupList PopupList
	{
		get
		{
			return UnityEngine.Object.FindObjectOfType<UIMultiPopupList>();
		}
	}

	/// <summary>
	/// Taps the debug menu open, then picks each item in turn, as a player would.
	/// </summary>
	protected static void pick(params string[] items)
	{
		click("DebugMenu");
		foreach (string item in items)
		{
			Assert.Contains(item, PopupList.items);
			PopupList.selection = item;
		}
	}

	protected static void click(string object_name)
	{
		GameObject.Find(object_name).SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// Steps frames of a tenth of a second until the seconds have passed.
	/// </summary>
	protected static void wait(float seconds)
	{
		for (float waited = 0f; waited < seconds; waited += 0.1f)
		{
			Engine.step(0.1f);
		}
	}

	/// <summary>
	/// Sets a field or property, public or not, as an asset or the editor would.
	/// </summary>
	protected static void set_member(object target, string name, object value)
	{
		for (Type type = target.GetType(); type != null; type = type.BaseType)
		{
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			FieldInfo field = type.GetField(name, flags);
			PropertyInfo property = type.GetProperty(name, flags);
			if (field != null || property != null)
			{
				if (field != null)
				{
					field.SetValue(target, value);
				}
				else
				{
					property.SetValue(target, value);
				}
				return;
			}
		}
		throw new MissingMemberException(target.GetType().Name, name);
	}

	protected static int Coins
	{
		get
		{
			return MonoBehaviourSingleton<CoinManager>.Instance.PlayerCoins;
		}
	}

	protected static int DozerDollars
	{
		get
		{
			return MonoBehaviourSingleton<DozerDollarManager>.Instance.PlayerDozerDollars;
		}
	}
}
