/*
 * Draws a full-screen two-panel stats overlay with Unity's immediate-mode GUI while
 * vars.slikaworld equals 1, reading its numbers from the static vars and Core classes. Start rolls
 * four random octets once into static fields, and OnGUI formats them as an IP address. Every OnGUI
 * pass draws the backgrounds and header titles, then branches on vars.numberofchar. Value 1 shows
 * buttons that raise stats, the stat labels and bars, and the right-hand panel of counters; value
 * 2 shows only labels and bars built from the suffixed fields. Headers and stat lines share one
 * GUIStyle, so its font size is reassigned before each group is drawn.
 */
using System;

[System.Serializable]
public class SpreadStatsOverlay : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Style for the full-screen box drawn behind everything; the box is given no text, so only the
	/// style's background shows.
	/// </summary>
	public UnityEngine.GUIStyle backg;
	/// <summary>
	/// Style for both panel boxes, each 43% of the screen wide and 80% high.
	/// </summary>
	public UnityEngine.GUIStyle transGreen;
	/// <summary>
	/// One style for all labels; OnGUI changes its fontSize in place, so whatever was assigned last
	/// is what the next label uses.
	/// </summary>
	public UnityEngine.GUIStyle font;
	/// <summary>
	/// Header strip texture, tiled across the top tenth of both panels; OnGUI sets its wrap mode to
	/// Repeat.
	/// </summary>
	public UnityEngine.Texture2D back2;
	/// <summary>
	/// Backdrop texture for the stat bars, drawn full length whatever the stat value.
	/// </summary>
	public UnityEngine.Texture2D color;
	/// <summary>
	/// Fill texture for the stat bars, drawn on top of color with a width that grows with the stat.
	/// </summary>
	public UnityEngine.Texture2D color2;
	public int random;
	public float width1;
	/// <summary>
	/// The four octets are static, so every instance shows the same address, and the value from the
	/// latest Start call wins. They hold boxed ints, which String.Concat turns into text.
	/// </summary>
	[System.NonSerialized]
	public static object IpOctet1;
	[System.NonSerialized]
	public static object IpOctet2;
	[System.NonSerialized]
	public static object IpOctet3;
	[System.NonSerialized]
	public static object IpOctet4;

	/// <summary>
	/// Runs once before this component's first frame and rolls a new address each time the
	/// component starts.
	/// </summary>
	public virtual void Start()
	{
		// The int overload of Random.Range excludes its upper bound, so each octet lies in 0..254.
		IpOctet1 = UnityEngine.Random.Range(0, 255);
		IpOctet2 = UnityEngine.Random.Range(0, 255);
		IpOctet3 = UnityEngine.Random.Range(0, 255);
		IpOctet4 = UnityEngine.Random.Range(0, 255);
		// Lies in 0..5, because the upper bound is excluded.
		random = UnityEngine.Random.Range(0, 6);
		}

		/// <summary>
		/// Unity can call this several times per frame, once per GUI event, so everything is drawn
		/// again on each pass. GUI.Button returns true only on the event for the click itself, so
		/// each click adds to a stat just once.
		/// </summary>
		public virtual void OnGUI()
		{

		// Nothing at all is drawn unless this flag equals 1.
		if (vars.slikaworld == 1) {
				// GUI draws in call order, so this full-screen box goes first and everything after
				// it lands on top.
				UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), string.Empty, backg);
				UnityEngine.GUI.Box(new UnityEngine.Rect((UnityEngine.Screen.width * 0.06f), UnityEngine.Screen.height * 0.1f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), string.Empty, transGreen);
				UnityEngine.GUI.Box(new UnityEngine.Rect((UnityEngine.Screen.width * 0.51f), (UnityEngine.Screen.height * 0.1f), UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), string.Empty, transGreen);
				// Repeat is needed for texture coordinates above 1 to tile the strip rather than
				// stretch its edge pixels.
				back2.wrapMode = UnityEngine.TextureWrapMode.Repeat;
				// UV width is 60% of screen width divided by texture width, giving a tile count.
				// On a 1920-wide screen with a 64-pixel texture: 1152/64 = 18 repeats, packed into
				// a strip only 43% of the screen wide.
				UnityEngine.GUI.DrawTextureWithTexCoords(new UnityEngine.Rect(UnityEngine.Screen.width * 0.06f, (UnityEngine.Screen.height * 0.1f), UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.1f), back2, new UnityEngine.Rect(0, 0, ((UnityEngine.Screen.width * 0.6f) / back2.width), ((UnityEngine.Screen.height * 0.15f) / back2.height)));
				UnityEngine.GUI.DrawTextureWithTexCoords(new UnityEngine.Rect((UnityEngine.Screen.width * 0.51f), UnityEngine.Screen.height * 0.1f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.1f), back2, new UnityEngine.Rect(0, 0, ((UnityEngine.Screen.width * 0.6f) / back2.width), ((UnityEngine.Screen.height * 0.15f) / back2.height)));
				font.fontSize = (int)(UnityEngine.Screen.height * 0.1f);
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.07f, UnityEngine.Screen.height * 0.1f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), "Your malware", font);
				UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.52f, UnityEngine.Screen.height * 0.1f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), "Statistic", font);

				// Only branch 1 shows the buttons and the right-panel counters; branch 2 shows its
				// own stat fields and no buttons.
				if (global::vars.numberofchar == 1) {
					// Halves the header size for the stat lines. Neither later branch runs for any
					// other value, so the header size carries into the rest of the pass.
					font.fontSize = (int)(UnityEngine.Screen.height * 0.05f);
					// Buttons are placed by screen fraction but sized at a fixed 200x50 pixels, so
					// on small screens the 10% vertical steps can make them overlap.
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.05f, 200, 50), "Spread")) {
						vars.Spreadability = (vars.Spreadability + 1);
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.15f, 200, 50), "Spreadmore")) {
						// The "more" buttons add 15 in one click, where the plain buttons add 1.
						vars.Spreadability = (vars.Spreadability + 15);
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.25f, 200, 50), "Eff")) {
						vars.Efficiency = (vars.Efficiency + 1);
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.35f, 200, 50), "Effmore")) {
						vars.Efficiency = (vars.Efficiency + 15);
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.45f, 200, 50), "Det")) {
						vars.Detectability = (vars.Detectability + 1);
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.55f, 200, 50), "Detmore")) {
						vars.Detectability = (vars.Detectability + 15);
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.65f, 200, 50), "Trace")) {
						vars.Traceability = (vars.Traceability + 1);
					}
					if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width * 0.05f, UnityEngine.Screen.height * 0.75f, 200, 50), "MONEYMORE")) {
						// Money grows by 10000 per click and has no upper limit in this code.
						vars.money = (vars.money + 10000);
					}
					// Each stat is drawn as a label, then a backdrop bar, then a fill bar, with
					// the rows 15% of screen height apart.
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.08f, UnityEngine.Screen.height * 0.25f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Effectivity: ", (object)global::vars.Efficiency), font);
					// The last two arguments turn on alpha blending and set a 10:1 image aspect,
					// which StretchToFill ignores.
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.08f), UnityEngine.Screen.height * 0.31f, (UnityEngine.Screen.width * 0.35f), UnityEngine.Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					// Fill width is screen width × 0.345 × (stat/100). When stat/100 is 1, the
					// fill starts 0.003 in and ends at 0.428, inside the backdrop's 0.08–0.43.
					// Vertically it spans 0.315–0.327, inside the backdrop's 0.31–0.333.
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.083f), UnityEngine.Screen.height * 0.315f, UnityEngine.Screen.width * (0.345f * (global::vars.Efficiency / 100)), UnityEngine.Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.08f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Spreadability: ", (object)global::vars.Spreadability), font);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.08f), UnityEngine.Screen.height * 0.46f, (UnityEngine.Screen.width * 0.35f), UnityEngine.Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.083f), UnityEngine.Screen.height * 0.465f, UnityEngine.Screen.width * (0.345f * (global::vars.Spreadability / 100)), UnityEngine.Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.08f, UnityEngine.Screen.height * 0.55f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Detectability: ", (object)global::vars.Detectability), font);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.08f), UnityEngine.Screen.height * 0.61f, (UnityEngine.Screen.width * 0.35f), UnityEngine.Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.083f), UnityEngine.Screen.height * 0.615f, UnityEngine.Screen.width * (0.345f * (global::vars.Detectability / 100)), UnityEngine.Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.08f, UnityEngine.Screen.height * 0.7f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Traceability: ", (object)global::vars.Traceability), font);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.08f), UnityEngine.Screen.height * 0.76f, (UnityEngine.Screen.width * 0.35f), UnityEngine.Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.083f), UnityEngine.Screen.height * 0.765f, UnityEngine.Screen.width * (0.345f * (global::vars.Traceability / 100)), UnityEngine.Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
				}
				else if (vars.numberofchar == 2)
				{
					// Branch 2 sets the stat font size the same way but draws the fields with a 1
					// suffix, with the same rows and bar formula as branch 1.
					font.fontSize = (int)(UnityEngine.Screen.height * 0.05f);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.08f, UnityEngine.Screen.height * 0.25f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Effectivity: ", (object)global::vars.Efficiency1), font);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.08f), UnityEngine.Screen.height * 0.31f, (UnityEngine.Screen.width * 0.35f), UnityEngine.Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.083f), UnityEngine.Screen.height * 0.315f, UnityEngine.Screen.width * (0.345f * (global::vars.Efficiency1 / 100)), UnityEngine.Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.08f, UnityEngine.Screen.height * 0.4f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Spreadability: ", (object)global::vars.Spreadability1), font);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.08f), UnityEngine.Screen.height * 0.46f, (UnityEngine.Screen.width * 0.35f), UnityEngine.Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.083f), UnityEngine.Screen.height * 0.465f, UnityEngine.Screen.width * (0.345f * (global::vars.Spreadability1 / 100)), UnityEngine.Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.08f, UnityEngine.Screen.height * 0.55f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Detectability: ", (object)global::vars.Detectability1), font);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.08f), UnityEngine.Screen.height * 0.61f, (UnityEngine.Screen.width * 0.35f), UnityEngine.Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.083f), UnityEngine.Screen.height * 0.615f, UnityEngine.Screen.width * (0.345f * (global::vars.Detectability1 / 100)), UnityEngine.Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.08f, UnityEngine.Screen.height * 0.7f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Traceability: ", (object)global::vars.Traceability1), font);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.08f), UnityEngine.Screen.height * 0.76f, (UnityEngine.Screen.width * 0.35f), UnityEngine.Screen.height * 0.023f), color, UnityEngine.ScaleMode.StretchToFill, true, 10f);
					UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width * 0.083f), UnityEngine.Screen.height * 0.765f, UnityEngine.Screen.width * (0.345f * (global::vars.Traceability1 / 100)), UnityEngine.Screen.height * 0.012f), color2, UnityEngine.ScaleMode.StretchToFill, true, 10f);
				}
				// Tested as a separate if, so it runs after the stat block within the same pass;
				// it fills the right-hand panel.
				if (vars.numberofchar == 1) {
					// The octets are joined with dots into the address text; the values stay fixed
					// until Start runs again.
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.53f, UnityEngine.Screen.height * 0.25f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat(new object[] { "IP adress: ", IpOctet1, ".", IpOctet2, ".", IpOctet3, ".", IpOctet4 }), font);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.53f, UnityEngine.Screen.height * 0.32f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Infected: ", (object)global::vars.Num_Infected), font);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.53f, UnityEngine.Screen.height * 0.39f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Money: ", (object)global::vars.money), font);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.53f, UnityEngine.Screen.height * 0.46f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Coins: ", (object)global::vars.coin), font);
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.53f, UnityEngine.Screen.height * 0.53f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Bosses defeated: ", (object)global::vars.boss_n_def), font);
					// This count comes from Core.num, not from vars like the other counters.
					UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width * 0.53f, UnityEngine.Screen.height * 0.6f, UnityEngine.Screen.width * 0.43f, UnityEngine.Screen.height * 0.8f), String.Concat("Continents unlocked: ", (object)global::Core.num), font);
				}
				else if (vars.numberofchar == 2) {

				}
			}
		}
}
