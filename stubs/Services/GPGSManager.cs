// Stand-in for GPGSManager: Google Play Games sign-in, leaderboards and achievements. There is no Google Play Games here.
using System;

public class GPGSManager
{
    static GPGSManager instance;

    public static GPGSManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GPGSManager();
            }
            return instance;
        }
    }

    public void LoginGPGS()
    {
        Console.WriteLine("GPGS: sign-in failed, there is no Google Play Games here");
    }

    public void ShowAllLeaderBoard()
    {
        Console.WriteLine("GPGS: not signed in, the leaderboards are not shown");
    }

    public void ShowAchievement()
    {
        Console.WriteLine("GPGS: not signed in, the achievements are not shown");
    }

    public void PostRankScoreToLeaderBoard()
    {
        Console.WriteLine("GPGS: not signed in, rank score " + DataManager.Instance.rankScore + " would be posted to the leaderboard");
    }
}
