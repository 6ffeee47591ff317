public class GameManager
{
    public static GameManager Instance { get; } = new GameManager();

    // Set while ads are paused for the session.
    public bool SessionAd;
}
