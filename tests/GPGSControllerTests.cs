/*
 * Runs one GPGSController through a fixed job sequence, with sign-in allowed or refused, and
 * compares its console output, each line ended by "|", to the expected trace.
 */
using System;
using System.IO;
using Xunit;

public class GPGSControllerTests
{
    [Theory]
    [InlineData(null, "sign in|Sukses Login|report 100 to <ACHIEVEMENT_ID_1>|report 100 to <ACHIEVEMENT_ID_2>|leaderboard <LEADERBOARD_ID>|achievements|report 25 to <LEADERBOARD_ID>|")]
    [InlineData("fail", "sign in: refused|Gagal Login|report 25 to <LEADERBOARD_ID>: refused|sign in: refused|")]
    public void JobsGoThroughPlayGames(string signIn, string expected)
    {
        // Null removes the variable, so the stub's sign-in succeeds.
        Environment.SetEnvironmentVariable("PLAY_GAMES_SIGN_IN", signIn);
        var console = new StringWriter { NewLine = "|" };
        Console.SetOut(console);
        // Level 25 is the value expected in the leaderboard report.
        Level.totalLevel = 25;
        var controller = new GPGSController();
        foreach (var job in new[] { "Awake", "Start", "Update", "OpenLeaderboards", "OpenAchievements", "ReportLevelData", "SignIn" })
            controller.SendMessage(job);
        Assert.Equal(expected, console.ToString());
    }
}
