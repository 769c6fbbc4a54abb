/// <summary>
/// The game's core state that the overlay's statistics panel reads.
/// </summary>
public class Core
{
	/// <summary>
	/// The number of continents unlocked.
	/// </summary>
	public static int num;
}
