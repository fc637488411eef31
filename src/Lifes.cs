/// <summary>
/// Keeps a static life count; Example starts it at 2, then sets 1.
/// </summary>
public class Lifes
{
	public static int goofylifes;
}
