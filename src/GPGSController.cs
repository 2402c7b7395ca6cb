/*
 * Connects the game to Google Play Games. One persistent instance activates the platform on Awake
 * and signs in on Start. Its public methods open the leaderboard and achievement screens and
 * submit Level.totalLevel as a score. Every frame while signed in, it reports each achievement
 * whose threshold that total has reached.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;

public class GPGSController : MonoBehaviour
{
    public static GPGSController instance;

    /// <summary>
    /// These thresholds pair by index with levelAchievements, so both arrays must keep the same
    /// length; a total of 30 meets the first two, 5 and 25.
    /// </summary>
    int[] leveled = { 5, 25, 50, 100, 150 };
    string[] levelAchievements = { "<ACHIEVEMENT_ID_1>", "<ACHIEVEMENT_ID_2>", "<ACHIEVEMENT_ID_3>", "<ACHIEVEMENT_ID_4>", "<ACHIEVEMENT_ID_5>" };

    private void Awake()
    {
        MakeSingleton();
        PlayGamesPlatform.Activate();
    }

    private void Start()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Debug.Log("Sukses Login");
            }
            else
            {
                Debug.Log("Gagal Login");
            }
        });
    }

    private void Update()
    {
        UnlockAchievements();
    }

    private void MakeSingleton()
    {
        if (instance != null)
        {
            // A later copy destroys its own object, so only the first instance persists across
            // scene loads.
            Destroy(gameObject);
        }
        else
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
    }

    public void OpenLeaderboards()
    {
        if (Social.localUser.authenticated)
            PlayGamesPlatform.Instance.ShowLeaderboardUI("<LEADERBOARD_ID>");
    }

    public void OpenAchievements()
    {
        if (Social.localUser.authenticated)
            Social.ShowAchievementsUI();
    }

    public void SignIn()
    {
        // Asks again only when not signed in; the result is ignored.
        if (!Social.localUser.authenticated)
        {
            Social.localUser.Authenticate((bool success) => { });
        }
    }

    public void ReportLevelData()
    {
        ReportLevel(Level.totalLevel);
    }

    private void ReportLevel(int level)
    {
        Social.ReportScore(level, "<LEADERBOARD_ID>", (bool success) => { });
    }

    private void UnlockAchievements()
    {
        if (Social.localUser.authenticated)
        {
            for (int i = 0; i < leveled.Length; i++)
            {
                if (Level.totalLevel >= leveled[i])
                {
                    // A value of 100 marks the achievement fully complete; the report repeats
                    // every frame that the threshold is met.
                    Social.ReportProgress(levelAchievements[i], 100d, (bool success) => { });
                }
            }
        }
    }
}
