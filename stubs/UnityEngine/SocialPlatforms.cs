// Stand-in for UnityEngine.Social and UnityEngine.SocialPlatforms: sign-in of the local user and score reports.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        static readonly LocalUser user = new LocalUser();

        // Host-only: every ReportScore call, in order.
        public static readonly List<(long score, string board)> reportedScores = new List<(long score, string board)>();

        public static LocalUser localUser { get { return user; } }

        // Records the score; the callback hears on the next frame whether the user is signed in.
        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            reportedScores.Add((score, board));
            bool signedIn = user.authenticated;
            if (callback != null) Host.later.Add(() => Answer(callback, signedIn));
        }

        // A callback's exception is logged and the frame goes on, as in Unity.
        internal static void Answer(Action<bool> callback, bool success)
        {
            try { callback(success); }
            catch (Exception e) { Debug.LogException(e); }
        }

        internal static void Reset()
        {
            user.SignOut();
            reportedScores.Clear();
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public class LocalUser
    {
        public string userName { get; private set; }
        public string id { get; private set; }
        public bool authenticated { get; private set; }
        public Texture2D image { get; private set; }

        // Sign-in succeeds for this machine's user; the callback hears it on the next frame.
        public void Authenticate(Action<bool> callback)
        {
            Host.later.Add(() =>
            {
                userName = Environment.UserName;
                id = "local_" + Environment.UserName;
                image = new Texture2D(96, 96);
                authenticated = true;
                if (callback != null) Social.Answer(callback, true);
            });
        }

        internal void SignOut()
        {
            authenticated = false;
            image = null;
        }
    }
}
