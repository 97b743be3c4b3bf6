/*
 * Subscribes to Firebase Messaging's static token and message events in Start and only logs what
 * arrives: the registration token and the sender of each message.
 */
using Firebase;
using Firebase.Messaging;
using UnityEngine;

public class FirebaseScript : MonoBehaviour
{
    // Start is called before the first frame update
    public void Start()
    {
        FirebaseMessaging.TokenReceived += OnTokenReceived;
        FirebaseMessaging.MessageReceived += OnMessageReceived;
    }

    public void OnTokenReceived(object sender, TokenReceivedEventArgs token)
    {
        UnityEngine.Debug.Log("Received Registration Token: " + token.Token);
    }

    public void OnMessageReceived(object sender, MessageReceivedEventArgs e)
    {
        UnityEngine.Debug.Log("Received a new message from: " + e.Message.From);
    }
}
