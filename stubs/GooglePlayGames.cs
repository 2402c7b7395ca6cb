// Stand-in for the Google Play Games plugin.
using System;
using UnityEngine;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        public static PlayGamesPlatform Instance = new();

        public bool authenticated { get; private set; }

        public static void Activate() => Social.Active = Instance;

        public void Authenticate(Action<bool> callback)
        {
            // Sign-in succeeds unless PLAY_GAMES_SIGN_IN is "fail" in this stub, unlike the real
            // plugin, which signs in through Google Play Games services.
            authenticated = Environment.GetEnvironmentVariable("PLAY_GAMES_SIGN_IN") != "fail";
            Console.WriteLine(authenticated ? "sign in" : "sign in: refused");
            callback(authenticated);
        }

        public void Report(string id, double value, Action<bool> callback)
        {
            Console.WriteLine($"report {value} to {id}" + (authenticated ? "" : ": refused"));
            callback(authenticated);
        }

        public void ShowLeaderboardUI(string id) => Console.WriteLine("leaderboard " + id);

        public void ShowAchievementsUI() => Console.WriteLine("achievements");
    }
}

// The script imports it and uses nothing of it.
namespace GooglePlayGames.BasicApi { }
