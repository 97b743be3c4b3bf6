// Stand-in for Firebase Cloud Messaging (Firebase.Messaging): a subscriber to TokenReceived is handed
// a registration token of this stand-in's making at once (no later token comes); a message arrives
// when the host (`message FROM`) delivers it with DeliverMessage.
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
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived
        {
            add { value(null, new TokenReceivedEventArgs(Guid.NewGuid().ToString("N"))); }
            remove { }
        }

        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        public static void DeliverMessage(string from)
        {
            MessageReceived?.Invoke(null, new MessageReceivedEventArgs(new FirebaseMessage { From = from }));
        }

        // EngineLoop.Clear: the subscribers of a forgotten scene go too.
        internal static void Forget()
        {
            MessageReceived = null;
        }
    }
}
