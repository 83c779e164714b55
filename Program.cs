// The start: does the engine's part.
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// The fields are set before Frame(0), so they are in place when the stub first calls Start and
	/// Update.
	/// </summary>
	private static RuningAnimation Scene()
	{
		GameObject character = new GameObject();
		character.AddComponent<Image>();
		RuningAnimation animation = character.AddComponent<RuningAnimation>();
		animation.Time = 1;
		animation.idle = new Sprite { name = "idle" };
		animation.images = new[] { new Sprite { name = "run 1" }, new Sprite { name = "run 2" } };
		animation.suaraKarung = character.AddComponent<AudioSource>();
		animation.Frame(0);
		return animation;
	}

	public static void Run()
	{
		RuningAnimation animation = Scene();
		animation.Run();
		// Each Frame advances the stub clock by Time seconds before Update, so a call invoked
		// during one frame with a delay of at most Time fires in the next.
		for (int frame = 0; frame < 3; frame++)
		{
			animation.Frame(animation.Time);
		}
		animation.Stop();
		animation.Frame(animation.Time);
	}

	public static void Step()
	{
		RuningAnimation animation = Scene();
		// No Frame is called here, so the clock never moves and no invoked call ever fires.
		for (int step = 0; step < 14; step++)
		{
			animation.Runnnig();
		}
		animation.RunningStop();
	}

	public static void About()
	{
		GameObject popup = new GameObject();
		AboutPopup about = popup.AddComponent<AboutPopup>();
		about.googleAnalytic = popup.AddComponent<GoogleAnalyticsV3>();
		about.Show();
	}

	public static void Main()
	{
		Run();
		Step();
		About();
	}
}
