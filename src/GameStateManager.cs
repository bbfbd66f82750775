/// <summary>
/// Holds the current game state; the runner sets it before each screen update.
/// </summary>
public class GameStateManager
{
    public enum GameState { PLAYING, SCORE, END }

    public GameState state;
}
