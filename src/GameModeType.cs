/// <summary>
/// The three modes of a round; MainGame loads GameMode1 to GameMode3 in this order.
/// </summary>
public enum GameModeType
{
    TypeRun = 1,
    SmashBlock = 2,
    WordPuzzel = 3
}
