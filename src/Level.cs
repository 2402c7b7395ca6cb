public class Level
{
    // The player's level, set by the game.
    public static int totalLevel;
}
