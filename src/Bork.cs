/// <summary>
/// The bark flags; Deactivate clears both when the player walks into its trigger.
/// </summary>
public class Bork
{
    public static bool isTextActive;
    public static bool isBarking;
}
