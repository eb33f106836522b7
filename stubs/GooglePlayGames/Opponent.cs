// Stand-in for the other player in a Google Play Games real-time room: the host's part (tests and example only).
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi.Multiplayer;
using UnityEngine;

namespace GooglePlayGames
{
    public static class Opponent
    {
        public const string DefaultLocalId = "p_1";
        public const string DefaultId = "p_2";

        // Participant ids of the local player and of the opponent (set them to choose who sorts first).
        public static string LocalId = DefaultLocalId;
        public static string Id = DefaultId;
        public static string Name = "Opponent";

        // Every message the local side sent with SendMessageToAll, in order.
        public static readonly List<(bool reliable, byte[] data)> Sent = new List<(bool reliable, byte[] data)>();

        internal static RealTimeMultiplayerListener listener;
        internal static bool connected, joined;
        internal static Invitation pending;
        static string accepted;
        static int invitations;

        // The room's listener (null when there is no room) and the invitation it accepted, if any.
        public static RealTimeMultiplayerListener Listener { get { return listener; } }
        public static string AcceptedInvitation { get { return accepted; } }
        public static bool Connected { get { return connected; } }

        internal static Participant Self { get { return new Participant(LocalId, Environment.UserName); } }
        internal static Participant Other { get { return new Participant(Id, Name); } }

        // The opponent joins the room: OnPeersConnected, then OnRoomConnected(true). A listener given
        // here becomes the room's listener (for a test that starts in the race scene).
        public static void Join(RealTimeMultiplayerListener roomListener = null)
        {
            if (roomListener != null) listener = roomListener;
            if (listener == null) throw new InvalidOperationException("No room: the local side has not created or accepted one.");
            connected = true;
            joined = true;
            RealTimeMultiplayerListener l = listener;
            Deliver(() => l.OnPeersConnected(new[] { Id }));
            Deliver(() => l.OnRoomConnected(true));
        }

        // The opponent sends a message to the local side.
        public static void Send(byte[] data, bool reliable = true)
        {
            if (listener == null) throw new InvalidOperationException("No room: call Join first.");
            RealTimeMultiplayerListener l = listener;
            Deliver(() => l.OnRealTimeMessageReceived(reliable, Id, data));
        }

        // The opponent leaves the room: OnParticipantLeft.
        public static void Leave()
        {
            if (listener == null) return;
            joined = false;
            RealTimeMultiplayerListener l = listener;
            Participant other = Other;
            Deliver(() => l.OnParticipantLeft(other));
        }

        // The opponent's connection drops: OnPeersDisconnected.
        public static void Disconnect()
        {
            if (listener == null) return;
            joined = false;
            RealTimeMultiplayerListener l = listener;
            Deliver(() => l.OnPeersDisconnected(new[] { Id }));
        }

        // The opponent invites the local player: the invitation delegate of the configuration given
        // to PlayGamesPlatform.InitializeInstance hears it.
        public static Invitation Invite(bool shouldAutoAccept = false)
        {
            Invitation invitation = new Invitation("inv_" + (++invitations));
            pending = invitation;
            if (PlayGamesPlatform.configuration != null && PlayGamesPlatform.configuration.InvitationDelegate != null)
                Deliver(() => PlayGamesPlatform.configuration.InvitationDelegate(invitation, shouldAutoAccept));
            return invitation;
        }

        // Back to no room, no messages, default ids, no configuration, signed out, no reported scores.
        public static void Reset()
        {
            Close();
            Sent.Clear();
            pending = null;
            accepted = null;
            invitations = 0;
            LocalId = DefaultLocalId;
            Id = DefaultId;
            Name = "Opponent";
            PlayGamesPlatform.Reset();
            Social.Reset();
        }

        internal static void Open(RealTimeMultiplayerListener roomListener, string invitationId)
        {
            listener = roomListener;
            connected = false;
            joined = false;
            accepted = invitationId;
            if (invitationId != null && pending != null && pending.InvitationId == invitationId) pending = null;
            if (roomListener != null) Host.later.Add(() => Deliver(() => roomListener.OnRoomSetupProgress(20f)));
        }

        internal static void Close()
        {
            listener = null;
            connected = false;
            joined = false;
        }

        // A callback's exception is logged and the caller goes on, as in Unity.
        internal static void Deliver(Action callback)
        {
            try { callback(); }
            catch (Exception e) { Debug.LogException(e); }
        }
    }
}
