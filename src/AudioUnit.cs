using UnityEngine;

public class AudioUnit : MonoBehaviour
{
    //Sound effects play on audioSource, the background music on musicSource
    public AudioSource audioSource;
    public AudioSource musicSource;

    public AudioClip clip1;
    public AudioClip clip2;
    public AudioClip clip3;
    public AudioClip clip5;
    public AudioClip clip6;
    public AudioClip clip7;
    public AudioClip clip8;
    public AudioClip music;

    //The sound and music toggles live on SaveLoad, which saves and loads their state
    public SaveLoad saveLoad;


    void Awake()
    {
        // Listening from Awake means the toggles already work when SaveLoad's OnEnable sets them
        // from the save.
        saveLoad.soundMuteButton.onValueChanged.AddListener(delegate { SoundToggle(); });
        saveLoad.musicMuteButton.onValueChanged.AddListener(delegate { MusicToggle(); });
    }

    public void playClip1()
    {
        audioSource.PlayOneShot(clip1);
    }

    public void playClip2()
    {
        audioSource.PlayOneShot(clip2);
    }

    public void playClip3()
    {
        audioSource.PlayOneShot(clip3);
    }

    public void playClip5()
    {
        audioSource.PlayOneShot(clip5);
    }

    public void playClip6()
    {
        audioSource.PlayOneShot(clip6);
    }

    public void playClip7()
    {
        audioSource.PlayOneShot(clip7);
    }

    public void playClip8()
    {
        audioSource.PlayOneShot(clip8);
    }

    public void MusicStart()
    {
        musicSource.clip = music;
        musicSource.loop = true;
        musicSource.Play();
    }

    public void StopAllMusic()
    {
        musicSource.Stop();
    }

    // A toggle that is on means that sound can be heard, so the source is muted when it is off.
    public void SoundToggle()
    {
        audioSource.mute = !saveLoad.soundMuteButton.isOn;
    }

    public void MusicToggle()
    {
        musicSource.mute = !saveLoad.musicMuteButton.isOn;
    }
}
