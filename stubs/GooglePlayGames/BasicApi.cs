// Stand-in for the Google Play Games plugin's BasicApi types (sign-in, leaderboards, saved games).
// It does not reach the real service; see PlayGamesPlatform.cs.
namespace GooglePlayGames.BasicApi
{
    public enum LeaderboardTimeSpan { Daily, AllTime }

    /// <summary>Answers to the saved-game slot calls LoadState and UpdateState.</summary>
    public interface OnStateLoadedListener
    {
        void OnStateLoaded(bool success, int slot, byte[] data);
        byte[] OnStateConflict(int slot, byte[] localData, byte[] serverData);
        void OnStateSaved(bool success, int slot);
    }
}
