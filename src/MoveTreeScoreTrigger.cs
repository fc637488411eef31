/// <summary>
/// Holds a static speed, set to 5 by Example before the chick starts.
/// </summary>
public class MoveTreeScoreTrigger
{
	public static float speedObject;
}
