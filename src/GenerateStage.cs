/// <summary>
/// Holds one static flag, which Example prints once the loop ends.
/// </summary>
public class GenerateStage
{
	public static bool chickNonExist;
}
