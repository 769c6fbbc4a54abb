using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

/// <summary>
/// Each test runs the example, which joins the overlay as Unity does (placeholder art, Start, then
/// OnGUI with or without a click), and reads the frame that the stand-in prints. The game state is
/// static, so it is reset before each test and the tests stay in this one class.
/// </summary>
public class SpreadStatsOverlayTests
{
	public SpreadStatsOverlayTests()
	{
		foreach (System.Reflection.FieldInfo field in typeof(vars).GetFields().Concat(typeof(Core).GetFields())) {
			field.SetValue(null, Convert.ChangeType(0, field.FieldType));
		}
	}

	static string[] Run(params string[] args)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Assert.Equal(0, Program.Main(args));
		return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	static float[] RectOf(string line)
	{
		int open = line.IndexOf('(');
		return line.Substring(open + 1, line.IndexOf(')') - open - 1).Split(", ").Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
	}

	static string[] Labels(string[] frame)
	{
		return frame.Where(l => l.StartsWith("Label ")).Select(l => l.Substring(l.IndexOf('"'))).ToArray();
	}

	/// <summary>
	/// The four rating rows: each label shows its rating and each fill is 0.345 x width x rating / 100.
	/// </summary>
	static void AssertRows(string[] frame, params float[] ratings)
	{
		string[] names = { "Effectivity", "Spreadability", "Detectability", "Traceability" };
		string[] fills = frame.Where(l => l.StartsWith("DrawTexture ")).Where((l, i) => i % 2 == 1).ToArray();
		Assert.Equal(4, fills.Length);
		for (int i = 0; i < 4; i++) {
			Assert.Contains("\"" + names[i] + ": " + ratings[i] + "\" size 54", Labels(frame));
			Assert.Equal(0.345 * 1920 * ratings[i] / 100, RectOf(fills[i])[2], 0.01);
		}
	}

	[Fact]
	public void FrameIsDrawnOnlyWhileSlikaworldIsOne()
	{
		Assert.Empty(Run("slikaworld=0", "numberofchar=1"));
		string[] frame = Run("slikaworld=1", "numberofchar=0");
		Assert.Equal(new[] { "Box", "Box", "Box", "DrawTextureWithTexCoords", "DrawTextureWithTexCoords", "Label", "Label" }, frame.Select(l => l.Split(' ')[0]));
		Assert.Equal(new float[] { 0, 0, 1920, 1080 }, RectOf(frame[0]));
		Assert.Equal(new[] { "\"Your malware\" size 108", "\"Statistic\" size 108" }, Labels(frame));
	}

	[Fact]
	public void StrainOneButtonsRaiseTheirValuesByTheirSteps()
	{
		Run("slikaworld=1", "numberofchar=1", "click=1000,1000", "click=100,40");
		Assert.Equal(new float[] { 0, 0, 0, 0, 0 }, new float[] { vars.Spreadability, vars.Efficiency, vars.Detectability, vars.Traceability, vars.money });
		// Buttons from the top, 108 px apart at 1080 high: Spread once, Spreadmore twice, Eff once,
		// Effmore twice, Det once, Detmore twice, Trace twice, MONEYMORE once.
		int[] times = { 1, 2, 1, 2, 1, 2, 2, 1 };
		string[] clicks = times.SelectMany((n, i) => Enumerable.Repeat("click=100," + (60 + 108 * i), n)).ToArray();
		string[] frame = Run(new[] { "slikaworld=1", "numberofchar=1" }.Concat(clicks).ToArray());
		Assert.Equal(8, frame.Count(l => l.StartsWith("Button ")));
		Assert.Equal(new float[] { 31, 31, 31, 2, 10000 }, new float[] { vars.Spreadability, vars.Efficiency, vars.Detectability, vars.Traceability, vars.money });
	}

	[Fact]
	public void StrainOneRowsShowItsRatings()
	{
		AssertRows(Run("slikaworld=1", "numberofchar=1", "Efficiency=50", "Spreadability=20", "Detectability=100", "Traceability=10", "Efficiency1=7"), 50, 20, 100, 10);
	}

	[Fact]
	public void StrainTwoShowsTheFieldsEndingInOneWithoutButtonsOrStatistics()
	{
		string[] frame = Run("slikaworld=1", "numberofchar=2", "Efficiency1=50", "Spreadability1=20", "Detectability1=100", "Traceability1=10", "Efficiency=7", "money=500");
		AssertRows(frame, 50, 20, 100, 10);
		Assert.DoesNotContain(frame, l => l.StartsWith("Button "));
		Assert.Equal(6, Labels(frame).Length);
	}

	[Fact]
	public void StatisticsPanelShowsTheRolledAddressAndTheGameState()
	{
		string[] frame = Run("slikaworld=1", "numberofchar=1", "Num_Infected=7", "money=500", "coin=3", "boss_n_def=2", "num=4");
		string[] labels = Labels(frame);
		Assert.Contains("\"IP adress: " + SpreadStatsOverlay.IpOctet1 + "." + SpreadStatsOverlay.IpOctet2 + "." + SpreadStatsOverlay.IpOctet3 + "." + SpreadStatsOverlay.IpOctet4 + "\" size 54", labels);
		foreach (string shown in new[] { "Infected: 7", "Money: 500", "Coins: 3", "Bosses defeated: 2", "Continents unlocked: 4" }) {
			Assert.Contains("\"" + shown + "\" size 54", labels);
		}
		// Every statistics row is as wide as its panel.
		Assert.All(frame.Where(l => l.StartsWith("Label (1017.6")), l => Assert.Equal(0.43 * 1920, RectOf(l)[2], 0.01));
	}

	[Fact]
	public void StartRollsOctetsWithin0To254AndRandomWithin0To5()
	{
		SpreadStatsOverlay overlay = new SpreadStatsOverlay();
		bool[] seen = new bool[6];
		for (int i = 0; i < 2000; i++) {
			overlay.Start();
			foreach (object octet in new[] { SpreadStatsOverlay.IpOctet1, SpreadStatsOverlay.IpOctet2, SpreadStatsOverlay.IpOctet3, SpreadStatsOverlay.IpOctet4 }) {
				Assert.InRange((int)octet, 0, 254);
			}
			Assert.InRange(overlay.random, 0, 5);
			seen[overlay.random] = true;
		}
		Assert.All(seen, Assert.True);
	}
}
