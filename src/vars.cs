/// <summary>
/// Game state shared by the game's scripts. The overlay reads which strain is shown and its
/// statistics here, and its test buttons write the first strain's ratings and money back.
/// </summary>
public class vars
{
	/// <summary>
	/// 1 while the overlay is open; at any other value it draws nothing.
	/// </summary>
	public static int slikaworld;
	/// <summary>
	/// The strain shown: 1 or 2.
	/// </summary>
	public static int numberofchar;
	/// <summary>
	/// The first strain's ratings. A bar is full at 100; float so that it fills in proportion below.
	/// </summary>
	public static float Efficiency;
	public static float Spreadability;
	public static float Detectability;
	public static float Traceability;
	/// <summary>
	/// The second strain's ratings, drawn the same way.
	/// </summary>
	public static float Efficiency1;
	public static float Spreadability1;
	public static float Detectability1;
	public static float Traceability1;
	public static int money;
	public static int Num_Infected;
	public static int coin;
	/// <summary>
	/// The number of bosses defeated.
	/// </summary>
	public static int boss_n_def;
}
