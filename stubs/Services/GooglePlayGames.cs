// Stand-in for Google Play Games (GooglePlayGames, GooglePlayGames.BasicApi): sign-in signs in a
// local player "Player", reported achievements are recorded.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesLocalUser : ILocalUser
    {
        public bool authenticated { get; internal set; }
        public string userName { get; internal set; } = "";
    }

    public class PlayGamesPlatform
    {
        static PlayGamesPlatform instance = new PlayGamesPlatform();

        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance
        {
            get { return instance; }
        }

        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration configuration) { }

        public static PlayGamesPlatform Activate()
        {
            return instance;
        }

        readonly PlayGamesLocalUser user = new PlayGamesLocalUser();

        // Ids of the achievements reported so far, each once, in the order first reported.
        public readonly List<string> ReportedAchievements = new List<string>();

        public ILocalUser localUser
        {
            get { return user; }
        }

        /// <summary>
        /// The silent flag is ignored and sign-in always succeeds, unlike Play Games, where sign-in
        /// can fail or need the player.
        /// </summary>
        public void Authenticate(Action<bool> callback, bool silent)
        {
            user.authenticated = true;
            user.userName = "Player";
            Debug.Log("Play Games: signed in as Player");
            callback?.Invoke(true);
        }

        public void SignOut()
        {
            user.authenticated = false;
            user.userName = "";
            Debug.Log("Play Games: signed out");
        }

        /// <summary>
        /// The progress value is ignored and the callback always gets true.
        /// </summary>
        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (!ReportedAchievements.Contains(achievementID)) ReportedAchievements.Add(achievementID);
            callback?.Invoke(true);
        }

        public void ShowAchievementsUI()
        {
            Debug.Log("Play Games achievements: " + string.Join(", ", ReportedAchievements));
        }

        // EngineLoop.Clear: signed out, nothing reported.
        internal static void Forget()
        {
            instance = new PlayGamesPlatform();
        }
    }
}
