/*
 * Cycles the sound button through three states on each click (all audio on, bgm muted, then both
 * muted) and swaps the icon sprite to match.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundController : MonoBehaviour
{
    public AudioSource bgm, gang;
    public int state = 0;
    public Image iIMage;
    public Sprite[] sprites;
    void Start()
    {
        state = 0;
        bgm.mute = false;
        gang.mute = false;
        iIMage.sprite = sprites[0];
    }

    public void BClick()
    {
        // Needs at least three sprites; a state other than 0, 1 or 2 changes nothing.
        if (state == 0)
        {
            state = 1;
            iIMage.sprite = sprites[1];
            bgm.mute = true;
            gang.mute = false;
        }
        else if (state == 1)
        {
            state = 2;
            iIMage.sprite = sprites[2];
            bgm.mute = true;
            gang.mute = true;
        }
        else if (state == 2)
        {
            state = 0;
            iIMage.sprite = sprites[0];
            bgm.mute = false;
            gang.mute = false;
        }
    }
}
