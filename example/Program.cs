using System.Globalization;

/// <summary>
/// Plays Unity's part for the overlay with the stand-in in stubs/: sets the screen and the game
/// state from the arguments, makes the overlay with blank placeholder art, calls Start once, OnGUI
/// once for each click and once more with none, so the finished frame is printed.
/// </summary>
public static class Program
{
	/// <summary>
	/// Each argument is name=value for a public static field of vars, Core or UnityEngine.Screen, or
	/// click=x,y for a mouse click at that screen point, top-left origin; clicks go in the order given.
	/// </summary>
	public static int Main(string[] args)
	{
		UnityEngine.Screen.width = 1920;
		UnityEngine.Screen.height = 1080;
		System.Collections.Generic.List<(float x, float y)> clicks = new System.Collections.Generic.List<(float x, float y)>();
		foreach (string arg in args) {
			string[] pair = arg.Split('=', 2);
			if (pair[0] == "click") {
				string[] point = pair[1].Split(',');
				clicks.Add((float.Parse(point[0], CultureInfo.InvariantCulture), float.Parse(point[1], CultureInfo.InvariantCulture)));
				continue;
			}
			System.Reflection.FieldInfo field = typeof(vars).GetField(pair[0]) ?? typeof(Core).GetField(pair[0]) ?? typeof(UnityEngine.Screen).GetField(pair[0]);
			if (field == null) {
				System.Console.WriteLine("Unknown name: " + pair[0]);
				return 1;
			}
			field.SetValue(null, System.Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
		}

		SpreadStatsOverlay overlay = new SpreadStatsOverlay();
		overlay.backg = new UnityEngine.GUIStyle();
		overlay.transGreen = new UnityEngine.GUIStyle();
		overlay.font = new UnityEngine.GUIStyle();
		overlay.back2 = new UnityEngine.Texture2D(64, 64);
		overlay.color = new UnityEngine.Texture2D(1, 1);
		overlay.color2 = new UnityEngine.Texture2D(1, 1);
		overlay.Start();
		foreach ((float x, float y) click in clicks) {
			UnityEngine.GUI.click = click;
			overlay.OnGUI();
		}
		UnityEngine.GUI.click = null;
		overlay.OnGUI();
		return 0;
	}
}
