// Stand-in for Google Play Games' real-time multiplayer (GooglePlayGames.BasicApi.Multiplayer); the room is played by Opponent.
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public interface RealTimeMultiplayerListener
    {
        void OnRoomSetupProgress(float percent);
        void OnRoomConnected(bool success);
        void OnLeftRoom();
        void OnParticipantLeft(Participant participant);
        void OnPeersConnected(string[] participantIds);
        void OnPeersDisconnected(string[] participantIds);
        void OnRealTimeMessageReceived(bool isReliable, string senderId, byte[] data);
    }

    public class Participant
    {
        public string ParticipantId { get; }
        public string DisplayName { get; }

        internal Participant(string participantId, string displayName)
        {
            ParticipantId = participantId;
            DisplayName = displayName;
        }

        public override bool Equals(object obj)
        {
            Participant other = obj as Participant;
            return !ReferenceEquals(other, null) && other.ParticipantId == ParticipantId;
        }
        public override int GetHashCode() { return ParticipantId == null ? 0 : ParticipantId.GetHashCode(); }
        public static bool operator ==(Participant a, Participant b) { return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b); }
        public static bool operator !=(Participant a, Participant b) { return !(a == b); }
    }

    public class Invitation
    {
        public string InvitationId { get; }

        internal Invitation(string invitationId) { InvitationId = invitationId; }
    }

    public class RealTimeMultiplayerClient
    {
        // While a room is being set up the listener hears OnRoomSetupProgress(20) on the next frame;
        // the room connects when the opponent joins (Opponent.Join).
        public void CreateQuickGame(uint minOpponents, uint maxOpponents, uint variant, RealTimeMultiplayerListener listener)
        {
            // The opponent counts and the variant are ignored in this stub, unlike the real
            // client, which uses them to auto-match players.
            Opponent.Open(listener, null);
        }

        public void CreateWithInvitationScreen(uint minOpponents, uint maxOpponents, uint variant, RealTimeMultiplayerListener listener)
        {
            // No invitation screen is shown in this stub, unlike the real client; the room opens
            // as if players had been picked.
            Opponent.Open(listener, null);
        }

        // The inbox accepts the opponent's pending invitation, if any.
        public void AcceptFromInbox(RealTimeMultiplayerListener listener)
        {
            Opponent.Open(listener, Opponent.pending == null ? null : Opponent.pending.InvitationId);
        }

        public void AcceptInvitation(string invitationId, RealTimeMultiplayerListener listener)
        {
            Opponent.Open(listener, invitationId);
        }

        // Leaves the room; its listener hears OnLeftRoom on the next frame.
        public void LeaveRoom()
        {
            RealTimeMultiplayerListener left = Opponent.listener;
            Opponent.Close();
            if (left != null) Host.later.Add(() => Opponent.Deliver(left.OnLeftRoom));
        }

        // Self and, while joined, the opponent, sorted by participant id; empty until the room connects.
        public List<Participant> GetConnectedParticipants()
        {
            List<Participant> list = new List<Participant>();
            if (!Opponent.connected) return list;
            list.Add(Opponent.Self);
            if (Opponent.joined) list.Add(Opponent.Other);
            list.Sort((a, b) => string.CompareOrdinal(a.ParticipantId, b.ParticipantId));
            return list;
        }

        public Participant GetSelf()
        {
            return Opponent.Self;
        }

        public Participant GetParticipant(string participantId)
        {
            if (participantId == Opponent.LocalId) return Opponent.Self;
            if (participantId == Opponent.Id) return Opponent.Other;
            return null;
        }

        public void SendMessageToAll(bool reliable, byte[] data)
        {
            // The message is only recorded in Opponent.Sent in this stub; unlike the real client,
            // nothing reaches the opponent.
            Opponent.Sent.Add((reliable, data == null ? null : (byte[])data.Clone()));
        }
    }
}
