public class SaveData
{
    public static SaveData Instance { get; } = new SaveData();

    // Set once the player has bought ad removal.
    public bool RemoveAds;
}
