/// <summary>
/// Holds four leaderboard ID strings as const fields, whose values are compiled into any code that
/// reads them.
/// </summary>
public static class GPGSIds {
    public const string leaderboard = "YOUR_LEADERBOARD_ID_1";
    public const string leaderboard_2 = "YOUR_LEADERBOARD_ID_2";
    public const string leaderboard_4 = "YOUR_LEADERBOARD_ID_4";
    public const string leaderboard_3 = "YOUR_LEADERBOARD_ID_3";
}
