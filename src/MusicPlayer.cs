/*
 * Loads an AudioClip from Resources by path and plays it on Sound.
 */
using UnityEngine;

public class MusicPlayer : MonoBehaviour {
    public AudioSource Sound;
    public void Play(string str)
    {
        Sound.clip = Resources.Load(str, typeof(AudioClip)) as AudioClip;
        Sound.Play();
    }
}
