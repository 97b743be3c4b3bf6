// Stand-in for Firebase Cloud Messaging (Firebase.Messaging): nothing arrives by itself; the host
// or a test delivers a token or a message with DeliverToken / DeliverMessage.
using System;

namespace Firebase.Messaging
{
    public class FirebaseMessage
    {
        public string From { get; set; }
    }

    public class TokenReceivedEventArgs : EventArgs
    {
        public TokenReceivedEventArgs(string token)
        {
            Token = token;
        }

        public string Token { get; }
    }

    public class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(FirebaseMessage message)
        {
            Message = message;
        }

        public FirebaseMessage Message { get; }
    }

    public static class FirebaseMessaging
    {
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived;
        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        public static void DeliverToken(string token)
        {
            TokenReceived?.Invoke(null, new TokenReceivedEventArgs(token));
        }

        public static void DeliverMessage(string from)
        {
            MessageReceived?.Invoke(null, new MessageReceivedEventArgs(new FirebaseMessage { From = from }));
        }

        // EngineLoop.Clear: the subscribers of a forgotten scene go too.
        internal static void Forget()
        {
            TokenReceived = null;
            MessageReceived = null;
        }
    }
}
