// Stand-in for Google Play games of Stan's Android Native (SA_Singleton, GooglePlayConnection,
// GooglePlayManager, GP*, AndroidMessage): a sign-in service, not rebuilt. It connects a frame after
// connect(), keeps submitted scores and unlocked achievements in memory and answers loads from them.
using System;
using System.Collections.Generic;
using UnityEngine;

public class SA_Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    static T made;

    public static T instance
    {
        get
        {
            if (made == null)
            {
                var go = new GameObject(typeof(T).Name);
                DontDestroyOnLoad(go);
                made = (T)go.AddComponent(typeof(T));
            }
            return made;
        }
    }
}

public class GooglePlayConnectionResult
{
    public bool IsSuccess;
    public string code;
}

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection>
{
    public static event Action<GooglePlayConnectionResult> ActionConnectionResultReceived;
    public static bool connected;
    bool connecting;

    public void connect() => connecting = true;

    void Update()
    {
        if (!connecting) return;
        connecting = false;
        connected = true;
        // Connection here always succeeds on the first Update after connect(), with no sign-in,
        // whereas a real Google Play sign-in can fail or need the player.
        ActionConnectionResultReceived?.Invoke(new GooglePlayConnectionResult { IsSuccess = true, code = "SUCCESS" });
    }
}

public class GooglePlayResult
{
    public bool isSuccess;
    public string message;

    public GooglePlayResult()
    {
        isSuccess = GooglePlayConnection.connected;
        message = isSuccess ? "" : "not connected";
    }
}

public enum GPBoardTimeSpan { TODAY, WEEK, ALL_TIME }
public enum GPCollectionType { GLOBAL, FRIENDS }

public class GPScore
{
    public long score;
}

public class GPLeaderBoard
{
    public string id;
    public GPScore playerScore = new GPScore();
    public GPScore GetCurrentPlayerScore(GPBoardTimeSpan span, GPCollectionType collection) => playerScore;
}

public class GPAchievement
{
    public string id, name, description = "", type = "TYPE_STANDARD", state = "STATE_UNLOCKED";
    public int currentSteps, totalSteps;
}

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
    public static event Action<GooglePlayResult> ActionLeaderboardsLoaded;
    public static event Action<GooglePlayResult> ActionAchievementsLoaded;
    public Dictionary<string, GPAchievement> achievements = new Dictionary<string, GPAchievement>();
    readonly Dictionary<string, GPLeaderBoard> boards = new Dictionary<string, GPLeaderBoard>();

    public void submitScoreById(string id, long score)
    {
        if (!GooglePlayConnection.connected || id == null) return;
        if (!boards.ContainsKey(id)) boards[id] = new GPLeaderBoard { id = id };
        boards[id].playerScore.score = score;
    }

    public void UnlockAchievementById(string id)
    {
        if (GooglePlayConnection.connected) achievements[id] = new GPAchievement { id = id, name = id };
    }

    public void loadLeaderBoards() => ActionLeaderboardsLoaded?.Invoke(new GooglePlayResult());
    public void loadAchievements() => ActionAchievementsLoaded?.Invoke(new GooglePlayResult());
    public GPLeaderBoard GetLeaderBoard(string id) => boards.TryGetValue(id, out var b) ? b : null;
    public GPAchievement GetAchievement(string id) => achievements.TryGetValue(id, out var a) ? a : null;
    /// <summary>
    /// Shows nothing, whereas Google Play opens its leaderboard screen.
    /// </summary>
    public void showLeaderBoardById(string id) { }
    public void showAchievementsUI() => Debug.Log("achievements UI");
}

public static class AndroidMessage
{
    public static void Create(string title, string message) => Debug.Log(title + message);
}
