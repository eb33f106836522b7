// Stand-in for Google Play Games' platform and client configuration (GooglePlayGames, GooglePlayGames.BasicApi).
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        static PlayGamesPlatform instance;
        internal static PlayGamesClientConfiguration configuration;

        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (instance == null) instance = new PlayGamesPlatform();
                return instance;
            }
        }

        public RealTimeMultiplayerClient RealTime { get; } = new RealTimeMultiplayerClient();

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            PlayGamesPlatform.configuration = configuration;
        }

        /// <summary>
        /// Activate only returns Instance in this stub; the real Google Play Games Activate also
        /// makes the platform Social.Active, so that Social calls go through it.
        /// </summary>
        public static PlayGamesPlatform Activate()
        {
            return Instance;
        }

        public void SignOut()
        {
            Social.localUser.SignOut();
        }

        internal static void Reset()
        {
            instance = null;
            configuration = null;
            DebugLogEnabled = false;
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public delegate void InvitationReceivedDelegate(Invitation invitation, bool shouldAutoAccept);

    public class PlayGamesClientConfiguration
    {
        public InvitationReceivedDelegate InvitationDelegate { get; private set; }

        public class Builder
        {
            InvitationReceivedDelegate invitationDelegate;

            public Builder WithInvitationDelegate(InvitationReceivedDelegate invitationDelegate)
            {
                this.invitationDelegate = invitationDelegate;
                return this;
            }

            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration { InvitationDelegate = invitationDelegate };
            }
        }
    }
}
